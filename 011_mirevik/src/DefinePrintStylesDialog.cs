/*
 * Lets the user pick a schedule print style from a tree, then either ask to edit it or delete its
 * saved settings. Load fills the tree with one node per style, keyed by the enum name, and selects
 * the first node. AfterSelect parses the selected key back into _selectedPrintStyle and enables
 * Edit and Reset only while a node is selected. Edit closes the dialog with OK and sets the edit
 * flag, so the caller reads SelectedPrintStyle and WasEditRequested after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class DefinePrintStylesDialog : Form
	{
		UltraSchedulePrintDocument printDocument;

		private SchedulePrintStyle _selectedPrintStyle = SchedulePrintStyle.Daily;

		/// <summary>
		/// Cleared on each Load and set only by the Edit click, so it reflects the latest showing
		/// of the dialog.
		/// </summary>
		private bool _wasEditRequested = false;

		public DefinePrintStylesDialog(UltraSchedulePrintDocument printDocument) : base()
		{
			this.Load += new System.EventHandler(this.DefinePrintStylesDialog_Load);

			InitializeComponent();

			this.printDocument = printDocument;
		}

		private void DefinePrintStylesDialog_Load(object sender, EventArgs e)
		{
			// Reset the edit flag
			_wasEditRequested = false;

			// Populate the list
			UltraTreeNode node;

			// The key is the enum name so AfterSelect can parse it back; the text is for display
			// only, and the image is an index into imgListPreview.
			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.Daily.ToString(), "Daily Style");
			node.Override.NodeAppearance.Image = 1;

			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.Weekly.ToString(), "Weekly Style");
			node.Override.NodeAppearance.Image = 7;

			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.Monthly.ToString(), "Monthly Style");
			node.Override.NodeAppearance.Image = 4;

			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.Yearly.ToString(), "Yearly Style");
			node.Override.NodeAppearance.Image = 9;

			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.TriFold.ToString(), "TriFold Style");
			node.Override.NodeAppearance.Image = 6;

			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.CalendarDetails.ToString(), "Calendar Details Style");
			node.Override.NodeAppearance.Image = 0;

			node = this.trePrintStyles.Nodes.Add(SchedulePrintStyle.Memo.ToString(), "Memo Style");
			node.Override.NodeAppearance.Image = 3;

			// Starts with the first node, Daily, selected.
			this.trePrintStyles.Nodes[0].Selected = true;
		}

		public SchedulePrintStyle SelectedPrintStyle
		{
			get
			{
				return _selectedPrintStyle;
			}
		}

		public bool WasEditRequested
		{
			get
			{
				return _wasEditRequested;
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			_wasEditRequested = true;
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			// The node text is used only in the prompt; the settings deleted are those of
			// _selectedPrintStyle.
			string selectedStyle = this.trePrintStyles.SelectedNodes[0].Text;

			if (MessageBox.Show(this, string.Format("Do you want to reset \"{0}\"?", selectedStyle), "Infragistics UltraWinSchedule Print Sample", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				Utilities.DeleteSavedPrintStyleSettings(this._selectedPrintStyle);
		}

		private void trePrintStyles_AfterSelect(object sender, SelectEventArgs e)
		{
			// With no selection both buttons are disabled, and _selectedPrintStyle keeps its
			// previous value.
			this.btnEdit.Enabled = this.btnReset.Enabled = e.NewSelections.Count > 0;

			if (this.btnEdit.Enabled == true)
			{
				// For example, the key "Weekly" parses to SchedulePrintStyle.Weekly.
				this._selectedPrintStyle = (SchedulePrintStyle)Enum.Parse(typeof(SchedulePrintStyle), this.trePrintStyles.SelectedNodes[0].Key);
			}
		}
	}
}
