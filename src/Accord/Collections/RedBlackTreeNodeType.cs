/*
 * Red and black colour values for red-black tree nodes.
 */
namespace Accord.Collections {
    public enum RedBlackTreeNodeType {
        Red = 0,
        Black = 1,
    }
}
