// Stand-in for Unity.Mathematics' float2, float3 and float4: the fields, operators and conversions
// the project's jobs use, with the library's meaning (operators act per component).
using UnityEngine;

namespace Unity.Mathematics
{
    public struct float2
    {
        public float x;
        public float y;

        public float2(float x, float y) { this.x = x; this.y = y; }

        public static float2 operator +(float2 a, float2 b) { return new float2(a.x + b.x, a.y + b.y); }
        public static float2 operator +(float2 a, float b) { return new float2(a.x + b, a.y + b); }
        public static float2 operator /(float2 a, float b) { return new float2(a.x / b, a.y / b); }
        /// <summary>
        /// Only the conversion from Vector2 and Vector3 exists here; the library also converts
        /// float2 and float3 back to Vector2 and Vector3 implicitly.
        /// </summary>
        public static implicit operator float2(Vector2 v) { return new float2(v.x, v.y); }
    }

    public struct float3
    {
        public float x;
        public float y;
        public float z;

        public float3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static float3 operator +(float3 a, float3 b) { return new float3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static implicit operator float3(Vector3 v) { return new float3(v.x, v.y, v.z); }
    }

    public struct float4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public float4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public float4(float3 xyz, float w) : this(xyz.x, xyz.y, xyz.z, w) { }

        public float2 xy
        {
            get { return new float2(x, y); }
            set { x = value.x; y = value.y; }
        }

        /// <summary>
        /// Read-only here; in Unity.Mathematics xyz can also be assigned.
        /// </summary>
        public float3 xyz
        {
            get { return new float3(x, y, z); }
        }

        public static float4 operator +(float4 a, float4 b) { return new float4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w); }
        public static float4 operator *(float4 a, float4 b) { return new float4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w); }
        public static float4 operator *(float4 a, float b) { return new float4(a.x * b, a.y * b, a.z * b, a.w * b); }
        public static float4 operator /(float4 a, float b) { return new float4(a.x / b, a.y / b, a.z / b, a.w / b); }
    }
}
