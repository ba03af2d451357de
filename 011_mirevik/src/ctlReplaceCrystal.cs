/*
 * Lets a user pair an original report file with a replacement file from the reports folder and
 * store that pairing, with a description and a default flag, in CrystalReportsReplacements. The
 * constructor lays out the designer controls and puts a GridTemplate in the panel. It hooks the
 * template's grid through the ConfigureReportsGrid property, then fills both combo boxes and the
 * grid. Edits to the Active, Description and IsDefault cells are written to the table at once. The
 * Delete key removes the selected rows from the table and the grid, and Save inserts a new row and
 * reloads the grid.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	[DesignerGenerated()]
	public class ctlReplaceCrystal : UserControl
	{
		private System.ComponentModel.IContainer components;
		internal UltraLabel UltraLabel14;
		internal UltraComboEditor cboOriginal;
		internal UltraLabel UltraLabel1;
		internal UltraComboEditor cboNew;
		internal UltraButton btnSave;
		internal UltraLabel UltraLabel10;
		internal UltraTextEditor txtDescription;
		internal Panel pnlConfigured;
		internal UltraCheckEditor chkIsDefault;
		/// <summary>
		/// Hosts the grid of configured replacements; it is created in the constructor, not in
		/// InitializeComponent.
		/// </summary>
		private GridTemplate ConfiguredReportsCTL;

		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is null when the designer added no components, so it is checked
				// first.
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

		// Required by the Windows Form Designer
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			UltraLabel14 = new UltraLabel();
			cboOriginal = new UltraComboEditor();
			UltraLabel1 = new UltraLabel();
			cboNew = new UltraComboEditor();
			btnSave = new UltraButton();
			btnSave.Click += new EventHandler(btnSave_Click);
			UltraLabel10 = new UltraLabel();
			txtDescription = new UltraTextEditor();
			pnlConfigured = new Panel();
			chkIsDefault = new UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)cboOriginal).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkIsDefault).BeginInit();
			SuspendLayout();
            // 
            // UltraLabel14
            // 
            UltraLabel14.ImeMode = ImeMode.NoControl;
			UltraLabel14.Location = new Point(14, 18);
			UltraLabel14.Name = "UltraLabel14";
			UltraLabel14.Size = new Size(90, 14);
			UltraLabel14.TabIndex = 385;
			UltraLabel14.Text = "Original Report *";
            UltraLabel14.TextRenderingMode = TextRenderingMode.Default;
            UltraLabel14.UseFlatMode = DefaultableBoolean.Default;
            // 
            // cboOriginal
            // 
			cboOriginal.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboOriginal.AutoSize = false;
			cboOriginal.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
			cboOriginal.BorderStyle = UIElementBorderStyle.Default;
			Appearance1.ImageAlpha = Alpha.Transparent;
			cboOriginal.ButtonAppearance = Appearance1;
			cboOriginal.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			cboOriginal.Location = new Point(114, 15);
			cboOriginal.Name = "cboOriginal";
			cboOriginal.Size = new Size(208, 20);
			cboOriginal.TabIndex = 384;
            cboOriginal.TextRenderingMode = TextRenderingMode.Default;
            cboOriginal.UseFlatMode = DefaultableBoolean.Default;
            // 
            // UltraLabel1
            // 
            UltraLabel1.ImeMode = ImeMode.NoControl;
			UltraLabel1.Location = new Point(14, 51);
			UltraLabel1.Name = "UltraLabel1";
			UltraLabel1.Size = new Size(90, 14);
			UltraLabel1.TabIndex = 387;
			UltraLabel1.Text = "New Report *";
            UltraLabel1.TextRenderingMode = TextRenderingMode.Default;
            UltraLabel1.UseFlatMode = DefaultableBoolean.Default;
            // 
            // cboNew
            // 
			cboNew.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboNew.AutoSize = false;
			cboNew.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
			cboNew.BorderStyle = UIElementBorderStyle.Default;
			Appearance2.ImageAlpha = Alpha.Transparent;
			cboNew.ButtonAppearance = Appearance2;
			cboNew.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			cboNew.Location = new Point(114, 48);
			cboNew.Name = "cboNew";
			cboNew.Size = new Size(208, 20);
			cboNew.TabIndex = 386;
            cboNew.TextRenderingMode = TextRenderingMode.Default;
            cboNew.UseFlatMode = DefaultableBoolean.Default;
            // 
            // btnSave
            // 
			btnSave.Font = new Font("Tahoma", 7.75f);
            btnSave.ImeMode = ImeMode.NoControl;
			btnSave.Location = new Point(657, 123);
			btnSave.Name = "btnSave";
			btnSave.ShowFocusRect = false;
			btnSave.Size = new Size(33, 19);
			btnSave.TabIndex = 388;
			btnSave.Text = "Save";
            btnSave.TextRenderingMode = TextRenderingMode.Default;
            btnSave.UseFlatMode = DefaultableBoolean.Default;
            // 
            // UltraLabel10
            // 
            UltraLabel10.ImeMode = ImeMode.NoControl;
			UltraLabel10.Location = new Point(348, 20);
			UltraLabel10.Name = "UltraLabel10";
			UltraLabel10.Size = new Size(79, 14);
			UltraLabel10.TabIndex = 390;
			UltraLabel10.Text = "Description *";
            UltraLabel10.TextRenderingMode = TextRenderingMode.Default;
            // 
            // txtDescription
            // 
			txtDescription.AutoSize = false;
			txtDescription.BorderStyle = UIElementBorderStyle.Default;
			txtDescription.Location = new Point(433, 16);
			txtDescription.MaxLength = 255;
			txtDescription.Multiline = true;
			txtDescription.Name = "txtDescription";
			txtDescription.Scrollbars = ScrollBars.Vertical;
			txtDescription.ShowOverflowIndicator = false;
			txtDescription.Size = new Size(260, 103);
			txtDescription.TabIndex = 389;
            txtDescription.TextRenderingMode = TextRenderingMode.Default;
            txtDescription.UseFlatMode = DefaultableBoolean.Default;
            // 
            // pnlConfigured
            // 
			pnlConfigured.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlConfigured.Location = new Point(4, 148);
			pnlConfigured.Name = "pnlConfigured";
			pnlConfigured.Size = new Size(699, 381);
			pnlConfigured.TabIndex = 391;
            // 
            // chkIsDefault
            // 
			chkIsDefault.Location = new Point(118, 78);
			chkIsDefault.Name = "chkIsDefault";
			chkIsDefault.Size = new Size(139, 20);
			chkIsDefault.TabIndex = 392;
			chkIsDefault.Text = "Is Default";
            // 
            // ctlReplaceCrystal
            // 
			AutoScaleDimensions = new SizeF(7f, 14f);
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(chkIsDefault);
			Controls.Add(pnlConfigured);
			Controls.Add(UltraLabel10);
			Controls.Add(txtDescription);
			Controls.Add(btnSave);
			Controls.Add(UltraLabel1);
			Controls.Add(cboNew);
			Controls.Add(UltraLabel14);
			Controls.Add(cboOriginal);
			Name = "ctlReplaceCrystal";
			Size = new Size(708, 534);
			((System.ComponentModel.ISupportInitialize)cboOriginal).EndInit();
			((System.ComponentModel.ISupportInitialize)cboNew).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)chkIsDefault).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Backing field; reach it through ConfigureReportsGrid so that the event handlers follow
		/// the grid.
		/// </summary>
		private UltraGrid _ConfigureReportsGrid;
		internal virtual UltraGrid ConfigureReportsGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ConfigureReportsGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Unhooks the old grid before the swap, so a replaced grid no longer writes to the
				// database.
				if (_ConfigureReportsGrid != null)
				{
					_ConfigureReportsGrid.AfterEnterEditMode -= ConfigureReportsGrid_AfterEnterEditMode;
					_ConfigureReportsGrid.AfterExitEditMode -= ConfigureReportsGrid_AfterExitEditMode;
					_ConfigureReportsGrid.AfterCellUpdate -= ConfigureReportsGrid_AfterCellUpdate;
					_ConfigureReportsGrid.KeyDown -= ConfigureReportsGrid_KeyDown;
				}
				_ConfigureReportsGrid = value;
				if (_ConfigureReportsGrid != null)
				{
					_ConfigureReportsGrid.AfterEnterEditMode += ConfigureReportsGrid_AfterEnterEditMode;
					_ConfigureReportsGrid.AfterExitEditMode += ConfigureReportsGrid_AfterExitEditMode;
					_ConfigureReportsGrid.AfterCellUpdate += ConfigureReportsGrid_AfterCellUpdate;
					_ConfigureReportsGrid.KeyDown += ConfigureReportsGrid_KeyDown;
				}
			}
		}


		public ctlReplaceCrystal()
		{
            InitializeComponent();
			// Created with no data; LoadConfiguredFiles supplies the grid's data source
			// afterwards.
			ConfiguredReportsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            ConfiguredReportsCTL.Dock = DockStyle.Fill;
			pnlConfigured.Controls.Add(ConfiguredReportsCTL);
            // Goes through the property setter, which attaches the edit, update and key handlers
            // to the template's grid.
            ConfigureReportsGrid = ConfiguredReportsCTL.grid;
			LoadFileNames();
			LoadConfiguredFiles();
		}
		public void LoadFileNames()
		{
			// Both combo boxes get the same list of file names, without their paths; a second call
			// appends the names again because Items is not cleared.
			string[] Files = Directory.GetFiles(mirevik.Updates.ReportsFolder.Path, "*.*");
			int i;

			// GetUpperBound(0) is the last index, so an empty folder gives -1 and the loop body
			// never runs.
			var loopTo = Files.GetUpperBound(0);
			for (i = 0; i <= loopTo; i++)
			{
				FileInfo fi = new FileInfo(Files[i].ToString());
				cboNew.Items.Add(fi.Name);
				cboOriginal.Items.Add(fi.Name);
			}
		}

		public void LoadConfiguredFiles()
		{
			// Replaces the grid's data on each call; the view must supply the Active, Description
			// and IsDefault columns used below.
			ConfigureReportsGrid.DataSource = subs.CreateDataTable("Select * from CrystalReplacementView order by OriginalFileName");
			ConfiguredReportsCTL.GridName = "Crystal Replacements V7";

			// These three columns are the only ones made editable; AfterCellUpdate writes their
			// changes.
			ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Active"].CellActivation = Activation.AllowEdit;
			ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Active"].CellClickAction = CellClickAction.Edit;
			ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Description"].CellActivation = Activation.AllowEdit;
			ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Description"].CellClickAction = CellClickAction.Edit;
			ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["IsDefault"].CellActivation = Activation.AllowEdit;
			ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["IsDefault"].CellClickAction = CellClickAction.Edit;
		}

		/// <summary>
		/// Adds one more AfterCellUpdate subscription for the edit session; AfterExitEditMode
		/// removes one again.
		/// </summary>
		private void ConfigureReportsGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			ConfigureReportsGrid.AfterCellUpdate += ConfigureReportsGrid_AfterCellUpdate;
		}

		private void ConfigureReportsGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			ConfigureReportsGrid.AfterCellUpdate -= ConfigureReportsGrid_AfterCellUpdate;
		}

		private void ConfigureReportsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			var cmd = new SqlCommand();
			// A null key becomes an empty string, which matches no case, so other columns are not
			// written.
			switch (e.Cell.Column.Key ?? "")
			{
				case "IsDefault":
				{
					// Checking the box first clears the default on every row with the same
					// original file name, then sets it on this row. For example, if rows 5 and 9
					// share an original file and row 9 is checked, row 5 becomes 0 and then row 9
					// becomes 1.
					if (Conversions.ToBoolean(e.Cell.Value))
					{
						cmd.CommandText = "Update CrystalReportsReplacements Set IsDefault = 0 where OriginalFileName = @OriginalFileName";
						cmd.Parameters.AddWithValue("@OriginalFileName", Conversions.ToString(e.Cell.Row.Cells["OriginalFileName"].Value) ?? "");
						subs.PerformUpdateQry(cmd);
						// The command is reused, so the first query's parameter is removed before
						// the second one is added.
						cmd.Parameters.Clear();
						cmd.CommandText = "Update CrystalReportsReplacements Set IsDefault = 1 where CrystalReportID = @CrystalReportID";
						cmd.Parameters.AddWithValue("@CrystalReportID", e.Cell.Row.Cells["CrystalReportID"].Value ?? DBNull.Value);
						subs.PerformUpdateQry(cmd);
					}
					else
					{
						cmd.CommandText = "Update CrystalReportsReplacements Set IsDefault = 0 where CrystalReportID = @CrystalReportID";
						cmd.Parameters.AddWithValue("@CrystalReportID", e.Cell.Row.Cells["CrystalReportID"].Value ?? DBNull.Value);
						subs.PerformUpdateQry(cmd);
					}

					break;
				}

				case "Active":
				{
					cmd.CommandText = "Update CrystalReportsReplacements Set Active = @Active where CrystalReportID = @CrystalReportID";
					// The cell value goes to the database as is, and a null becomes DBNull.
					cmd.Parameters.AddWithValue("@Active", e.Cell.Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@CrystalReportID", e.Cell.Row.Cells["CrystalReportID"].Value ?? DBNull.Value);
					subs.PerformUpdateQry(cmd);

					break;
				}

				case "Description":
				{
					cmd.CommandText = "Update CrystalReportsReplacements Set Description = @Description where CrystalReportID = @CrystalReportID";
					cmd.Parameters.AddWithValue("@Description", Convert.ToString(e.Cell.Value) ?? "");
					cmd.Parameters.AddWithValue("@CrystalReportID", e.Cell.Row.Cells["CrystalReportID"].Value ?? DBNull.Value);

					subs.PerformUpdateQry(cmd);
					break;
				}
			}
		}

		private void ConfigureReportsGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (ConfigureReportsGrid.Selected.Rows.Count > 0)
				{
					// Only the first selected row is checked for being a data row before the
					// confirmation prompt.
					if (ConfigureReportsGrid.Selected.Rows[0].IsDataRow)
					{
						if (Interaction.MsgBox("Are you sure you want to delete the selected replacement files", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
						{
							var cmd = new System.Data.SqlClient.SqlCommand();
							foreach (UltraGridRow row in ConfigureReportsGrid.Selected.Rows)
							{
								// One command serves every row, so the parameters are cleared each
								// time through the loop.
								cmd.Parameters.Clear();
								cmd.CommandText = "Delete from CrystalReportsReplacements where CrystalReportID = @CrystalReportID";
								cmd.Parameters.AddWithValue("@CrystalReportID", row.Cells["CrystalReportID"].Value ?? DBNull.Value);
								subs.PerformUpdateQry(cmd);
							}

							// Removes the rows from the grid after the table rows have been
							// deleted.
							ConfigureReportsGrid.DeleteSelectedRows();
						}
					}
				}
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			var cmd = new SqlCommand();
			// The non-short-circuit | tests all three fields; any one of them missing blocks the
			// save.
			if (cboNew.SelectedIndex == -1 | cboOriginal.SelectedIndex == -1 | txtDescription.TextLength == 0)
			{
				Interaction.MsgBox("All fields are required.", MsgBoxStyle.OkOnly);
			}
			else
			{
				// Clears the existing default for this original file name, as the grid's IsDefault
				// edit does.
				if (chkIsDefault.Checked)
				{
					cmd.CommandText = "Update CrystalReportsReplacements Set IsDefault = 0 where OriginalFileName = @OriginalFileName";
					cmd.Parameters.AddWithValue("@OriginalFileName", cboOriginal.Text);
					subs.PerformUpdateQry(cmd);
					cmd.Parameters.Clear();
				}

				// New rows are always inserted as active.
				cmd.CommandText = "Insert CrystalReportsReplacements(OriginalFileName,ReplacementFileName,Description,UserID,Active, IsDefault) VALUES(@OriginalFileName, @ReplacementFileName, @Description, @UserID, 1, @IsDefault)";
				cmd.Parameters.AddWithValue("@OriginalFileName", cboOriginal.Text);
				cmd.Parameters.AddWithValue("@ReplacementFileName", cboNew.Text);
				cmd.Parameters.AddWithValue("@Description", txtDescription.Text);
				cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				// CheckState is cast to its integer value: Unchecked gives 0 and Checked gives 1.
				cmd.Parameters.AddWithValue("@IsDefault", (int)chkIsDefault.CheckState);
				subs.PerformUpdateQry(cmd);
				// Reloads the grid to show the new row; the input fields keep their values.
				LoadConfiguredFiles();
			}
		}
	}
}
