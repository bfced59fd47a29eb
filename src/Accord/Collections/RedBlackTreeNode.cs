/*
 * Defines the node type for a red-black tree: each node holds a value of type T, links to its
 * parent and its two children, and a colour. The class has no balancing logic of its own. Links
 * and colour are plain settable properties, so whatever code rotates or recolours nodes must keep
 * parent and child links consistent in both directions.
 */
using System;

namespace Accord.Collections
{
    /// <summary>
    ///   Red-Black Tree node.
    /// </summary>
    /// 
    [Serializable]
    public class RedBlackTreeNode<T>
    {
        /// <summary>
        /// Back link to the enclosing node; it is null until assigned, for example at the root or
        /// for a node not yet placed in a tree.
        /// </summary>
        private RedBlackTreeNode<T> parent;
        private RedBlackTreeNode<T> left;
        private RedBlackTreeNode<T> right;
        /// <summary>
        /// Starts at the default value of RedBlackTreeNodeType, because neither constructor assigns
        /// it.
        /// </summary>
        private RedBlackTreeNodeType color;

        private T value;

        /// <summary>
        /// Initializes a new instance of the RedBlackTreeNode class.
        /// </summary>
        public RedBlackTreeNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RedBlackTreeNode class.
        /// </summary>
        public RedBlackTreeNode(T value)
        {
            // Only the value is set here; parent, children and colour keep their defaults until
            // the caller assigns them.
            this.value = value;
        }

        /// <summary>
        ///   Gets or sets the parent.
        /// </summary>
        /// 
        /// <value>The parent.</value>
        public RedBlackTreeNode<T> Parent
        {
            get { return parent; }
            set { parent = value; }
        }


        /// <summary>
        ///   Gets or sets the left.
        /// </summary>
        /// 
        /// <value>The left.</value>
        public RedBlackTreeNode<T> Left
        {
            get { return left; }
            set { left = value; }
        }


        /// <summary>
        ///   Gets or sets the right.
        /// </summary>
        /// 
        /// <value>The right.</value>
        public RedBlackTreeNode<T> Right
        {
            get { return right; }
            set { right = value; }
        }


        /// <summary>
        ///   Gets or sets the color of the node.
        /// </summary>
        /// 
        /// <value>The color of the node.</value>
        public RedBlackTreeNodeType Color
        {
            get { return color; }
            set { color = value; }
        }


        /// <summary>
        ///   Gets or sets the value this <see cref="RedBlackTreeNode{T}"/> wraps.
        /// </summary>
        /// <value>The value.</value>
        public T Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        ///   Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        ///   A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Any colour other than Black is printed as Red. For example, a black node holding 5
            // prints "Black: 5". When T is a reference type and Value is null, the call to
            // Value.ToString() throws a NullReferenceException.
            if (color == RedBlackTreeNodeType.Black)
                return String.Format("Black: {0}", Value.ToString());

            return String.Format("Red: {0}", Value.ToString());
        }
    }

}
