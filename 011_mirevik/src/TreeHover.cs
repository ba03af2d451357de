/*
 * Delays tree-node expansion until the mouse rests on a node. Each TreeHover starts a 750 ms timer
 * for one node, and a static list shared by all instances keeps a node that is already waiting
 * from getting a second timer. When the timer expires, a WinForms node still under the cursor is
 * expanded and NodeExpanding is raised; the node then leaves the list and OnOutOfScope hands the
 * instance to its listener. An UltraTreeNode only goes through the timer and list steps.
 */
namespace mirevik
{
    using Infragistics.Win.UltraWinTree;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Timers;
    using System.Windows.Forms;

    public class TreeHover
    {
        public event NodeExpandingEventHandler NodeExpanding;

        public delegate void NodeExpandingEventHandler(ref TreeNode node);

        public event OutOfScopeEventHandler OnOutOfScope;

        public delegate void OutOfScopeEventHandler(ref TreeHover th);

        private System.Timers.Timer _hoverTimer;

        /// <summary>
        /// Static, so it is shared by all instances; hoverTimer_Elapsed removes entries, so the
        /// same node can start a new hover afterwards.
        /// </summary>
        private static ArrayList NodeArray = new ArrayList();

        private TreeNode hoverNode;

        private Infragistics.Win.UltraWinTree.UltraTreeNode hoverNode2;

        private System.DateTime initAt;

        private System.Timers.Timer hoverTimer
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _hoverTimer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old timer first keeps a replaced timer from still calling
                // hoverTimer_Elapsed on this instance.
                if (_hoverTimer != null)
                {
                    _hoverTimer.Elapsed -= new ElapsedEventHandler(hoverTimer_Elapsed);
                }

                _hoverTimer = value;
                if (_hoverTimer != null)
                {
                    _hoverTimer.Elapsed += new ElapsedEventHandler(hoverTimer_Elapsed);
                }
            }
        }

        public TreeHover(ref object hoverNode)
        {
            // If the node already has a pending timer, the constructor does nothing and this
            // instance never raises any event.
            if (!NodeArray.Contains(hoverNode))
            {
                this.hoverNode = (TreeNode)hoverNode;
                NodeArray.Add(hoverNode);
                initAt = System.DateTime.Parse(System.DateTime.Now.ToLongTimeString());
                hoverTimer = new System.Timers.Timer(750d);
                // Raises Elapsed on the tree's UI thread; the UltraTreeNode constructor sets no
                // such object, so its Elapsed runs on a thread-pool thread.
                hoverTimer.SynchronizingObject = this.hoverNode.TreeView;
                hoverTimer.Start();
            }
        }

        public TreeHover(ref UltraTreeNode hoverNode2)
        {
            if (!NodeArray.Contains(hoverNode2))
            {
                this.hoverNode2 = hoverNode2;
                NodeArray.Add(hoverNode2);
                initAt = System.DateTime.Parse(System.DateTime.Now.ToLongTimeString());
                hoverTimer = new System.Timers.Timer(750d);
                hoverTimer.Start();
            }
        }

        private void hoverTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // AutoReset is true by default, so stopping here makes each instance fire only once.
            hoverTimer.Stop();
            if (this.hoverNode != null)
            {
                if (hoverNode.TreeView.GetNodeAt(hoverNode.TreeView.PointToClient(Cursor.Position)) == hoverNode)
                {
                    hoverNode.Expand();
                    // NodeExpanding is raised through Invoke on the tree's UI thread.
                    hoverNode.TreeView.Invoke(new EventHandler(OnNodeExpanding));
                }
            }

            if (NodeArray.Contains(hoverNode))
                NodeArray.Remove(hoverNode);
            if (NodeArray.Contains(hoverNode2))
                NodeArray.Remove(hoverNode2);

            OutOfScopeEventHandler OutOfScopeEvent = OnOutOfScope;
            if (OutOfScopeEvent != null)
            {
                TreeHover copyOftreeHover = this;
                OutOfScopeEvent(ref copyOftreeHover);
            }
        }

        private void OnNodeExpanding(object sender, System.EventArgs e)
        {
            if (NodeExpanding != null)
                NodeExpanding(ref hoverNode);
        }

        public static void KillTreeHover(ref TreeHover th)
        {
            // Only clears the caller's variable; it does not stop a timer or touch NodeArray.
            th = null;
        }
    }
}
