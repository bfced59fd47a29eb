// Stand-in for the engine's UnityEngine.Tilemaps.TileData, the per-cell data a tile fills in
// (declaration only).
namespace UnityEngine.Tilemaps
{
    public struct TileData
    {
    }
}
