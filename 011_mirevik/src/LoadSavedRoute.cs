/*
 * Lists saved route plans of one route type in a grid and lets the user save, edit, delete and
 * open them, with every change written straight to the SavedRoutePlans table. The constructor
 * builds the grid and fills it through LoadSavedRoutes. Handlers wired by the RouteGrid property
 * push cell edits and deletions to the database as they happen. The Save button inserts a new
 * plan, then reloads the grid. Double-clicking a row opens its link in the owning RoutePlanner's
 * browser.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class LoadSavedRoute : UserControl
	{
		public LoadSavedRoute(RoutePlanner rForm, string rType, DateTime fDate)
		{
			this.InitializeComponent();
			// The form is kept so a double-clicked row can drive its WebBrowser1.
			this.RetForm = rForm;
			// Only users with the public-plan right may mark a new plan as public; the same right
			// gates the IsPublic column and deletion of public rows.
			this.chkPublic.Enabled = Globals.LoggedInUser.CheckRight("User Can Create and Delete Public Saved Route Plans");
			this.RouteCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			this.RouteCTL.Dock = DockStyle.Fill;
			this.Panel2.Controls.Add(this.RouteCTL);
			// Assigning through the property hooks the grid's events, and it must happen before
			// LoadSavedRoutes, which reads RouteGrid.
			this.RouteGrid = this.RouteCTL.grid;
			this.RouteType = rType;
			this.ForDate = fDate;
			this.LoadSavedRoutes();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Panel1 = new Panel();
			this.UltraButton1 = new UltraButton();
			this.chkPublic = new UltraCheckEditor();
			this.txtAddress = new UltraTextEditor();
			this.UltraLabel2 = new UltraLabel();
			this.txtRouteName = new UltraTextEditor();
			this.UltraLabel1 = new UltraLabel();
			this.Panel2 = new Panel();
			this.Panel1.SuspendLayout();
			((ISupportInitialize)this.chkPublic).BeginInit();
			((ISupportInitialize)this.txtAddress).BeginInit();
			((ISupportInitialize)this.txtRouteName).BeginInit();
			this.SuspendLayout();
			Panel panel = this.Panel1;
			Control[] controlArray = new Control[] { 
				this.UltraButton1, this.chkPublic, this.txtAddress, this.UltraLabel2, this.txtRouteName, this.UltraLabel1
			};
			panel.Controls.AddRange(controlArray);
			this.Panel1.Dock = DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(727, 26);
			this.Panel1.TabIndex = 1;
			this.UltraButton1.Location = new System.Drawing.Point(682, 2);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(42, 22);
			this.UltraButton1.TabIndex = 160;
			this.UltraButton1.Text = "Save";
			this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
			this.chkPublic.Location = new System.Drawing.Point(613, 5);
			this.chkPublic.Name = "chkPublic";
			this.chkPublic.Size = new System.Drawing.Size(60, 18);
			this.chkPublic.TabIndex = 159;
			this.chkPublic.Text = "Public";
			this.txtAddress.Location = new System.Drawing.Point(348, 2);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(257, 22);
			this.txtAddress.TabIndex = 158;
			this.UltraLabel2.Location = new System.Drawing.Point(267, 6);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(75, 15);
			this.UltraLabel2.TabIndex = 157;
			this.UltraLabel2.Text = "Web Address";
			this.txtRouteName.Location = new System.Drawing.Point(48, 2);
			this.txtRouteName.Name = "txtRouteName";
			this.txtRouteName.Size = new System.Drawing.Size(213, 22);
			this.txtRouteName.TabIndex = 156;
			this.UltraLabel1.Location = new System.Drawing.Point(5, 6);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(40, 15);
			this.UltraLabel1.TabIndex = 155;
			this.UltraLabel1.Text = "Name";
			this.Panel2.Dock = DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(0, 26);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(727, 328);
			this.Panel2.TabIndex = 2;
			this.AutoScaleMode = AutoScaleMode.None;
			Control[] controlArray2 = new Control[] { this.Panel2, this.Panel1 };
			this.Controls.AddRange(controlArray2);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "LoadSavedRoute";
			this.Size = new System.Drawing.Size(727, 354);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			((ISupportInitialize)this.chkPublic).EndInit();
			((ISupportInitialize)this.txtAddress).EndInit();
			((ISupportInitialize)this.txtRouteName).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual UltraGrid RouteGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._RouteGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Handlers come off the old grid before the new one is stored, so a replaced grid
				// stops writing to the database and no handler is attached twice.
				if (this._RouteGrid != null)
				{
					this._RouteGrid.AfterCellUpdate -= new CellEventHandler(this.RouteGrid_AfterCellUpdate);
					this._RouteGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.RouteGrid_DoubleClickRow);
					this._RouteGrid.KeyDown -= new KeyEventHandler(this.RouteGrid_KeyDown);
				}
				this._RouteGrid = value;
				if (this._RouteGrid != null)
				{
					this._RouteGrid.AfterCellUpdate += new CellEventHandler(this.RouteGrid_AfterCellUpdate);
					this._RouteGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.RouteGrid_DoubleClickRow);
					this._RouteGrid.KeyDown += new KeyEventHandler(this.RouteGrid_KeyDown);
				}
			}
		}

		public void LoadSavedRoutes()
		{
			// Single quotes are doubled because the type is placed inside a quoted SQL literal; a
			// null type is treated as empty.
			string routeType = (this.RouteType ?? "").Replace("'", "''");
			// Since AND binds tighter than OR, this returns the current user's plans of this type
			// plus every public plan of this type.
			this.RouteGrid.DataSource = subs.CreateDataTable("Select * from SavedRoutePlanView where RouteType = '" + routeType + "' and userid = " + em7User.CurrentUser.UserID.ToString() + " or routetype = '" + routeType + "' and ispublic = 1");
			this.RouteCTL.GridName = "Route Plan Grid";
			this.RouteGrid.DisplayLayout.Bands[0].Columns["IsPublic"].CellActivation = Globals.LoggedInUser.CheckRight("User Can Create and Delete Public Saved Route Plans") ? Activation.AllowEdit : Activation.NoEdit;
			this.RouteGrid.DisplayLayout.Bands[0].Columns["IsPublic"].CellClickAction = CellClickAction.Edit;
			this.RouteGrid.DisplayLayout.Bands[0].Columns["RouteName"].CellActivation = Activation.AllowEdit;
			this.RouteGrid.DisplayLayout.Bands[0].Columns["RouteName"].CellClickAction = CellClickAction.EditAndSelectText;
		}

		private void RouteGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Cleared cells are not written back.
			if (e.Cell.Value != DBNull.Value)
			{
				SqlCommand sqlCommand = new SqlCommand();
				string columnKey = e.Cell.Column.Key;
				if (columnKey != null)
				{
					// IsPublic is sent as the raw cell value, while every other column below is
					// sent as text.
					if (columnKey == "IsPublic")
					{
						sqlCommand.CommandText = "Update SavedRoutePlans set IsPublic = @IsPublic where RoutePlanID = @RoutePlanID";
						sqlCommand.Parameters.AddWithValue("@IsPublic", e.Cell.Value);
						sqlCommand.Parameters.AddWithValue("@RoutePlanID", e.Cell.Row.Cells["RoutePlanID"].Value);
						subs.PerformUpdateQry(sqlCommand);
						return;
					}
				}
				// The edited column's key is used as the table column name, so editing RouteName
				// to "North" runs "Update SavedRoutePlans set RouteName = @Value" for that row's
				// RoutePlanID.
				sqlCommand.CommandText = "Update SavedRoutePlans set " + e.Cell.Column.Key + " = @Value where RoutePlanID = @RoutePlanID";
				sqlCommand.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
				sqlCommand.Parameters.AddWithValue("@RoutePlanID", e.Cell.Row.Cells["RoutePlanID"].Value);
				subs.PerformUpdateQry(sqlCommand);
			}
		}

		private void RouteGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			string routePlanLink = Conversions.ToString(e.Row.Cells["RoutePlanLink"].Value);
			this.RetForm.WebBrowser1.Navigate(routePlanLink);
		}

		private void RouteGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && this.RouteGrid.Selected.Rows.Count > 0)
			{
				bool canDeletePublic = Globals.LoggedInUser.CheckRight("User Can Create and Delete Public Saved Route Plans");
				// Every selected row is checked before anything is deleted, so one public row
				// blocks the whole deletion for a user without the right.
				foreach (UltraGridRow checkRow in this.RouteGrid.Selected.Rows)
				{
					object isPublic = checkRow.Cells["IsPublic"].Value;
					if (!canDeletePublic && isPublic != null && isPublic != DBNull.Value && Conversions.ToBoolean(isPublic))
					{
						Interaction.MsgBox("You do not have the right to delete public Saved Route Plans.", MsgBoxStyle.OkOnly, null);
						return;
					}
				}
				if (Interaction.MsgBox("Are you sure you want to delete the selected Saved Route Plans?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
				{
					SqlCommand sqlCommand = new SqlCommand();
					foreach (UltraGridRow row in this.RouteGrid.Selected.Rows)
					{
						sqlCommand.CommandText = "Delete from SavedRoutePlans where RoutePlanID = @RoutePlanID";
						// One command is reused for each row, so its parameters are cleared before
						// the next ID is added.
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.AddWithValue("@RoutePlanID", row.Cells["RoutePlanID"].Value);
						subs.PerformUpdateQry(sqlCommand);
					}
					// The rows are removed from the grid without a second prompt, because the user
					// has already confirmed the deletion.
					this.RouteGrid.DeleteSelectedRows(false);
				}
			}
		}

		private void UltraButton1_Click(object sender, EventArgs e)
		{
			// Nothing is saved unless both the name and the address are filled in.
			if (this.txtRouteName.TextLength > 0 && this.txtAddress.TextLength > 0)
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = "Insert SavedRoutePlans(RouteName, RoutePlanLink, UserID, ForDate, RouteType,IsPublic) VALUES(@RouteName,@RoutePlanLink,@UserID,@ForDate,@RouteType,@IsPublic)";
				sqlCommand.Parameters.AddWithValue("@RouteName", this.txtRouteName.Text);
				sqlCommand.Parameters.AddWithValue("@RoutePlanLink", this.txtAddress.Text);
				sqlCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				sqlCommand.Parameters.AddWithValue("@ForDate", this.ForDate);
				sqlCommand.Parameters.AddWithValue("@RouteType", this.RouteType ?? "");
				// CheckState converts to 0 for unchecked, 1 for checked and 2 for indeterminate.
				sqlCommand.Parameters.AddWithValue("@IsPublic", Conversions.ToInteger(this.chkPublic.CheckState));
				subs.PerformUpdateQry(sqlCommand);
				// The grid is reloaded from the database rather than given a new row, so the new
				// plan shows with its generated ID.
				this.LoadSavedRoutes();
				this.txtRouteName.Text = "";
				this.txtAddress.Text = "";
			}
		}

		private IContainer components;

		internal Panel Panel1;

		internal UltraButton UltraButton1;

		internal UltraCheckEditor chkPublic;

		internal UltraTextEditor txtAddress;

		internal UltraLabel UltraLabel2;

		internal UltraTextEditor txtRouteName;

		internal UltraLabel UltraLabel1;

		internal Panel Panel2;

		private GridTemplate RouteCTL;

		private UltraGrid _RouteGrid;

		/// <summary>
		/// Filters the listing and is stored with each new plan.
		/// </summary>
		private string RouteType;

		/// <summary>
		/// Date given to the constructor and saved with each new plan; it does not filter the
		/// listing.
		/// </summary>
		private DateTime ForDate;

		private RoutePlanner RetForm;
	}
}
