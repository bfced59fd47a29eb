// Stand-in for Unity.Mathematics.math: the functions the project's jobs call, with the library's
// meaning (mul is the matrix product, matrices are column-major).
using System;

namespace Unity.Mathematics
{
    public static class math
    {
        public static float abs(float x) { return Math.Abs(x); }

        public static float clamp(float x, float a, float b) { return Math.Max(a, Math.Min(b, x)); }

        public static int clamp(int x, int a, int b) { return Math.Max(a, Math.Min(b, x)); }

        public static float4 mul(float4x4 a, float4 b)
        {
            return a.c0 * b.x + a.c1 * b.y + a.c2 * b.z + a.c3 * b.w;
        }

        public static float4x4 mul(float4x4 a, float4x4 b)
        {
            return new float4x4(mul(a, b.c0), mul(a, b.c1), mul(a, b.c2), mul(a, b.c3));
        }

        /// <summary>Gauss-Jordan elimination with partial pivoting.</summary>
        public static float4x4 inverse(float4x4 m)
        {
            var a = new float[4, 8];
            var cols = new[] { m.c0, m.c1, m.c2, m.c3 };
            for (int c = 0; c < 4; c++)
            {
                a[0, c] = cols[c].x; a[1, c] = cols[c].y; a[2, c] = cols[c].z; a[3, c] = cols[c].w;
                a[c, 4 + c] = 1;
            }
            for (int c = 0; c < 4; c++)
            {
                int pivot = c;
                for (int r = c + 1; r < 4; r++)
                    if (Math.Abs(a[r, c]) > Math.Abs(a[pivot, c]))
                        pivot = r;
                for (int k = 0; k < 8; k++)
                {
                    float t = a[c, k]; a[c, k] = a[pivot, k]; a[pivot, k] = t;
                }
                float d = a[c, c];
                for (int k = 0; k < 8; k++)
                    a[c, k] /= d;
                for (int r = 0; r < 4; r++)
                {
                    if (r == c)
                        continue;
                    float f = a[r, c];
                    for (int k = 0; k < 8; k++)
                        a[r, k] -= f * a[c, k];
                }
            }
            Func<int, float4> column = c => new float4(a[0, 4 + c], a[1, 4 + c], a[2, 4 + c], a[3, 4 + c]);
            return new float4x4(column(0), column(1), column(2), column(3));
        }
    }
}
