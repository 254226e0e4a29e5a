namespace Valsavo
{
    using System.Collections.Generic;

    /// <summary>
    /// PTree is a tree of precedents built from a list of PrecedentSets.
    /// Each PrecedentSet contributes a parent node with one child node. Nodes that match nodes
    /// already in the tree are merged with them, so that a cell or formula is not repeated needlessly.
    /// Two nodes match when both are formulas with the same text, or both are ranges with the same
    /// address and the same full address (including workbook and worksheet).
    /// The tree can be shown in a TreeView control.
    /// </summary>
    public class PTree
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the PTree class
        /// </summary>
        public PTree()
        {
            this._root = new PNode("root", null);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the root node of the tree
        /// </summary>
        public PNode _root { get; set; }
        #endregion

        /// <summary>
        /// GeneratePTree is main method of PTree
        /// just create a new tree based on the cached precedentList
        /// </summary>
        /// <param name="precedentList">List of PrecedentSets to insert in the tree</param>
        public void GeneratePTree(List<PrecedentSet> precedentList)
        {
            // Each iteration loads a precedent with two levels of nodes
            // one with the child node, the second with the parent node
            foreach (PrecedentSet prec in precedentList)
            {
                // Create and add child node of new precedent
                PNode newChild = PNodeFactory.CreateChildPNode(prec);

                // Create parent node of the new precedent
                PNode newNode = PNodeFactory.CreateParentPNode(prec);
                newNode.Children.Add(newChild);

                // Check if the child node of the new precedent already exists at level 1 of the tree
                PNode siblingNode = this.GetExistingLevelOneNode(newChild);
                if (siblingNode != null)
                {
                    this._root.Children.Remove(siblingNode);
                    this.MergeMatchingSiblingToNewNode(newChild, siblingNode);
                }

                // Check if the parent node of the new precedent needs to be added at a lower level of the tree
                if (!this.ConditionallyAddChildNode(_root, newNode))
                {
                    // Add the parent node of the new precedent at the same level of all other independent precedents
                    this._root.Children.Add(newNode);
                }
            }
        }

        /// <summary>
        /// Gets matching level one PNode 
        /// </summary>
        /// <param name="newChilPNode">New child node based on a new PrecedentSet</param>
        /// <returns>The level one node that matches the new child node, or null</returns>
        private PNode GetExistingLevelOneNode(PNode newChilPNode)
        {
            PNode retVal = null;
            foreach (PNode level1Node in _root.Children)
            {
                if (NodesMatch(newChilPNode, level1Node))
                {
                    retVal = level1Node;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Merges newNode into every node below parentNode that matches it
        /// </summary>
        /// <param name="parentNode">Parent node whose descendants are searched</param>
        /// <param name="newNode">New node to be added to the PTree</param>
        /// <returns>True if newNode is merged with another node in the tree</returns>
        private bool ConditionallyAddChildNode(PNode parentNode, PNode newNode)
        {
            // If there are no children, there is nothing to merge with
            if (parentNode.Children.Count == 0)
            {
                return false;
            }

            // If there are children, determine if newNode matches any of them
            bool added = false;
            foreach (PNode node in parentNode.Children)
            {
                if (this.NodesMatch(node, newNode))
                {
                    this.MergeNodes(node, newNode);
                    added = true;
                }
                else
                {
                    added = this.ConditionallyAddChildNode(node, newNode) || added;
                }
            }

            return added;
        }

        /// <summary>
        /// Tests whether two nodes refer to the same formula or range
        /// </summary>
        /// <param name="n1">First node to compare</param>
        /// <param name="n2">Second node to compare</param>
        /// <returns>True if the two nodes match</returns>
        private bool NodesMatch(PNode n1, PNode n2)
        {
            bool retVal = false;
            if (n1.IsFormula && n2.IsFormula)
            {
                // Compare addresses
                retVal = n1.Address == n2.Address;
            }
            else if (!n1.IsFormula && !n2.IsFormula && n1.ParsedRange != null && n2.ParsedRange != null)
            {
                retVal = ((n1.Address == n2.Address) && (n1.ParsedRange.FullAddress == n2.ParsedRange.FullAddress));
            }

            return retVal;
        }

        /// <summary>
        /// Checks if nodeToCheck is already a child of parent
        /// </summary>
        /// <param name="parent">Parent node to check</param>
        /// <param name="nodeToCheck">Node to check to see if it is a child of parent parameter</param>
        /// <returns>True if nodeToCheck is a child of parent</returns>
        private bool ChildExists(PNode parent, PNode nodeToCheck)
        {
            bool retVal = false;
            foreach (PNode existChild in parent.Children)
            {
                if (NodesMatch(existChild, nodeToCheck))
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Only copies children that are new, to newParentNode
        /// </summary>
        /// <param name="newParentNode">New parent node to add children to</param>
        /// <param name="oldParentNode">Old parent node whose children are copied</param>
        private void MergeNodes(PNode newParentNode, PNode oldParentNode)
        {
            foreach (PNode child in oldParentNode.Children)
            {
                if (!ChildExists(newParentNode, child))
                {
                    newParentNode.Children.Add(child);
                }
            }
        }

        /// <summary>
        /// Adds all the children of the mergedSibling to the baseSibling node
        /// </summary>
        /// <param name="baseSibling">Original sibling set</param>
        /// <param name="mergedSibling">Sibling set to merge</param>
        private void MergeMatchingSiblingToNewNode(PNode baseSibling, PNode mergedSibling)
        {
            foreach (PNode child in mergedSibling.Children)
            {
                baseSibling.Children.Add(child);
            }
        }

        /// <summary>
        /// Adds formula nodes to a TreeView control recursively
        /// </summary>
        /// <param name="treeview">Formula tree</param>
        public void PopulateTreeView(System.Windows.Forms.TreeView treeview)
        {
            foreach (PNode node in _root.Children)
            {
                System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(node.Address);
                if (node.IsFormula)
                {
                    tn.Tag = node.Formula;
                }
                else
                {
                    tn.Tag = node.ParsedRange;
                }

                treeview.Nodes.Add(tn);
                PopulateTreeViewChildren(tn, node);
            }
        }

        /// <summary>
        /// PopulateTreeViewChildren method is sub-call of PopulateTreeView
        /// </summary>
        /// <param name="parentTreeNode">TreeViewNode to populate</param>
        /// <param name="parentPNode">Corresponding parent tree node</param>
        private void PopulateTreeViewChildren(System.Windows.Forms.TreeNode parentTreeNode, PNode parentPNode)
        {
            foreach (PNode child in parentPNode.Children)
            {
                System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(child.Address);
                if (child.IsFormula)
                {
                    tn.Tag = child.Formula;
                }
                else
                {
                    tn.Tag = child.ParsedRange;
                }

                parentTreeNode.Nodes.Add(tn);
                PopulateTreeViewChildren(tn, child);
            }
        }
    }
}
