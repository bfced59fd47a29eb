// Stand-in for the engine's integer vector and box, Vector3Int and BoundsInt (cell positions and
// blocks of a grid or tilemap).
using System;

namespace UnityEngine
{
    public struct Vector3Int : IEquatable<Vector3Int>
    {
        /// <summary>
        /// Unity exposes x, y and z as properties over private fields; here they are plain public
        /// fields.
        /// </summary>
        public int x;
        public int y;
        public int z;

        public Vector3Int(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }

        public static bool operator ==(Vector3Int a, Vector3Int b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
        public static bool operator !=(Vector3Int a, Vector3Int b) { return !(a == b); }

        public bool Equals(Vector3Int other) { return this == other; }
        public override bool Equals(object other) { return other is Vector3Int v && this == v; }
        public override int GetHashCode() { return x ^ (y << 8) ^ (z << 16); }
        public override string ToString() { return string.Format("({0}, {1}, {2})", x, y, z); }
    }

    public struct BoundsInt : IEquatable<BoundsInt>
    {
        public Vector3Int position;
        public Vector3Int size;

        public BoundsInt(Vector3Int position, Vector3Int size) { this.position = position; this.size = size; }

        public bool Equals(BoundsInt other) { return position == other.position && size == other.size; }
        public override bool Equals(object other) { return other is BoundsInt b && Equals(b); }
        public override int GetHashCode() { return position.GetHashCode() ^ (size.GetHashCode() << 2); }
        public override string ToString() { return string.Format("Position: {0}, Size: {1}", position, size); }
    }
}
