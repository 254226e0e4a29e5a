/*
 * Turns a flat list of source-to-dependent cell pairs into a tree and copies it into a WinForms
 * TreeView. Each DependencySet becomes a source node with its dependent as child, and
 * GenerateDTree merges it into the DTree under a synthetic root: an existing top-level node for
 * the same cell is pulled in under the new dependent, and the new pair is grafted onto every
 * matching node already in the tree. PopulateTreeView then walks the finished tree depth-first,
 * storing each node's ParsedRange in the TreeNode Tag.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Windows.Forms;

// This class is used in the 'Dependency Tree' feature. Box elements in this class are displayed as TreeView nodes.

namespace Valsavo
{
    public class DependencySet
    {
        public ParsedRange SourceParsedRange { get; private set; }
        public string SourceAddress { get; private set; }
        public ParsedRange TargetParsedRange { get; private set; }
        public string TargetAddress { get; private set; }
        public DependencySet(ParsedRange prSource, ParsedRange prDependent)
        {
            SourceParsedRange = prSource;
            SourceAddress = prSource.MinimalAddress;
            TargetParsedRange = prDependent;
            // The target address is computed relative to the source, so the same cell may carry a
            // different Address string under different sources.
            TargetAddress = prSource.GetMinimalRelativeAddress(TargetParsedRange);
        }
    }

    public class DTree
    {
        public DNode root { get; set; }
        public DTree()
        {
            // The root is a placeholder with a null ParsedRange; it is never passed to NodesMatch,
            // only its children are.
            root = new DNode("root", null);
        }
        /// <summary>
        /// Order of input does not change the resulting chain. Example with matching address
        /// strings: (B1 to C1) then (A1 to B1) gives root B1&gt;C1 first; the second pair finds
        /// top-level B1, removes it, moves C1 under the new B1, and adds A1&gt;B1&gt;C1 to the
        /// empty root. Given (A1 to B1) first, (B1 to C1) is grafted onto the B1 already under A1.
        /// </summary>
        public void GenerateDTree(List<DependencySet> dependencyList)
        {
            // Build DTree
            foreach (DependencySet ds in dependencyList)
            {
                DNode dstargettree = new DNode(ds.TargetAddress, ds.TargetParsedRange);
                DNode dsnode = new DNode(ds.SourceAddress, ds.SourceParsedRange);
                dsnode.Children.Add(dstargettree);
                // Looks for a top-level node equal to the new dependent; if found, that subtree is
                // detached and its children re-hung under the new dependent node so it ends up
                // nested below this source.
                DNode TopLevelNode = GetExistingLevelOneNode(dstargettree);
                if (TopLevelNode != null)
                {
                    root.Children.Remove(TopLevelNode);
                    MergeMatchingSiblingToNewNode(dstargettree, TopLevelNode);
                }

                // Searches the whole tree for nodes equal to the source; only when none exists
                // does the source become a new top-level node.
                bool nodesExist = ConditionallyAddChildNode(root, dsnode);
                if (!nodesExist)
                {
                    root.Children.Add(dsnode);
                }
            }
        }
        private DNode GetExistingLevelOneNode(DNode newChildNode)
        {
            // Iterate over the top-level nodes. If node being added (the present source node) matches an existing top-level node, 
            //   return that existing top-level node.
            foreach (DNode existingLvlOneNode in root.Children)
            {
                if (NodesMatch(newChildNode, existingLvlOneNode))
                {
                    return existingLvlOneNode;
                }
            }

            return null;
        }
        /// <summary>
        /// Visits every branch rather than stopping at the first hit, so a cell that appears in
        /// several places receives the new children at each of them. Matching nodes are merged but
        /// not descended into.
        /// </summary>
        private bool ConditionallyAddChildNode(DNode parentNode, DNode newNode)
        {
            // Returns true if childNode was found and parent nodes merged.
            if (parentNode.Children.Count == 0)
            {
                return false;
            }
            bool result = false;

            foreach (DNode childNode in parentNode.Children)
            {
                if (NodesMatch(childNode, newNode))
                {
                    MergeNodes(childNode, newNode);
                    result = true;
                }
                else
                {
                    // The recursive call is placed before the OR so it always runs; with result
                    // first, short-circuiting would skip the remaining branches once a match was
                    // found.
                    result = ConditionallyAddChildNode(childNode, newNode) || result;
                }
            }
            return result;
        }
        private bool NodesMatch(DNode n1, DNode n2)  // Determines whether nodes represent the same cell.
        {
            // Both the displayed Address and the full address must agree, so two nodes for the
            // same cell with differently written relative addresses do not match.
            return ((n1.Address == n2.Address) && (n1.ParsedRange.FullAddress == n2.ParsedRange.FullAddress));
        }
        private bool ChildExists(DNode parent, DNode nodeToCheck)
        {
            foreach (DNode childNode in parent.Children)
            {
                if (NodesMatch(childNode, nodeToCheck))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Only the old node's children are copied, by reference; a child already present under the
        /// new parent is skipped, which keeps duplicates out of one level.
        /// </summary>
        private void MergeNodes(DNode newParentNode, DNode oldParentNode)
        {
            //  Move child nodes that are not already members into the new parent node.
            foreach (DNode childNode in oldParentNode.Children)
            {
                // Add child only if it 's not already part of children (NodesMatch)
                if (!ChildExists(newParentNode, childNode))
                {
                    newParentNode.Children.Add(childNode);
                }
            }
        }
        /// <summary>
        /// Unlike MergeNodes, this copies every child without a duplicate check.
        /// </summary>
        private void MergeMatchingSiblingToNewNode(DNode baseSibling, DNode mergedSibling)
        {
            //  Merge two sibling nodes 
            foreach (DNode childNode in mergedSibling.Children)
            {
                baseSibling.Children.Add(childNode);
            }
        }
        /// <summary>
        /// Adds to whatever nodes the TreeView already holds; it does not clear them first.
        /// </summary>
        public void PopulateTreeView(TreeView treeview)
        {
            // Iterate over top level nodes of DTree.Root and populate TreeView
            foreach (DNode TopLevelNode in this.root.Children)
            {
                TreeNode tnroot = new TreeNode(TopLevelNode.Address);
                // The Tag carries the ParsedRange so a selected TreeNode can be traced back to its
                // cell.
                tnroot.Tag = TopLevelNode.ParsedRange;

                treeview.Nodes.Add(tnroot);

                PopulateTreeViewChildren(tnroot, TopLevelNode);
            }
        }
        private void PopulateTreeViewChildren(TreeNode parentTreeNode, DNode parentDNode)
        {
            foreach (DNode childnode in parentDNode.Children)
            {
                TreeNode tn = new TreeNode(childnode.Address);
                tn.Tag = childnode.ParsedRange;

                parentTreeNode.Nodes.Add(tn);
                PopulateTreeViewChildren(tn, childnode);
            }
        }
    }

    public class DNode
    {
        public string Address { get; set; }
        public ParsedRange ParsedRange { get; set; }
        public List<DNode> Children { get; set; }
        public DNode(string address, ParsedRange parsedRange)
        {
            this.Address = address;
            this.ParsedRange = parsedRange;
            this.Children = new List<DNode>();
        }
    }
}
