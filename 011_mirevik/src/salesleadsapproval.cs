/*
 * Lets a user approve pending sales leads and assign them to a salesperson. It shows two grids:
 * one with salespeople lead distribution, filled from SalesPeopleLeadAssignmentView, and one with
 * pending leads, filled from SalesLeadApprovalView. Below them sits a salespeople combo with an
 * Approve button. Approving takes the selected lead rows, marks them approved with the combo's
 * text as salesperson, and writes one CompanySalesPeople row per distinct company. For users of
 * customization type 2, it first deletes those companies' existing assignments. Selecting exactly
 * one lead copies its current salesperson into the combo.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	public class SalesLeadsApproval : UserControl
	{
		/// <summary>
		/// Grid host for the salespeople distribution; spGrid is its inner grid and is the target
		/// of LoadSalesPeople.
		/// </summary>
		private GridTemplate spCTL;

		private Panel _Panel3;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAssignTo;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

		private Panel _pnlPendingLeads;

		private UltraGrid spGrid;

		private GridTemplate LeadCTL;

		private UltraGrid _LeadGrid;

		private System.ComponentModel.IContainer components;

		private Panel _Panel2;

		private Panel _Panel1;

		private Infragistics.Win.Misc.UltraGroupBox _grpSalespeople;

		internal virtual Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboAssignTo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboAssignTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moves the Approve handler from the old combo to the new one, so the button stays
				// wired to whichever instance is assigned.
				EditorButtonEventHandler value2 = cboAssignTo_EditorButtonClick;
				if (_cboAssignTo != null)
				{
					_cboAssignTo.EditorButtonClick -= value2;
				}
				_cboAssignTo = value;
				if (_cboAssignTo != null)
				{
					_cboAssignTo.EditorButtonClick += value2;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraSplitter1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter1 = value;
			}
		}

		internal virtual Panel pnlPendingLeads
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlPendingLeads;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlPendingLeads = value;
			}
		}

		internal virtual UltraGrid LeadGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _LeadGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moves the selection handler to the assigned grid, so single-row selections keep
				// filling the combo.
				AfterSelectChangeEventHandler value2 = LeadGrid_AfterSelectChange;
				if (_LeadGrid != null)
				{
					_LeadGrid.AfterSelectChange -= value2;
				}
				_LeadGrid = value;
				if (_LeadGrid != null)
				{
					_LeadGrid.AfterSelectChange += value2;
				}
			}
		}

		public SalesLeadsApproval()
		{
			InitializeComponent();
			// Created with no DataSet; its data arrives later through LoadSalesPeople setting the
			// grid's DataSource.
			spCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			((Control)spCTL).Dock = DockStyle.Fill;
			((Control)grpSalespeople).Controls.Add((Control)spCTL);
			spGrid = spCTL.grid;
			LeadCTL = new GridTemplate((DataSet)null, "", DragRecordType.Lead);
			((Control)LeadCTL).Dock = DockStyle.Fill;
			pnlPendingLeads.Controls.Add((Control)LeadCTL);
			// Assigning through the property, not the field, is what attaches
			// LeadGrid_AfterSelectChange.
			LeadGrid = LeadCTL.grid;
			// Both loads must follow the grid assignments above, because they write to spGrid and
			// LeadGrid.
			LoadSalesPeople();
			LoadPendingLeads();
			// A property cannot be passed by ref, so the combo goes through a local. Assigning it
			// back runs the setter, which rewires the Approve handler.
			Infragistics.Win.UltraWinEditors.UltraComboEditor caller = cboAssignTo;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref caller, "Salespeople");
			cboAssignTo = caller;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraGroupBox grpSalespeople
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _grpSalespeople;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpSalespeople = value;
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinEditors.EditorButton editorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			_Panel2 = new Panel();
			_Panel3 = new Panel();
			_cboAssignTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_cboAssignTo.EditorButtonClick += cboAssignTo_EditorButtonClick;
			_UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			_UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			_Panel1 = new Panel();
			_grpSalespeople = new Infragistics.Win.Misc.UltraGroupBox();
			_pnlPendingLeads = new Panel();
			_Panel2.SuspendLayout();
			_Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_cboAssignTo).BeginInit();
			_Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_grpSalespeople).BeginInit();
			((Control)this).SuspendLayout();
			_Panel2.Controls.Add((Control)_pnlPendingLeads);
			_Panel2.Controls.Add((Control)_Panel3);
			_Panel2.Controls.Add((Control)_UltraSplitter1);
			_Panel2.Controls.Add((Control)_Panel1);
			_Panel2.Dock = DockStyle.Fill;
			_Panel2.Location = new Point(0, 0);
			_Panel2.Name = "_Panel2";
			_Panel2.Size = new Size(720, 387);
			_Panel2.TabIndex = 7;
			_Panel3.Controls.Add((Control)_cboAssignTo);
			_Panel3.Controls.Add((Control)_UltraLabel1);
			_Panel3.Dock = DockStyle.Bottom;
			_Panel3.Location = new Point(0, 357);
			_Panel3.Name = "_Panel3";
			_Panel3.Size = new Size(720, 30);
			_Panel3.TabIndex = 12;
			_cboAssignTo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			appearance.FontData.SizeInPoints = 7.75f;
			editorButton.Appearance = appearance;
			editorButton.Text = "Approve";
			_cboAssignTo.ButtonsRight.Add((EditorButtonBase)editorButton);
			_cboAssignTo.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			((Control)_cboAssignTo).Location = new Point(508, 4);
			((Control)_cboAssignTo).Name = "_cboAssignTo";
			((Control)_cboAssignTo).Size = new Size(208, 22);
			((Control)_cboAssignTo).TabIndex = 1;
			((Control)_UltraLabel1).Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			((Control)_UltraLabel1).AutoSize = true;
			((Control)_UltraLabel1).Location = new Point(368, 8);
			((Control)_UltraLabel1).Name = "_UltraLabel1";
			((Control)_UltraLabel1).Size = new Size(131, 15);
			((Control)_UltraLabel1).TabIndex = 0;
			((Control)_UltraLabel1).Text = "Assign Selected Leads To";
			((Control)_UltraSplitter1).BackColor = SystemColors.Control;
			((Control)_UltraSplitter1).Dock = DockStyle.Top;
			((Control)_UltraSplitter1).Location = new Point(0, 245);
			((Control)_UltraSplitter1).Name = "_UltraSplitter1";
			_UltraSplitter1.RestoreExtent = 245;
			((Control)_UltraSplitter1).Size = new Size(720, 6);
			((Control)_UltraSplitter1).TabIndex = 11;
			_Panel1.Controls.Add((Control)_grpSalespeople);
			_Panel1.Dock = DockStyle.Top;
			_Panel1.Location = new Point(0, 0);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new Size(720, 245);
			_Panel1.TabIndex = 10;
			((Control)_grpSalespeople).Dock = DockStyle.Fill;
			_grpSalespeople.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOutsideBorder;
			((Control)_grpSalespeople).Location = new Point(0, 0);
			((Control)_grpSalespeople).Name = "_grpSalespeople";
			((Control)_grpSalespeople).Size = new Size(720, 245);
			((Control)_grpSalespeople).TabIndex = 0;
			((Control)_grpSalespeople).Text = "Salespeople Lead Distribution";
			_grpSalespeople.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			_pnlPendingLeads.Dock = DockStyle.Fill;
			_pnlPendingLeads.Location = new Point(0, 251);
			_pnlPendingLeads.Name = "_pnlPendingLeads";
			_pnlPendingLeads.Size = new Size(720, 106);
			_pnlPendingLeads.TabIndex = 13;
			((Control)this).AccessibleDescription = "Sales Lead Approval";
			((Control)this).Controls.Add((Control)_Panel2);
			((Control)this).Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)this).Name = "SalesLeadsApproval";
			((Control)this).Size = new Size(720, 387);
			_Panel2.ResumeLayout(false);
			_Panel3.ResumeLayout(false);
			_Panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_cboAssignTo).EndInit();
			_Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_grpSalespeople).EndInit();
			((Control)this).ResumeLayout(false);
		}

		/// <summary>
		/// Replaces the grid's data with a fresh table on every call, so it also serves as a
		/// refresh after approval.
		/// </summary>
		private void LoadSalesPeople()
		{
			((UltraGridBase)spGrid).DataSource = (object)subs.CreateDataTable("SELECT * FROM SalesPeopleLeadAssignmentView");
			spCTL.GridName = "Sales Lead Distribution v7";
		}

		private void LoadPendingLeads()
		{
			((UltraGridBase)LeadGrid).DataSource = (object)subs.CreateDataTable("SELECT * FROM SalesLeadApprovalView");
			LeadCTL.GridName = "Pending Sales Leads V7";
		}

		/// <summary>
		/// Reloads both grids from their views.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadSalesPeople();
			LoadPendingLeads();
		}

		private void cboAssignTo_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			// Collects comma-terminated lead IDs, for example "12,15," for two selected rows;
			// starting from null concatenates as empty.
			string text = null;
			string companyIdList = null;
			ArrayList arrayList = new ArrayList();
			foreach (UltraGridRow row in LeadGrid.Selected.Rows)
			{
				if (row.IsDataRow)
				{
					text = Conversions.ToString(text + Conversions.ToString(Operators.ConcatenateObject(row.Cells["SalesLeadID"].Value, (object)",")));
					companyIdList = Conversions.ToString(companyIdList + Conversions.ToString(Operators.ConcatenateObject(row.Cells["CompanyID"].Value, (object)",")));
					// Companies are deduplicated here so a company with several selected leads
					// gets only one insert. The ID string in companyIdList keeps duplicates, which are
					// harmless inside the IN list.
					if (!arrayList.Contains(row.Cells["CompanyID"].Value))
					{
						arrayList.Add(row.Cells["CompanyID"].Value);
					}
				}
			}
			// A positive comparison means at least one data row was selected. Otherwise, the click
			// does nothing.
			if (Operators.CompareString(text, "", false) > 0)
			{
				// Drops the trailing comma, so "12,15," becomes "12,15" for the IN list.
				text = "UPDATE SalesLeads SET Approved = 1, SalesPerson = @SalesPerson  WHERE SalesLeadID IN (" + text.Substring(0, text.Length - 1) + ")";
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand(text, sqlConnection);
				// The assigned salesperson is the combo's displayed text, trimmed; it is reused by
				// the later inserts.
				sqlCommand.Parameters.AddWithValue("@SalesPerson", ((Control)cboAssignTo).Text.Trim());
				sqlConnection.Open();
				sqlCommand.ExecuteNonQuery();
				// Customization type 2 removes every existing salesperson link for the affected
				// companies before new ones are inserted.
				if (em7User.CurrentUser.CustomizationType == 2)
				{
					text = "DELETE FROM CompanySalesPeople WHERE CompanyID IN (" + companyIdList.Substring(0, companyIdList.Length - 1) + ")";
					sqlCommand.CommandText = text;
					sqlCommand.ExecuteNonQuery();
				}
				// Added once and reused across the loop. The command still carries @SalesPerson,
				// so each INSERT has both parameters.
				SqlParameter companyParameter = sqlCommand.Parameters.AddWithValue("@CompanyID", DBNull.Value);
				int index = 0;
				int lastCompanyIndex = arrayList.Count - 1;
				// With two distinct companies, lastCompanyIndex is 1, and the loop runs for index
				// 0 and 1.
				while (index <= lastCompanyIndex)
				{
					text = "INSERT INTO CompanySalesPeople (CompanyID, Salesperson) VALUES (@CompanyID, @SalesPerson)";
					// A null company value is sent as DBNull.
					companyParameter.Value = arrayList[index] ?? DBNull.Value;
					sqlCommand.CommandText = text;
					sqlCommand.ExecuteNonQuery();
					index++;
				}
				sqlConnection.Close();
				// Reloading removes the approved leads from the pending view and updates the
				// distribution counts.
				LoadSalesPeople();
				LoadPendingLeads();
			}
		}

		private void LeadGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// Acts only when exactly one data row is selected; multi-row or group-row selections
			// leave the combo unchanged.
			if (((SparseCollectionBase)LeadGrid.Selected.Rows).Count == 1 && LeadGrid.Selected.Rows[0].IsDataRow)
			{
				((Control)cboAssignTo).Text = Conversions.ToString(LeadGrid.Selected.Rows[0].Cells["Salesperson"].Value);
			}
		}
	}
}
