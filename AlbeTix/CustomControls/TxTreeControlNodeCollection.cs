/*
 * Holds the child nodes of one owner in insertion order and keeps the tree's selection and drawing
 * in step with changes. Every AddNode overload creates a node bound to this collection and the
 * same tree, appends it and invalidates the tree. Remove and Clear first drop the tree's selection
 * if it lies in a subtree being removed. Enumeration and the indexer read the underlying list
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AlbeTix.CustomControls;

namespace AlbeTix.CustomControls
{
    public class TxTreeControlNodeCollection : IEnumerable<TxTreeControlNode>
    {
        private List<TxTreeControlNode> myNodes;
        private TxTreeControl myTree;
        private TxTreeControlNode myParent;

        public TxTreeControlNodeCollection(TxTreeControl tree, TxTreeControlNode parent)
        {
            myNodes = new List<TxTreeControlNode>();
            myTree = tree;
            myParent = parent;
        }

        public int Count
        {
            get { return myNodes.Count; }
        }

        public TxTreeControl Tree
        {
            get { return myTree; }
        }

        internal TxTreeControlNode Parent
        {
            get { return myParent; }
        }

        /// <summary>
        /// Creates a node with both image indexes at -1 and no texts.
        /// </summary>
        public TxTreeControlNode AddNode()
        {
            TxTreeControlNode result = new TxTreeControlNode(myTree, this);
            return InternalAddNode(result);
        }

        private TxTreeControlNode InternalAddNode(TxTreeControlNode node)
        {
            myNodes.Add(node);
            myTree.Invalidate(true);
            return node;
        }

        public TxTreeControlNode AddNode(int imageIndex, int stateImageIndex, params string[] texts)
        {
            TxTreeControlNode result = new TxTreeControlNode(myTree, this, imageIndex, stateImageIndex, texts);
            return InternalAddNode(result);
        }

        public TxTreeControlNode AddNode(int imageIndex, string toolTip, int stateImageIndex, params string[] texts)
        {
            TxTreeControlNode result = new TxTreeControlNode(myTree, this, imageIndex, stateImageIndex, texts);
            result.ToolTip = toolTip;
            return InternalAddNode(result);
        }

        public int IndexOf(TxTreeControlNode node)
        {
            return myNodes.IndexOf(node);
        }

        /// <summary>
        /// Clears the tree's selection first if the selected node is the removed node or one of its
        /// descendants, so the tree does not keep a selection that has left it. A node that is not
        /// in this collection leaves the list unchanged, but it can still clear the selection and
        /// the tree still repaints.
        /// </summary>
        public void Remove(TxTreeControlNode node)
        {
            if (myTree.SelectedNode != null && node != null && node.IsEqualOrParentOf(myTree.SelectedNode))
            {
                myTree.SelectedNode = null;
            }

            myNodes.Remove(node);
            myTree.Invalidate(true);
        }

        public void RemoveAt(int index)
        {
            // An out-of-range index throws from the list indexer before the selection is touched.
            Remove(myNodes[index]);
        }

        /// <summary>
        /// Tests each direct child, with its subtree, against the selection before emptying the
        /// list. With no selection the loop is skipped.
        /// </summary>
        public void Clear()
        {
            if (myTree.SelectedNode != null)
            {
                foreach (TxTreeControlNode node in this)
                {
                    if (node.IsEqualOrParentOf(myTree.SelectedNode))
                    {
                        myTree.SelectedNode = null;
                    }
                }
            }

            myNodes.Clear();
            myTree.Invalidate(true);
        }

        public TxTreeControlNode this[int index]
        {
            get
            {
                return myNodes[index];
            }
        }
        #region IEnumerable<TxTreeControlNode> Members

        /// <summary>
        /// Returns the list's own enumerator, so adding or removing nodes during a foreach over
        /// this collection throws.
        /// </summary>
        public IEnumerator<TxTreeControlNode> GetEnumerator()
        {
            return myNodes.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return myNodes.GetEnumerator();
        }

        #endregion
    }
}
