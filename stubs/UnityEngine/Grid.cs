// Stand-in for the engine's UnityEngine.GridLayout and Grid: the cell size, gap, layout and swizzle
// are kept as set; the cell/local/world conversions, which the engine computes from the layout,
// give the neutral value (zero).
namespace UnityEngine
{
    public class GridLayout : Behaviour
    {
        public enum CellLayout
        {
            Rectangle = 0,
            Hexagon = 1,
            Isometric = 2,
            IsometricZAsY = 3,
        }

        public enum CellSwizzle
        {
            XYZ = 0,
            XZY = 1,
            YXZ = 2,
            YZX = 3,
            ZXY = 4,
            ZYX = 5,
        }

        internal Vector3 m_CellSize = new Vector3(1, 1, 0);
        internal Vector3 m_CellGap;
        internal CellLayout m_CellLayout;
        internal CellSwizzle m_CellSwizzle;

        public Vector3 cellSize { get { return m_CellSize; } }

        public Vector3 cellGap { get { return m_CellGap; } }

        public CellLayout cellLayout { get { return m_CellLayout; } }

        public CellSwizzle cellSwizzle { get { return m_CellSwizzle; } }

        public Bounds GetBoundsLocal(Vector3Int cellPosition) { return default(Bounds); }

        public Bounds GetBoundsLocal(Vector3 origin, Vector3 size) { return default(Bounds); }

        public Vector3 CellToLocal(Vector3Int cellPosition) { return Vector3.zero; }

        public Vector3Int LocalToCell(Vector3 localPosition) { return default(Vector3Int); }

        public Vector3 CellToLocalInterpolated(Vector3 cellPosition) { return Vector3.zero; }

        public Vector3 LocalToCellInterpolated(Vector3 localPosition) { return Vector3.zero; }

        public Vector3 CellToWorld(Vector3Int cellPosition) { return Vector3.zero; }

        public Vector3Int WorldToCell(Vector3 worldPosition) { return default(Vector3Int); }

        public Vector3 LocalToWorld(Vector3 localPosition) { return Vector3.zero; }

        public Vector3 WorldToLocal(Vector3 worldPosition) { return Vector3.zero; }

        public Vector3 GetLayoutCellCenter() { return Vector3.zero; }
    }

    public sealed class Grid : GridLayout
    {
        public new Vector3 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }

        public new Vector3 cellGap { get { return m_CellGap; } set { m_CellGap = value; } }

        public new CellLayout cellLayout { get { return m_CellLayout; } set { m_CellLayout = value; } }

        public new CellSwizzle cellSwizzle { get { return m_CellSwizzle; } set { m_CellSwizzle = value; } }

        public Vector3 GetCellCenterLocal(Vector3Int position) { return Vector3.zero; }

        public Vector3 GetCellCenterWorld(Vector3Int position) { return Vector3.zero; }

        public static Vector3 Swizzle(CellSwizzle swizzle, Vector3 position) { return Vector3.zero; }

        public static Vector3 InverseSwizzle(CellSwizzle swizzle, Vector3 position) { return Vector3.zero; }
    }
}
