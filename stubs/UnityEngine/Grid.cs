// Stand-in for the engine's UnityEngine.GridLayout and Grid: the cell size, gap, layout and swizzle
// are kept as set. For the rectangle layout a cell spans cellSize and is followed by cellGap: cell c
// starts at the local point c * (cellSize + cellGap) of the swizzled axes, and local points map to
// world points through the transform. Other layouts are not computed: their cell/local conversions
// give zero, as do the local bounds and GetLayoutCellCenter.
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

        public Vector3 CellToLocal(Vector3Int cellPosition)
        {
            return CellToLocalInterpolated(new Vector3(cellPosition.x, cellPosition.y, cellPosition.z));
        }

        /// <summary>The cell holding the point: a point in a gap belongs to the cell before it.</summary>
        public Vector3Int LocalToCell(Vector3 localPosition)
        {
            Vector3 cell = LocalToCellInterpolated(localPosition);
            return new Vector3Int(Mathf.FloorToInt(cell.x), Mathf.FloorToInt(cell.y), Mathf.FloorToInt(cell.z));
        }

        public Vector3 CellToLocalInterpolated(Vector3 cellPosition)
        {
            if (m_CellLayout != CellLayout.Rectangle)
                return Vector3.zero;
            return Grid.Swizzle(m_CellSwizzle, Vector3.Scale(cellPosition, m_CellSize + m_CellGap));
        }

        /// <summary>An axis whose cell size and gap are both zero gives cell 0.</summary>
        public Vector3 LocalToCellInterpolated(Vector3 localPosition)
        {
            if (m_CellLayout != CellLayout.Rectangle)
                return Vector3.zero;
            Vector3 p = Grid.InverseSwizzle(m_CellSwizzle, localPosition), step = m_CellSize + m_CellGap;
            return new Vector3(step.x == 0 ? 0 : p.x / step.x, step.y == 0 ? 0 : p.y / step.y, step.z == 0 ? 0 : p.z / step.z);
        }

        public Vector3 CellToWorld(Vector3Int cellPosition) { return LocalToWorld(CellToLocal(cellPosition)); }

        public Vector3Int WorldToCell(Vector3 worldPosition) { return LocalToCell(WorldToLocal(worldPosition)); }

        public Vector3 LocalToWorld(Vector3 localPosition) { return transform.TransformPoint(localPosition); }

        public Vector3 WorldToLocal(Vector3 worldPosition) { return transform.worldToLocalMatrix.MultiplyPoint(worldPosition); }

        public Vector3 GetLayoutCellCenter() { return Vector3.zero; }
    }

    public sealed class Grid : GridLayout
    {
        public new Vector3 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }

        public new Vector3 cellGap { get { return m_CellGap; } set { m_CellGap = value; } }

        public new CellLayout cellLayout { get { return m_CellLayout; } set { m_CellLayout = value; } }

        public new CellSwizzle cellSwizzle { get { return m_CellSwizzle; } set { m_CellSwizzle = value; } }

        /// <summary>The cell's start plus half its size (the gap lies outside the cell).</summary>
        public Vector3 GetCellCenterLocal(Vector3Int position)
        {
            if (m_CellLayout != CellLayout.Rectangle)
                return Vector3.zero;
            return CellToLocal(position) + Swizzle(m_CellSwizzle, m_CellSize * 0.5f);
        }

        public Vector3 GetCellCenterWorld(Vector3Int position) { return LocalToWorld(GetCellCenterLocal(position)); }

        /// <summary>The axes of position in the swizzle's order: YZX gives (y, z, x).</summary>
        public static Vector3 Swizzle(CellSwizzle swizzle, Vector3 position)
        {
            string order = swizzle.ToString();
            float[] p = { position.x, position.y, position.z };
            return new Vector3(p[order[0] - 'X'], p[order[1] - 'X'], p[order[2] - 'X']);
        }

        /// <summary>Undoes Swizzle: InverseSwizzle(s, Swizzle(s, p)) is p.</summary>
        public static Vector3 InverseSwizzle(CellSwizzle swizzle, Vector3 position)
        {
            string order = swizzle.ToString();
            var p = new float[3];
            p[order[0] - 'X'] = position.x;
            p[order[1] - 'X'] = position.y;
            p[order[2] - 'X'] = position.z;
            return new Vector3(p[0], p[1], p[2]);
        }
    }
}
