/*
 * Lets the user split an order by moving checked tree nodes between an "Original Order" tree and a
 * "New Order" tree, on an Items tab and on a POs tab, while Back and Next step through the tabs.
 * Selecting one of those tabs fills its original tree with fixed sample nodes and adds a root to
 * its new tree. That root is selected so the add button has a destination. Each add or remove
 * button collects checked nodes under every root of the source tree with getCheckedNodes and hands
 * them to MoveNode, which puts them under the selected node of the other tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class OrderSplit : System.Windows.Forms.UserControl
    {
        public OrderSplit()
        {
            InitializeComponent();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Index 0 is the first tab, so Back does nothing there; Next stops the same way at
            // Count - 1, index 2 for the three tabs.
            if (UltraTabControl1.SelectedTab.Index > 0) UltraTabControl1.SelectedTab = UltraTabControl1.Tabs[UltraTabControl1.SelectedTab.Index - 1];
        }

        private void btnNext_Click(object sender, EventArgs e) 
        {
            if (UltraTabControl1.SelectedTab.Index < UltraTabControl1.Tabs.Count - 1) UltraTabControl1.SelectedTab = UltraTabControl1.Tabs[UltraTabControl1.SelectedTab.Index + 1];

        }

        private void UltraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
           // The tab is matched by its caption text, so changing the "Items" or "POs" captions in
           // the designer stops these branches from running.
           if (UltraTabControl1.SelectedTab.Text == "Items")
            {
                treeOriginalOrder.Nodes.Clear();
                UltraTreeNode nodePhase1 = new UltraTreeNode("Phase 1");
                UltraTreeNode nodePhase2 = new UltraTreeNode("Phase 2");
                // The quantity passed here never reaches the node; see newNode.
                nodePhase1.Nodes.Add(newNode("Part1",1));
                nodePhase1.Nodes.Add(newNode("Part2",2));
                nodePhase2.Nodes.Add(newNode("Part3",1)); 
                nodePhase2.Nodes.Add(newNode("Part4",5));

                treeOriginalOrder.Nodes.Add(nodePhase1);
                treeOriginalOrder.Nodes.Add(nodePhase2);
                treeOriginalOrder.ExpandAll();
                treeNewOrder.Nodes.Add(new UltraTreeNode("Phase1"));
                // Selecting the first root gives btnAdd_Click its destination, which it reads as
                // SelectedNodes[0].
                treeNewOrder.Nodes[0].Selected = true;
            }
            else if (UltraTabControl1.SelectedTab.Text == "POs")
            {
                treePOOriginalOrder.Nodes.Clear();
                UltraTreeNode nodePO1 = new UltraTreeNode("Purchase Order 1");
                UltraTreeNode nodePO2 = new UltraTreeNode("Purchase Order 2");

                treePOOriginalOrder.Nodes.Add(nodePO1);
                treePOOriginalOrder.Nodes.Add(nodePO2);
                treePOOriginalOrder.ExpandAll();
                treePONewOrder.Nodes.Add(new UltraTreeNode("Purchase Order ___"));
                treePONewOrder.Nodes[0].Selected = true;
            }

        }
        /// <summary>
        /// Only the part name becomes the node's text; quantity is not stored anywhere.
        /// </summary>
        private UltraTreeNode newNode(string part, int quantity)
        {
            UltraTreeNode node = new UltraTreeNode(part);
            return node;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
            foreach (UltraTreeNode currrentNode in treeOriginalOrder.Nodes)
			{
                selectedNodes.AddRange(getCheckedNodes(currrentNode));
			}
            MoveNode(selectedNodes, treeNewOrder.SelectedNodes[0]);
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
            foreach (UltraTreeNode currrentNode in treeNewOrder.Nodes)
            {
                selectedNodes.AddRange(getCheckedNodes(currrentNode));
            }
            // Removed nodes go under whichever node is selected in the original tree, so nothing
            // moves until one is selected.
            if (treeOriginalOrder.SelectedNodes.Count == 0) return;
            MoveNode(selectedNodes, treeOriginalOrder.SelectedNodes[0]);
        }
        /// <summary>
        /// Walks depth-first below currentNode and collects each checked descendant in pre-order,
        /// parent before its children. currentNode itself is never examined, so a checked root is
        /// never returned.
        /// </summary>
        private List<UltraTreeNode> getCheckedNodes(UltraTreeNode currentNode)
        {
            List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
            if (currentNode.HasNodes)
            {
                foreach (UltraTreeNode node in currentNode.Nodes)
                {
                    if (node.CheckedState == CheckState.Checked)
                    {
                        selectedNodes.Add(node);
                    }
                    if (node.HasNodes)
                    {
                        selectedNodes.AddRange(getCheckedNodes(node));
                    }
                }
            }
            return selectedNodes;
        }
        private void MoveNode(List<UltraTreeNode> source, UltraTreeNode destination)
        {
            // Nodes are detached and re-added in list order. If a checked parent and its checked
            // child are both listed, the parent moves first. The child is then detached from it
            // and added too, so it ends up as the parent's sibling under destination.
            source.ForEach(node =>
            {
                node.Remove();
                destination.Nodes.Add(node);
            });
            destination.ExpandAll();
        }

        /// <summary>
        /// Repeats the Items add step with the PO trees, whose destination is the root selected
        /// when the POs tab was shown.
        /// </summary>
        private void btnPOAdd_Click(object sender, EventArgs e)
        {
            List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
            foreach (UltraTreeNode currrentNode in treePOOriginalOrder.Nodes)
            {
                selectedNodes.AddRange(getCheckedNodes(currrentNode));
            }
            MoveNode(selectedNodes, treePONewOrder.SelectedNodes[0]);

        }

        private void btnPORemove_Click(object sender, EventArgs e)
        {
            List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
            foreach (UltraTreeNode currrentNode in treePONewOrder.Nodes)
            {
                selectedNodes.AddRange(getCheckedNodes(currrentNode));
            }
            if (treePOOriginalOrder.SelectedNodes.Count == 0) return;
            MoveNode(selectedNodes, treePOOriginalOrder.SelectedNodes[0]);
        }
    }
}
