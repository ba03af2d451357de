/*
 * Lets the user add words to a user dictionary and view or delete existing entries. The
 * constructor lays out the controls, places a GridTemplate in the panel, takes its grid and loads
 * the UserDictionary table into it. Saving passes the typed word to subs.AddToGlobalDictionary and
 * to the spell checker's user dictionary, then reloads the grid. Pressing Delete removes the
 * selected rows by issuing one SQL command per row.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.VisualBasic;

namespace mirevik
{
	public class ctlConfigureUserDictionary : UserControl
	{
		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.Misc.UltraButton btnSave;
		internal System.Windows.Forms.Panel pnlAutoCorrect;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMisType;
		private GridTemplate AutoCorrectCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _AutoCorrectGrid;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			btnSave = new Infragistics.Win.Misc.UltraButton();
			btnSave.Click += btnSave_Click;
			pnlAutoCorrect = new System.Windows.Forms.Panel();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			txtMisType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((ISupportInitialize)txtMisType).BeginInit();
			this.SuspendLayout();
			btnSave.Location = new Point(392, 33);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(41, 23);
			btnSave.TabIndex = 259;
			btnSave.Text = "Save";
			pnlAutoCorrect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlAutoCorrect.Location = new Point(6, 62);
			pnlAutoCorrect.Name = "pnlAutoCorrect";
			pnlAutoCorrect.Size = new Size(451, 226);
			pnlAutoCorrect.TabIndex = 258;
			UltraLabel1.AutoSize = true;
			UltraLabel1.Location = new Point(10, 11);
			UltraLabel1.Name = "UltraLabel1";
			UltraLabel1.Size = new Size(80, 14);
			UltraLabel1.TabIndex = 257;
			UltraLabel1.Text = "Dictionary Item";
			UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtMisType.AutoSize = false;
			txtMisType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
			txtMisType.Location = new Point(104, 7);
			txtMisType.Name = "txtMisType";
			txtMisType.Size = new Size(334, 20);
			txtMisType.TabIndex = 256;
			txtMisType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(btnSave);
			this.Controls.Add(pnlAutoCorrect);
			this.Controls.Add(UltraLabel1);
			this.Controls.Add(txtMisType);
			this.Name = "ctlConfigureUserDictionary";
			this.Size = new Size(462, 295);
			((ISupportInitialize)txtMisType).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		public ctlConfigureUserDictionary()
		{
			InitializeComponent();
			// Created after InitializeComponent because it is added to pnlAutoCorrect, which
			// exists only from then on.
			AutoCorrectCTL = new GridTemplate(null, "", DragRecordType.None);
			AutoCorrectCTL.Dock = DockStyle.Fill;
			pnlAutoCorrect.Controls.Add(AutoCorrectCTL);
			// Assigning through the property attaches the Delete-key handler to the grid.
			AutoCorrectGrid = AutoCorrectCTL.grid;
			LoadAutoCorrections();
		}
		
		/// <summary>
		/// The setter detaches KeyDown from the old grid before attaching it to the new one, so
		/// reassigning the grid never leaves two handlers subscribed.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid AutoCorrectGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AutoCorrectGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AutoCorrectGrid != null)
				{
					_AutoCorrectGrid.KeyDown -= AutoCorrectGrid_KeyDown;
				}
				_AutoCorrectGrid = value;
				if (_AutoCorrectGrid != null)
				{
					_AutoCorrectGrid.KeyDown += AutoCorrectGrid_KeyDown;
				}
			}
		}
		
		private void btnSave_Click(System.Object sender, System.EventArgs e)
		{
			subs.AddToGlobalDictionary(txtMisType.Text);
			LoadAutoCorrections();
			Functions.Spell.AddWordToUserDictionary(txtMisType.Text);
			// The text box is cleared last because the two calls above still read its text.
			txtMisType.Text = "";
		}
		
		public void LoadAutoCorrections()
		{
			// Each call replaces the grid's data source with a freshly queried table.
			AutoCorrectGrid.DataSource = subs.CreateDataTable("Select * from UserDictionary");
			AutoCorrectCTL.GridName = "User Dictionary";
		}
		private void AutoCorrectGrid_KeyDown(object sender, KeyEventArgs e)
		{
			// Deletion needs the Delete key, at least one selected row and the logged-in user's
			// removal right.
			if (e.KeyCode == Keys.Delete && AutoCorrectGrid.Selected.Rows.Count > 0 && jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Remove Custom Dictionary Items"))
			{
				var result =	Interaction.MsgBox("Are you sure you want to delete the selected entries?", MsgBoxStyle.YesNo, "Confirm Delete");
				if (result == MsgBoxResult.Yes)
				{
					var cmd = new System.Data.SqlClient.SqlCommand();
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AutoCorrectGrid.Selected.Rows)
					{
						cmd.CommandText = "Delete from UserDictionary where DictionaryID = @DictionaryID";
						// One command object is reused; clearing the parameters leaves only the
						// current row's ID, and a null cell is sent as DBNull.
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@DictionaryID", r.Cells["DictionaryID"].Value ?? DBNull.Value);
						subs.PerformUpdateQry(cmd);
					}
					// Removes the rows from the grid without a second prompt, after the database
					// rows are gone.
					AutoCorrectGrid.DeleteSelectedRows(false);
				}
			}
		}
    }
}
