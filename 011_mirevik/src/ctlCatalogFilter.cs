/*
 * Lets the user keep a list of named catalog filters, each one a name plus up to three filter
 * characters, stored in the CustomerTypeFilters table. The constructor builds a grid inside Panel1
 * and then loads the table into it. The Save button inserts a row for the current user, clears
 * both text boxes and reloads the grid. Pressing Delete in the grid asks for confirmation, then
 * deletes every selected row from the database by its ID and removes those rows from the grid.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Xml.XPath;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using DevExpress.XtraRichEdit;

namespace mirevik
{
	[DesignerGenerated()]
	public class ctlCatalogFilter : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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
		private System.ComponentModel.IContainer components;
		public ctlCatalogFilter()
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The grid template gets no source and no drag type, and it fills Panel1 below the row
			// holding the name and character boxes.
			FilterCTL = new GridTemplate(null, "", DragRecordType.None);
			FilterCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(FilterCTL);
			// Assigning through the property attaches the Delete-key handler. It must come before
			// LoadDefinedFilters, which binds data to FilterGrid.
			FilterGrid = FilterCTL.grid;
			LoadDefinedFilters();
		}

		//Required by the Windows Form Designer

		/// <summary>
		/// NOTE: The following procedure is required by the Windows Form Designer
		/// It can be modified using the Windows Form Designer.  
		/// Do not modify it using the code editor.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.txtFilterName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFilter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			((System.ComponentModel.ISupportInitialize)this.txtFilterName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtFilter).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Panel1.Location = new System.Drawing.Point(3, 33);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(487, 259);
			this.Panel1.TabIndex = 0;
			//
			//txtFilterName
			//
			this.txtFilterName.Location = new System.Drawing.Point(84, 6);
			this.txtFilterName.Name = "txtFilterName";
			this.txtFilterName.Size = new System.Drawing.Size(179, 21);
			this.txtFilterName.TabIndex = 1;
			//
			//UltraLabel1
			//
			this.UltraLabel1.Location = new System.Drawing.Point(10, 10);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(70, 16);
			this.UltraLabel1.TabIndex = 2;
			this.UltraLabel1.Text = "Filter Name";
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(277, 10);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(70, 16);
			this.UltraLabel2.TabIndex = 4;
			this.UltraLabel2.Text = "Filter Char(s)";
			//
			//txtFilter
			//
			this.txtFilter.Location = new System.Drawing.Point(352, 6);
			this.txtFilter.MaxLength = 3;
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.Size = new System.Drawing.Size(79, 21);
			this.txtFilter.TabIndex = 3;
			//
			//btnSave
			//
			this.btnSave.Location = new System.Drawing.Point(438, 5);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(51, 23);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Save";
			//
			//ctlCatalogFilter
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.txtFilter);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.txtFilterName);
			this.Controls.Add(this.Panel1);
			this.Name = "ctlCatalogFilter";
			this.Size = new System.Drawing.Size(493, 295);
			((System.ComponentModel.ISupportInitialize)this.txtFilterName).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtFilter).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.Panel Panel1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilterName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilter;
		internal Infragistics.Win.Misc.UltraButton btnSave;
		private GridTemplate FilterCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _FilterGrid;
		/// <summary>
		/// The setter detaches KeyDown from the old grid before attaching it to the new one. A
		/// replaced grid therefore stops deleting rows, and reassigning the same grid leaves one
		/// handler, not two. Both accessors lock on the control instance.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid FilterGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _FilterGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FilterGrid != null)
				{
					_FilterGrid.KeyDown -= FilterGrid_KeyDown;
				}

				_FilterGrid = value;
				if (_FilterGrid != null)
				{
					_FilterGrid.KeyDown += FilterGrid_KeyDown;
				}
			}
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Insert CustomerTypeFilters(CustomerTypeFilter,FilterCharacter,UserID) VALUES(@CustomerTypeFilter,@FilterCharacter,@UserID)";
			cmd.Parameters.AddWithValue("@CustomerTypeFilter", txtFilterName.Text);
			// Only trailing spaces are trimmed, and the editor's MaxLength of 3 caps the input, so
			// "ab " is stored as "ab".
			cmd.Parameters.AddWithValue("@FilterCharacter", Strings.RTrim(txtFilter.Text));
			cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			subs.PerformUpdateQry(cmd);
			txtFilter.Text = "";
			txtFilterName.Text = "";
			// Reloading queries the whole table again, so the new row appears with its database
			// ID, which the Delete handler reads.
			LoadDefinedFilters();
		}
		public void LoadDefinedFilters()
		{
			// Every row and column of the table is bound, and the grid name is set again on each
			// load.
			FilterGrid.DataSource = subs.CreateDataTable("Select * from CustomerTypeFilters");
			FilterCTL.GridName = "Web Catalog Filter Grid";
		}
		private void FilterGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (Interaction.MsgBox("Are you sure you want to delete the selected filter(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
				{
					SqlConnection cn = new SqlConnection(Functions.ADONet);
					SqlCommand cmd = new SqlCommand("", cn);
					cn.Open();
					// One open connection and one command serve every selected row. Parameters are
					// cleared on each pass so only the current row's ID is bound; with three rows
					// selected, three DELETE statements run.
					foreach (UltraGridRow row in FilterGrid.Selected.Rows)
					{
						cmd.CommandText = "Delete from CustomerTypeFilters where CustomerTypeFilterID = @CustomerTypeFilterID";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@CustomerTypeFilterID", row.Cells["CustomerTypeFilterID"].Value);
						cmd.ExecuteNonQuery();
					}
					cn.Close();
					// The database rows are already deleted and the user confirmed above, so the
					// grid removes its rows without showing its own prompt.
					FilterGrid.DeleteSelectedRows(false);
				}
			}
		}
	}
}
