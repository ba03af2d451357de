/*
 * Builds the dashboard by filling a tree with one checked node per distinct entry of the current
 * user's caret-separated manager list. It then loads the division combo with an added "All
 * Divisions" entry selected, and reloads graphs only if a node was added.
 */
using System;

using System.Drawing.Printing;
using System.Windows.Forms;


using Infragistics.Shared;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Telerik.WinControls.UI;
using Infragistics.Win.UltraWinTree;

namespace mirevik
{
	public partial class DashboardAnalysis : UserControl
	{
		public DashboardAnalysis()
		{
            InitializeComponent();

            string[] arrManager;
			bool bNodeAdded;
            UltraTreeNode ObjNewNode;

            arrManager = em7User.CurrentUser.Manager2.Split('^');
            bNodeAdded = false;

            for (short i = 0; i <= arrManager.Length - 1; i++)
            {
                // Each node's key is the raw entry, so a repeated manager yields one node.
                if (!UltraTree1.Nodes.Exists(arrManager[i]))
                {
                    ObjNewNode = UltraTree1.Nodes.Add(arrManager[i]);
                    // Only the shown text drops apostrophes; the key keeps them.
                    ObjNewNode.Text = arrManager[i].Replace("'", "");
                    ObjNewNode.CheckedState = System.Windows.Forms.CheckState.Checked;

                    bNodeAdded = true;
                }
            }

            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            // Value 0 stands for all divisions and is selected next.
            cboCorporateDivision.Items.Add(0, "All Divisions");
            cboCorporateDivision.Value = 0;

            // With no node added, graphs are not reloaded.
            if (bNodeAdded)
            {
                ReloadGraphs();
            }
		}
	}
}
