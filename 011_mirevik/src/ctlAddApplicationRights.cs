/*
 * Maintains the custom application rights in the ApplicationRights table, meaning rows with
 * CustomRight = 1. The constructor hosts a grid template in the panel, fills the category list
 * once from the distinct categories of all rights, and loads the grid. Double-clicking a row sets
 * ApplicationRightID, whose setter copies the selected row into the editors and enables Delete;
 * setting it to 0 clears the editors and disables Delete. _AppRightID is the shared edit state: 0
 * makes Save insert, and a positive value makes Save update and lets Delete remove that row. After
 * a save or delete the grid is reloaded and the form is reset through the New button.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{
	public class ctlAddApplicationRights : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtApplicationRightDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtApplicationRight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cboApplicationRightCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.btnSave.Click += this.btnSave_Click;
			this.btnNew = new Infragistics.Win.Misc.UltraButton();
			this.btnNew.Click += this.btnNew_Click;
			this.btnDelete = new Infragistics.Win.Misc.UltraButton();
			this.btnDelete.Click += this.btnDelete_Click;
			this.pnlApplicationRights = new Panel();
			((System.ComponentModel.ISupportInitialize)(this.txtApplicationRightDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplicationRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboApplicationRightCategory)).BeginInit();
			this.SuspendLayout();
			//
			//UltraLabel2
			//
			this.UltraLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.UltraLabel2.Location = new Point(16, 300);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(100, 17);
			this.UltraLabel2.TabIndex = 7;
			this.UltraLabel2.Text = "Description *";
			//
			//txtApplicationRightDescription
			//
			this.txtApplicationRightDescription.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.txtApplicationRightDescription.Location = new Point(125, 298);
			this.txtApplicationRightDescription.Multiline = true;
			this.txtApplicationRightDescription.Name = "txtApplicationRightDescription";
			this.txtApplicationRightDescription.Scrollbars = ScrollBars.Vertical;
			this.txtApplicationRightDescription.Size = new System.Drawing.Size(370, 107);
			this.txtApplicationRightDescription.TabIndex = 6;
			//
			//UltraLabel1
			//
			this.UltraLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.UltraLabel1.Location = new Point(16, 272);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(100, 17);
			this.UltraLabel1.TabIndex = 5;
			this.UltraLabel1.Text = "Application Right *";
			//
			//txtApplicationRight
			//
			this.txtApplicationRight.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.txtApplicationRight.Location = new Point(125, 270);
			this.txtApplicationRight.Name = "txtApplicationRight";
			this.txtApplicationRight.Size = new System.Drawing.Size(370, 21);
			this.txtApplicationRight.TabIndex = 4;
			//
			//cboApplicationRightCategory
			//
			this.cboApplicationRightCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cboApplicationRightCategory.AutoSize = false;
			this.cboApplicationRightCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboApplicationRightCategory.Location = new Point(125, 411);
			this.cboApplicationRightCategory.Name = "cboApplicationRightCategory";
			this.cboApplicationRightCategory.Size = new System.Drawing.Size(191, 21);
			this.cboApplicationRightCategory.TabIndex = 358;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.UltraLabel3.Location = new Point(16, 415);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(78, 15);
			this.UltraLabel3.TabIndex = 359;
			this.UltraLabel3.Text = "Category *";
			//
			//btnSave
			//
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnSave.Location = new Point(443, 411);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(49, 23);
			this.btnSave.TabIndex = 360;
			this.btnSave.Text = "Save";
			//
			//btnNew
			//
			this.btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnNew.Location = new Point(395, 411);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(45, 23);
			this.btnNew.TabIndex = 361;
			this.btnNew.Text = "New";
			//
			//btnDelete
			//
			this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new Point(339, 411);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(53, 23);
			this.btnDelete.TabIndex = 362;
			this.btnDelete.Text = "Delete";
			//
			//pnlApplicationRights
			//
			this.pnlApplicationRights.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlApplicationRights.Location = new Point(4, 4);
			this.pnlApplicationRights.Name = "pnlApplicationRights";
			this.pnlApplicationRights.Size = new System.Drawing.Size(501, 260);
			this.pnlApplicationRights.TabIndex = 363;
			//
			//ctlAddApplicationRights
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlApplicationRights);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.cboApplicationRightCategory);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.txtApplicationRightDescription);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.txtApplicationRight);
			this.Name = "ctlAddApplicationRights";
			this.Size = new System.Drawing.Size(508, 444);
			((System.ComponentModel.ISupportInitialize)(this.txtApplicationRightDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplicationRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboApplicationRightCategory)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private GridTemplate RightsGridCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _RightsGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid RightsGrid {
			get { return _RightsGrid; }
			set {
				if (_RightsGrid != null) {
					_RightsGrid.DoubleClickRow -= RightsGrid_DoubleClickRow;
				}
				_RightsGrid = value;
				if (_RightsGrid != null) {
					_RightsGrid.DoubleClickRow += RightsGrid_DoubleClickRow;
				}
			}
		}
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtApplicationRightDescription;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtApplicationRight;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRightCategory;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.Misc.UltraButton btnSave;
		internal Infragistics.Win.Misc.UltraButton btnNew;
		internal Infragistics.Win.Misc.UltraButton btnDelete;
		internal Panel pnlApplicationRights;
		private int _AppRightID;
		/// <summary>
		/// A positive value reads from RightsGrid.Selected.Rows[0], so it needs a selected row;
		/// RightsGrid_DoubleClickRow checks the selection count before setting one.
		/// </summary>
		private int ApplicationRightID {
			get { return _AppRightID; }
			set {
				_AppRightID = value;
				if (value > 0) {
					btnDelete.Enabled = true;
					txtApplicationRight.Text = Conversions.ToString(RightsGrid.Selected.Rows[0].Cells["ApplicationRight"].Value);
					txtApplicationRightDescription.Text = Conversions.ToString(RightsGrid.Selected.Rows[0].Cells["Description"].Value);
					cboApplicationRightCategory.Value = RightsGrid.Selected.Rows[0].Cells["Category"].Value;
				} else {
					txtApplicationRight.Text = "";
					txtApplicationRightDescription.Text = "";
					// Clearing the category to -1 makes Save reject the form until a category is
					// chosen again.
					cboApplicationRightCategory.SelectedIndex = -1;
					btnDelete.Enabled = false;
				}
			}
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The non-short-circuit & evaluates all three checks; every one must pass, and
			// otherwise nothing is written.
			if (txtApplicationRight.TextLength > 0 & txtApplicationRightDescription.TextLength > 0 & cboApplicationRightCategory.SelectedIndex > -1) {
				SqlCommand qry = new SqlCommand();

				if (_AppRightID == 0) {
					// New rows are always stored with CustomRight = 1, so they match the grid's
					// query and appear after the reload.
					qry.CommandText = "Insert ApplicationRights(ApplicationRight, Description, Category, CustomRight) VALUES(@ApplicationRight, @Description, @Category, 1)";
				} else {
					// The row ID comes from the grid as an int, while the edited values go in as
					// parameters.
					qry.CommandText = "Update ApplicationRights set ApplicationRight = @ApplicationRight, Category = @Category, Description = @Description where ApplicationRightID = " + _AppRightID;
				}
				qry.Parameters.AddWithValue("@ApplicationRight", txtApplicationRight.Text);
				qry.Parameters.AddWithValue("@Description", txtApplicationRightDescription.Text);
				// The combo items were added with the same value and display text, so Text stores
				// the category exactly as read.
				qry.Parameters.AddWithValue("@Category", cboApplicationRightCategory.Text);

				subs.PerformUpdateQry(qry);

				LoadApplicationRightsGrid();
				// PerformClick runs btnNew_Click, which sets ApplicationRightID to 0, so the next
				// Save inserts rather than overwriting.
				btnNew.PerformClick();
			} else {
				Interaction.MsgBox("All fields are required.  Please try again", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
			}
		}

		public void LoadApplicationRightsGrid()
		{
			// Only custom rights are listed, so built-in rights can't be picked for editing here.
			RightsGrid.DataSource = subs.CreateDataTable("Select * from ApplicationRights where CustomRight = 1");

			RightsGridCTL.GridName = "Custopm Application Rights";
		}

		public ctlAddApplicationRights()
		{
			InitializeComponent();

			RightsGridCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			RightsGridCTL.Dock = DockStyle.Fill;

			pnlApplicationRights.Controls.Add(RightsGridCTL);
			// Assigning through the property hooks double-click before the first load.
			RightsGrid = RightsGridCTL.grid;

			// Load Application Right Categories
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand qry = new SqlCommand("", cnn);
			cnn.Open();
			// Categories are gathered from all rights, not only custom ones, and the DropDownList
			// style means a save can only use one of these existing categories.
			qry.CommandText = "Select Distinct Category from ApplicationRights order by Category";
			SqlDataReader dr = qry.ExecuteReader();

			while (dr.Read())
				cboApplicationRightCategory.Items.Add(dr[0], Conversions.ToString(dr[0]));

			dr.Close();
			cnn.Close();

			LoadApplicationRightsGrid();
		}

		private void RightsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (RightsGrid.Selected.Rows.Count > 0) {
				ApplicationRightID = Conversions.ToInteger(RightsGrid.Selected.Rows[0].Cells["ApplicationRightID"].Value);
			}
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			ApplicationRightID = 0;
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Because && short-circuits, the confirmation only appears when a right is loaded.
			if (ApplicationRightID > 0 && Interaction.MsgBox("Are you sure you want to delete the active Application Right?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes) {
				SqlCommand qry = new SqlCommand();

				qry.CommandText = "Delete from ApplicationRights where ApplicationRightID = " + _AppRightID;

				subs.PerformUpdateQry(qry);

				// Resetting clears the editors and sets the ID to 0 before the grid is rebound, so
				// the deleted ID is not left behind as edit state.
				btnNew.PerformClick();
				LoadApplicationRightsGrid();
			}
		}
	}
}
