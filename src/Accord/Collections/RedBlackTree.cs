/*
 * Keeps values sorted under a caller-supplied comparer in a self-balancing red-black tree that
 * allows duplicates. Add walks from the root down to a leaf, attaches a red node there and calls
 * insertFixup, which recolors and rotates upward. Remove starts at the first node not less than
 * the item, found by FindGreaterThanOrEqualTo, and steps through the run of equal values with next
 * until same matches. It then hands that node to delete, which splices it out with transplant and
 * repairs colors in deleteFixup. All of these share the root field, which rotations and transplant
 * rewrite whenever the top node changes.
 */
using System;
using System.Collections.Generic;

namespace Accord.Collections
{
    /// <summary>
    ///   Red-Black Tree that keeps equal keys side by side: a value equal to one already held goes
    ///   after it, and <see cref="Remove(T)"/> removes the node holding that very instance.
    /// </summary>
    /// 
    [Serializable]
    public class RedBlackTree<T>
    {
        /// <summary>
        /// Decides every left/right step in Add and in both searches; a result of zero marks values
        /// as equal, and equal values form one contiguous in-order run that Remove scans.
        /// </summary>
        private readonly IComparer<T> comparer;
        /// <summary>
        /// Null when the tree is empty; rotateLeft, rotateRight and transplant reassign it whenever
        /// they move the topmost node.
        /// </summary>
        private RedBlackTreeNode<T> root;

        /// <summary>
        ///   Creates a tree ordered by the default comparer of T.
        /// </summary>
        public RedBlackTree()
            : this(Comparer<T>.Default)
        {
        }

        /// <summary>
        ///   Creates a tree ordered by the given comparer.
        /// </summary>
        public RedBlackTree(IComparer<T> comparer)
        {
            this.comparer = comparer;
        }

        /// <summary>
        ///   Adds a value; equal values are kept, the new one after those already held.
        /// </summary>
        public void Add(T item)
        {
            var node = new RedBlackTreeNode<T>(item);
            RedBlackTreeNode<T> parent = null;
            var current = root;
            // Remembers the direction of the last step, so the new node is attached on the side
            // where the search fell off the tree.
            bool left = false;
            while (current != null)
            {
                parent = current;
                // Ties go right: for an equal value Compare returns 0, which is not below 0, so
                // adding a second 5 beside an existing 5 places it in the right subtree and thus
                // after it in order.
                left = comparer.Compare(item, current.Value) < 0;
                current = left ? current.Left : current.Right;
            }

            node.Parent = parent;
            if (parent == null)
                root = node;
            else if (left)
                parent.Left = node;
            else
                parent.Right = node;

            // A red node leaves every path's black count unchanged; the only rule it can break is
            // a red parent with a red child, which insertFixup repairs.
            node.Color = RedBlackTreeNodeType.Red;
            insertFixup(node);
        }

        /// <summary>
        ///   Removes the node that holds this instance (or, for value types, an equal value).
        /// </summary>
        /// <returns>True if a node was removed.</returns>
        public bool Remove(T item)
        {
            // Equal values sit next to each other in order, so starting at the leftmost node not
            // less than item and stepping through successors visits every equal value.
            var node = FindGreaterThanOrEqualTo(item);
            // Stops at the first greater value or past the last node; a null start (empty tree, or
            // all values smaller) skips the loop and returns false.
            while (node != null && comparer.Compare(node.Value, item) == 0)
            {
                // Being equal under the comparer is not enough: only the node that holds the same
                // instance (see same) is removed, so equal but distinct objects stay.
                if (same(node.Value, item))
                {
                    delete(node);
                    return true;
                }
                node = next(node);
            }
            return false;
        }

        /// <summary>
        ///   Finds the smallest node whose value is not less than the given one, or null.
        /// </summary>
        public RedBlackTreeNode<T> FindGreaterThanOrEqualTo(T value)
        {
            RedBlackTreeNode<T> found = null;
            var current = root;
            while (current != null)
            {
                // A qualifying node is recorded and the search goes left for a smaller one;
                // otherwise everything to the left is too small. With 2, 5, 5, 8: searching 5
                // returns the leftmost 5, searching 6 returns 8, searching 9 returns null.
                if (comparer.Compare(current.Value, value) >= 0)
                {
                    found = current;
                    current = current.Left;
                }
                else
                {
                    current = current.Right;
                }
            }
            return found;
        }

        /// <summary>
        /// Value types use default equality, because ReferenceEquals would box each value
        /// separately and never match; reference types match only by identity, so two null
        /// references also match.
        /// </summary>
        private static bool same(T a, T b)
        {
            if (typeof(T).IsValueType)
                return EqualityComparer<T>.Default.Equals(a, b);
            return ReferenceEquals(a, b);
        }

        /// <summary>
        /// In-order successor of node, or null when node holds the last value.
        /// </summary>
        private static RedBlackTreeNode<T> next(RedBlackTreeNode<T> node)
        {
            // With a right subtree, the successor is the leftmost node of that subtree.
            if (node.Right != null)
            {
                node = node.Right;
                while (node.Left != null)
                    node = node.Left;
                return node;
            }

            var parent = node.Parent;
            // Otherwise climb while coming up from a right child; the first ancestor reached from
            // its left side is the successor, and running out of ancestors means there is none.
            while (parent != null && node == parent.Right)
            {
                node = parent;
                parent = parent.Parent;
            }
            return parent;
        }

        /// <summary>
        /// Null children count as black leaves, so callers can test absent nodes directly.
        /// </summary>
        private static bool isRed(RedBlackTreeNode<T> node)
        {
            return node != null && node.Color == RedBlackTreeNodeType.Red;
        }

        /// <summary>
        /// Requires x.Right to be non-null. Its right child y takes x's place, x becomes y's left
        /// child and y's former left subtree moves to x's right, keeping the in-order sequence and
        /// both parent and child links consistent.
        /// </summary>
        private void rotateLeft(RedBlackTreeNode<T> x)
        {
            var y = x.Right;
            x.Right = y.Left;
            if (y.Left != null)
                y.Left.Parent = x;
            y.Parent = x.Parent;
            if (x.Parent == null)
                root = y;
            else if (x == x.Parent.Left)
                x.Parent.Left = y;
            else
                x.Parent.Right = y;
            y.Left = x;
            x.Parent = y;
        }

        /// <summary>
        /// Mirror of rotateLeft: requires x.Left, lifts it into x's place and gives its former
        /// right subtree to x as the new left subtree.
        /// </summary>
        private void rotateRight(RedBlackTreeNode<T> x)
        {
            var y = x.Left;
            x.Left = y.Right;
            if (y.Right != null)
                y.Right.Parent = x;
            y.Parent = x.Parent;
            if (x.Parent == null)
                root = y;
            else if (x == x.Parent.Right)
                x.Parent.Right = y;
            else
                x.Parent.Left = y;
            y.Right = x;
            x.Parent = y;
        }

        private void insertFixup(RedBlackTreeNode<T> z)
        {
            // Only a red parent breaks the rules; the root is black, so a red parent is never the
            // root and grand exists.
            while (isRed(z.Parent))
            {
                var parent = z.Parent;
                var grand = parent.Parent;
                if (parent == grand.Left)
                {
                    var uncle = grand.Right;
                    // Red uncle: pushing black down from grand fixes this level, but grand turns
                    // red and may clash with its own parent, so the loop continues from grand.
                    if (isRed(uncle))
                    {
                        parent.Color = RedBlackTreeNodeType.Black;
                        uncle.Color = RedBlackTreeNodeType.Black;
                        grand.Color = RedBlackTreeNodeType.Red;
                        z = grand;
                    }
                    else
                    {
                        // Inner child: rotating at the parent turns the old parent into the outer
                        // child, and parent is re-read so the final case below sees the new shape.
                        if (z == parent.Right)
                        {
                            z = parent;
                            rotateLeft(z);
                            parent = z.Parent;
                        }
                        // Outer child: recolor and rotate grand so the now-black parent heads the
                        // subtree; z's parent is then black, so the loop ends.
                        parent.Color = RedBlackTreeNodeType.Black;
                        grand.Color = RedBlackTreeNodeType.Red;
                        rotateRight(grand);
                    }
                }
                else
                {
                    var uncle = grand.Left;
                    if (isRed(uncle))
                    {
                        parent.Color = RedBlackTreeNodeType.Black;
                        uncle.Color = RedBlackTreeNodeType.Black;
                        grand.Color = RedBlackTreeNodeType.Red;
                        z = grand;
                    }
                    else
                    {
                        if (z == parent.Left)
                        {
                            z = parent;
                            rotateRight(z);
                            parent = z.Parent;
                        }
                        parent.Color = RedBlackTreeNodeType.Black;
                        grand.Color = RedBlackTreeNodeType.Red;
                        rotateLeft(grand);
                    }
                }
            }
            // The red-uncle case can turn the root red; making it black keeps all paths equal and
            // restores the root rule.
            root.Color = RedBlackTreeNodeType.Black;
        }

        /// <summary>
        /// Puts subtree v where u hung, or makes it the root; v may be null. u's own links and v's
        /// children are left untouched, so callers rewire them.
        /// </summary>
        private void transplant(RedBlackTreeNode<T> u, RedBlackTreeNode<T> v)
        {
            if (u.Parent == null)
                root = v;
            else if (u == u.Parent.Left)
                u.Parent.Left = v;
            else
                u.Parent.Right = v;
            if (v != null)
                v.Parent = u.Parent;
        }

        /// <summary>
        /// x is the node that moves into the vacated position and xParent its parent, kept
        /// separately because x is often null; removedColor is the color that left its position.
        /// </summary>
        private void delete(RedBlackTreeNode<T> z)
        {
            RedBlackTreeNode<T> x, xParent;
            var removedColor = z.Color;
            if (z.Left == null)
            {
                x = z.Right;
                xParent = z.Parent;
                transplant(z, z.Right);
            }
            else if (z.Right == null)
            {
                x = z.Left;
                xParent = z.Parent;
                transplant(z, z.Left);
            }
            else
            {
                // Two children: the successor y, leftmost in the right subtree, has no left child
                // and takes z's place.
                var y = z.Right;
                while (y.Left != null)
                    y = y.Left;
                // y takes z's color below, so the color actually lost from the tree is y's
                // original one.
                removedColor = y.Color;
                x = y.Right;
                // If y is z's direct right child, x stays under y; otherwise y is first cut out,
                // replaced by its right child, and given z's right subtree.
                if (y.Parent == z)
                {
                    xParent = y;
                }
                else
                {
                    xParent = y.Parent;
                    transplant(y, y.Right);
                    y.Right = z.Right;
                    y.Right.Parent = y;
                }
                transplant(z, y);
                y.Left = z.Left;
                y.Left.Parent = y;
                y.Color = z.Color;
            }

            // Detaches the removed node so it no longer points into the tree.
            z.Parent = z.Left = z.Right = null;
            // Removing a red node keeps every path's black count; removing a black one leaves one
            // path short, which deleteFixup repairs.
            if (removedColor == RedBlackTreeNodeType.Black)
                deleteFixup(x, xParent);
        }

        private void deleteFixup(RedBlackTreeNode<T> x, RedBlackTreeNode<T> parent)
        {
            // x carries an extra black; a red x absorbs it by turning black after the loop, and at
            // the root it simply vanishes. The sibling w is non-null because x's side is one black
            // short of the other side.
            while (x != root && !isRed(x))
            {
                if (x == parent.Left)
                {
                    var w = parent.Right;
                    // Red sibling: rotating makes a black node the new sibling, so the remaining
                    // cases apply.
                    if (isRed(w))
                    {
                        w.Color = RedBlackTreeNodeType.Black;
                        parent.Color = RedBlackTreeNodeType.Red;
                        rotateLeft(parent);
                        w = parent.Right;
                    }
                    // Both of the sibling's children black: reddening the sibling shortens its
                    // side too, and the extra black moves up to parent.
                    if (!isRed(w.Left) && !isRed(w.Right))
                    {
                        w.Color = RedBlackTreeNodeType.Red;
                        x = parent;
                        parent = x.Parent;
                    }
                    else
                    {
                        // Far child black: rotating the sibling makes its red near child the new
                        // sibling, with a red far child.
                        if (!isRed(w.Right))
                        {
                            w.Left.Color = RedBlackTreeNodeType.Black;
                            w.Color = RedBlackTreeNodeType.Red;
                            rotateRight(w);
                            w = parent.Right;
                        }
                        // Final case: rotating parent with these colors adds the missing black on
                        // x's side; setting x to root ends the loop.
                        w.Color = parent.Color;
                        parent.Color = RedBlackTreeNodeType.Black;
                        if (w.Right != null)
                            w.Right.Color = RedBlackTreeNodeType.Black;
                        rotateLeft(parent);
                        x = root;
                        parent = null;
                    }
                }
                else
                {
                    // Mirror of the branch above with left and right swapped.
                    var w = parent.Left;
                    if (isRed(w))
                    {
                        w.Color = RedBlackTreeNodeType.Black;
                        parent.Color = RedBlackTreeNodeType.Red;
                        rotateRight(parent);
                        w = parent.Left;
                    }
                    if (!isRed(w.Right) && !isRed(w.Left))
                    {
                        w.Color = RedBlackTreeNodeType.Red;
                        x = parent;
                        parent = x.Parent;
                    }
                    else
                    {
                        if (!isRed(w.Left))
                        {
                            w.Right.Color = RedBlackTreeNodeType.Black;
                            w.Color = RedBlackTreeNodeType.Red;
                            rotateLeft(w);
                            w = parent.Left;
                        }
                        w.Color = parent.Color;
                        parent.Color = RedBlackTreeNodeType.Black;
                        if (w.Left != null)
                            w.Left.Color = RedBlackTreeNodeType.Black;
                        rotateRight(parent);
                        x = root;
                        parent = null;
                    }
                }
            }
            // x is null when the vacated position became an empty leaf.
            if (x != null)
                x.Color = RedBlackTreeNodeType.Black;
        }
    }
}
