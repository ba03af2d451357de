/*
 * Shows a list of matching master parts and lets the user pick one by double-clicking a row,
 * pressing Enter or clicking the Select button, all of which go through AcceptSelection. The
 * chosen part is exposed through SelectedPart with DialogResult OK, while Cancel closes with
 * DialogResult Cancel and leaves SelectedPart unset. Callers fill the grid through Bind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using mirevik.Grid_Template;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
namespace mirevik
{
    public partial class frmSelectMatchingMasterPart : XtraForm
    {
        // Holds the chosen row so callers can handle other columns if needed.
        public jalvoTec.BusinessObjects.EMMasterPart SelectedPart { get; private set; }
        public frmSelectMatchingMasterPart()
        {
            InitializeComponent();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void viewParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the grid from also applying its own Enter
                // handling.
                e.Handled = true;
                AcceptSelection();   // same path as double-click / Select button
            }
        }

        private void AcceptSelection()
        {
            // Uses the focused row only; rows ticked through the grid's check-box selection are
            // ignored.
            var part = viewParts.GetFocusedRow() as EMMasterPart;

            if (part == null) return;    //nothing selected -> stay open

            SelectedPart = part;    // available to callers
            DialogResult = DialogResult.OK;   // unblocks ShowDialog()
            Close();
        }

        private void viewParts_RowClick(object sender, RowClickEventArgs e)
        {
            // Single clicks only move focus, so accidental clicks don't close the dialog.
            if (e.Clicks == 2) AcceptSelection(); // select & close
        }

        public void Bind(IList<jalvoTec.BusinessObjects.EMMasterPart> matches)
        {
            // The grid columns bind by field name, so the items need ID, PartNumber, Description,
            // SellPrice and MFGPartNumber properties to fill them.
            gridSelectMatchingMasterPart.DataSource = matches;
            viewParts.BestFitColumns(); // Optional
        }
    }
}
