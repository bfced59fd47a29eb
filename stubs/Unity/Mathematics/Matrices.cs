// Stand-in for Unity.Mathematics' matrix types: column-major, one float vector field per column
// (c0, c1, ...). As in the library, `*` on float4x4 multiplies component by component; the matrix
// product is math.mul.
using UnityEngine;

namespace Unity.Mathematics
{
    public struct float3x2
    {
        public float3 c0;
        public float3 c1;
    }

    public struct float3x3
    {
        public float3 c0;
        public float3 c1;
        public float3 c2;
    }

    public struct float3x4
    {
        public float3 c0;
        public float3 c1;
        public float3 c2;
        public float3 c3;
    }

    public struct float4x4
    {
        public float4 c0;
        public float4 c1;
        public float4 c2;
        public float4 c3;

        public float4x4(float4 c0, float4 c1, float4 c2, float4 c3) { this.c0 = c0; this.c1 = c1; this.c2 = c2; this.c3 = c3; }

        public static float4x4 operator *(float4x4 a, float4x4 b)
        {
            return new float4x4(a.c0 * b.c0, a.c1 * b.c1, a.c2 * b.c2, a.c3 * b.c3);
        }

        public static implicit operator float4x4(Matrix4x4 m)
        {
            return new float4x4(new float4(m.m00, m.m10, m.m20, m.m30), new float4(m.m01, m.m11, m.m21, m.m31),
                new float4(m.m02, m.m12, m.m22, m.m32), new float4(m.m03, m.m13, m.m23, m.m33));
        }
    }
}
