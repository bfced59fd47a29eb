// Stand-in for the engine's UnityEngine.Tilemaps: a Tilemap keeps, per cell, the tile and the
// colour, matrix, flags, collider type and animation state set on it. What the engine computes from
// the layout, the sprites or the bounds (cell centres, local bounds, sprites, instantiated objects,
// range and fill operations, inserting and deleting cells, resizing) gives the neutral value or
// does nothing; nothing is rendered.
using System.Collections.Generic;

namespace UnityEngine.Tilemaps
{
    public abstract class TileBase : ScriptableObject
    {
    }

    public class Tile : TileBase
    {
        public enum ColliderType
        {
            None = 0,
            Sprite = 1,
            Grid = 2,
        }
    }

    [System.Flags]
    public enum TileFlags
    {
        None = 0,
        LockColor = 1,
        LockTransform = 2,
        LockAll = LockColor | LockTransform,
    }

    public struct TileChangeData
    {
        public Vector3Int position;
        public TileBase tile;
        public Color color;
        public Matrix4x4 transform;
    }

    public sealed class Tilemap : GridLayout
    {
        public enum Orientation
        {
            XY = 0,
            XZ = 1,
            YX = 2,
            YZ = 3,
            ZX = 4,
            ZY = 5,
            Custom = 6,
        }

        static readonly Color White = new Color(1, 1, 1, 1);

        class Cell
        {
            public TileBase tile;
            public Color color = White;
            public Matrix4x4 transform = Matrix4x4.identity;
            public TileFlags flags;
            public Tile.ColliderType colliderType;
            public int animationFrame;
            public float animationTime;
        }

        readonly Dictionary<Vector3Int, Cell> cells = new Dictionary<Vector3Int, Cell>();

        Cell At(Vector3Int position)
        {
            if (!cells.TryGetValue(position, out Cell cell))
                cells[position] = cell = new Cell();
            return cell;
        }

        Cell Peek(Vector3Int position)
        {
            cells.TryGetValue(position, out Cell cell);
            return cell;
        }

        /// <summary>The Grid on this object or the nearest parent.</summary>
        public Grid layoutGrid
        {
            get
            {
                for (Transform t = gameObject != null ? transform : null; t != null; t = t.parent)
                {
                    Grid grid = t.gameObject.GetComponent<Grid>();
                    if (grid != null)
                        return grid;
                }
                return null;
            }
        }

        public Vector3Int origin { get; set; }

        public Vector3Int size { get; set; }

        public BoundsInt cellBounds { get { return new BoundsInt(origin, size); } }

        public Bounds localBounds { get { return default(Bounds); } }

        public float animationFrameRate { get; set; } = 1f;

        public Color color { get; set; } = White;

        public Vector3 tileAnchor { get; set; } = new Vector3(0.5f, 0.5f, 0);

        public Orientation orientation { get; set; }

        public Matrix4x4 orientationMatrix { get; set; } = Matrix4x4.identity;

        public Vector3 GetCellCenterLocal(Vector3Int position) { return Vector3.zero; }

        public Vector3 GetCellCenterWorld(Vector3Int position) { return Vector3.zero; }

        public TileBase GetTile(Vector3Int position)
        {
            return Peek(position)?.tile;
        }

        public bool HasTile(Vector3Int position)
        {
            return GetTile(position) != null;
        }

        public void SetTile(Vector3Int position, TileBase tile)
        {
            // Only the tile is replaced, and the cell keeps its earlier colour, matrix and flags.
            // In Unity, SetTile refreshes them from the data the tile asset gives.
            At(position).tile = tile;
        }

        /// <summary>
        /// ignoreLockFlags is ignored, and the colour and matrix are always written. Unity writes
        /// them under a tile's LockColor or LockTransform flags only when ignoreLockFlags is true.
        /// </summary>
        public void SetTile(TileChangeData tileChangeData, bool ignoreLockFlags)
        {
            Cell cell = At(tileChangeData.position);
            cell.tile = tileChangeData.tile;
            cell.color = tileChangeData.color;
            cell.transform = tileChangeData.transform;
        }

        public void SetTiles(Vector3Int[] positionArray, TileBase[] tileArray)
        {
            for (int i = 0; i < positionArray.Length; i++)
                SetTile(positionArray[i], tileArray[i]);
        }

        public void SetTiles(TileChangeData[] tileChangeDataArray, bool ignoreLockFlags)
        {
            foreach (TileChangeData data in tileChangeDataArray)
                SetTile(data, ignoreLockFlags);
        }

        /// <summary>The cells of the block, x fastest, then y, then z.</summary>
        static IEnumerable<Vector3Int> Block(BoundsInt bounds)
        {
            for (int z = 0; z < bounds.size.z; z++)
                for (int y = 0; y < bounds.size.y; y++)
                    for (int x = 0; x < bounds.size.x; x++)
                        yield return new Vector3Int(bounds.position.x + x, bounds.position.y + y, bounds.position.z + z);
        }

        public TileBase[] GetTilesBlock(BoundsInt bounds)
        {
            var tiles = new TileBase[System.Math.Max(0, bounds.size.x * bounds.size.y * bounds.size.z)];
            GetTilesBlockNonAlloc(bounds, tiles);
            return tiles;
        }

        public int GetTilesBlockNonAlloc(BoundsInt bounds, TileBase[] tiles)
        {
            int n = 0;
            foreach (Vector3Int p in Block(bounds))
            {
                if (n == tiles.Length)
                    break;
                tiles[n++] = GetTile(p);
            }
            return n;
        }

        public void SetTilesBlock(BoundsInt position, TileBase[] tileArray)
        {
            int n = 0;
            foreach (Vector3Int p in Block(position))
            {
                if (n == tileArray.Length)
                    break;
                SetTile(p, tileArray[n++]);
            }
        }

        public int GetTilesRangeCount(Vector3Int startPosition, Vector3Int endPosition) { return 0; }

        public int GetTilesRangeNonAlloc(Vector3Int startPosition, Vector3Int endPosition, Vector3Int[] positions, TileBase[] tiles) { return 0; }

        public void RefreshTile(Vector3Int position) { }

        public void RefreshAllTiles() { }

        public void SwapTile(TileBase changeTile, TileBase newTile)
        {
            foreach (Cell cell in cells.Values)
                if (cell.tile == changeTile && cell.tile != null)
                    cell.tile = newTile;
        }

        public bool ContainsTile(TileBase tileAsset)
        {
            foreach (Cell cell in cells.Values)
                if (cell.tile != null && cell.tile == tileAsset)
                    return true;
            return false;
        }

        List<TileBase> UsedTiles()
        {
            var used = new List<TileBase>();
            foreach (Cell cell in cells.Values)
                if (cell.tile != null && !used.Contains(cell.tile))
                    used.Add(cell.tile);
            return used;
        }

        public int GetUsedTilesCount()
        {
            return UsedTiles().Count;
        }

        public int GetUsedTilesNonAlloc(TileBase[] usedTiles)
        {
            List<TileBase> used = UsedTiles();
            int n = System.Math.Min(used.Count, usedTiles.Length);
            used.CopyTo(0, usedTiles, 0, n);
            return n;
        }

        public int GetUsedSpritesCount() { return 0; }

        public int GetUsedSpritesNonAlloc(Sprite[] sprites) { return 0; }

        public Sprite GetSprite(Vector3Int position) { return null; }

        public Matrix4x4 GetTransformMatrix(Vector3Int position)
        {
            return Peek(position)?.transform ?? Matrix4x4.identity;
        }

        public void SetTransformMatrix(Vector3Int position, Matrix4x4 transform)
        {
            // Lock flags are not checked here. Unity leaves the matrix unchanged when the cell's
            // flags include LockTransform.
            At(position).transform = transform;
        }

        public Color GetColor(Vector3Int position)
        {
            return Peek(position)?.color ?? White;
        }

        public void SetColor(Vector3Int position, Color color)
        {
            // Lock flags are not checked here. Unity leaves the colour unchanged when the cell's
            // flags include LockColor.
            At(position).color = color;
        }

        public TileFlags GetTileFlags(Vector3Int position)
        {
            return Peek(position)?.flags ?? TileFlags.None;
        }

        public void SetTileFlags(Vector3Int position, TileFlags flags)
        {
            At(position).flags = flags;
        }

        public void AddTileFlags(Vector3Int position, TileFlags flags)
        {
            At(position).flags |= flags;
        }

        public void RemoveTileFlags(Vector3Int position, TileFlags flags)
        {
            At(position).flags &= ~flags;
        }

        public GameObject GetInstantiatedObject(Vector3Int position) { return null; }

        public GameObject GetObjectToInstantiate(Vector3Int position) { return null; }

        public void SetColliderType(Vector3Int position, Tile.ColliderType colliderType)
        {
            At(position).colliderType = colliderType;
        }

        public Tile.ColliderType GetColliderType(Vector3Int position)
        {
            return Peek(position)?.colliderType ?? Tile.ColliderType.None;
        }

        public int GetAnimationFrameCount(Vector3Int position) { return 0; }

        public int GetAnimationFrame(Vector3Int position)
        {
            return Peek(position)?.animationFrame ?? 0;
        }

        public void SetAnimationFrame(Vector3Int position, int frame)
        {
            At(position).animationFrame = frame;
        }

        public float GetAnimationTime(Vector3Int position)
        {
            return Peek(position)?.animationTime ?? 0f;
        }

        public void SetAnimationTime(Vector3Int position, float time)
        {
            At(position).animationTime = time;
        }

        public void FloodFill(Vector3Int position, TileBase tile) { }

        public void BoxFill(Vector3Int position, TileBase tile, int startX, int startY, int endX, int endY) { }

        public void InsertCells(Vector3Int position, Vector3Int insertCells) { }

        public void InsertCells(Vector3Int position, int numColumns, int numRows, int numLayers) { }

        public void DeleteCells(Vector3Int position, Vector3Int deleteCells) { }

        public void DeleteCells(Vector3Int position, int numColumns, int numRows, int numLayers) { }

        public void ClearAllTiles()
        {
            cells.Clear();
        }

        public void ResizeBounds() { }

        public void CompressBounds() { }
    }
}
