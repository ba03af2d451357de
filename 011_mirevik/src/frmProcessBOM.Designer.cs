using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class frmProcessBOM : XtraForm
	{
		private IContainer components;

		internal SimpleButton btnProcess;

		internal CheckEdit chkRemember;

		internal CheckEdit chkDoNotProcessZeroPrice;

		internal CheckEdit chkDoNotGroup;

		internal RadioGroup OptProcessBy;

		internal LayoutControl frmProcessBOMLayoutControl1ConvertedLayout;

		internal LayoutControlGroup LayoutControlGroup1;

		internal LayoutControlItem LayoutControlItem1;

		internal LayoutControlItem LayoutControlItem2;

		internal LayoutControlItem LayoutControlItem3;

		internal LayoutControlItem LayoutControlItem4;

		internal LayoutControlItem LayoutControlItem5;

		internal EmptySpaceItem EmptySpaceItem1;

		private int ProjectOrderID;

		private int ProjectID;

		private int ProjectQuoteID;

		private bool DeleteAll;

		private int CDivID;

		public decimal GST;

		public decimal PST;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
			this.frmProcessBOMLayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
			this.OptProcessBy = new DevExpress.XtraEditors.RadioGroup();
			this.chkRemember = new DevExpress.XtraEditors.CheckEdit();
			this.chkDoNotProcessZeroPrice = new DevExpress.XtraEditors.CheckEdit();
			this.chkDoNotGroup = new DevExpress.XtraEditors.CheckEdit();
			this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.frmProcessBOMLayoutControl1ConvertedLayout)).BeginInit();
			this.frmProcessBOMLayoutControl1ConvertedLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.OptProcessBy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRemember.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDoNotProcessZeroPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDoNotGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnProcess
			// 
			this.btnProcess.Location = new System.Drawing.Point(329, 322);
			this.btnProcess.Name = "btnProcess";
			this.btnProcess.Size = new System.Drawing.Size(98, 32);
			this.btnProcess.StyleController = this.frmProcessBOMLayoutControl1ConvertedLayout;
			this.btnProcess.TabIndex = 373;
			this.btnProcess.Text = "Process";
			this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
			// 
			// frmProcessBOMLayoutControl1ConvertedLayout
			// 
			this.frmProcessBOMLayoutControl1ConvertedLayout.Controls.Add(this.OptProcessBy);
			this.frmProcessBOMLayoutControl1ConvertedLayout.Controls.Add(this.btnProcess);
			this.frmProcessBOMLayoutControl1ConvertedLayout.Controls.Add(this.chkRemember);
			this.frmProcessBOMLayoutControl1ConvertedLayout.Controls.Add(this.chkDoNotProcessZeroPrice);
			this.frmProcessBOMLayoutControl1ConvertedLayout.Controls.Add(this.chkDoNotGroup);
			this.frmProcessBOMLayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.frmProcessBOMLayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
			this.frmProcessBOMLayoutControl1ConvertedLayout.Name = "frmProcessBOMLayoutControl1ConvertedLayout";
			this.frmProcessBOMLayoutControl1ConvertedLayout.Root = this.LayoutControlGroup1;
			this.frmProcessBOMLayoutControl1ConvertedLayout.Size = new System.Drawing.Size(434, 362);
			this.frmProcessBOMLayoutControl1ConvertedLayout.TabIndex = 374;
			// 
			// OptProcessBy
			// 
			this.OptProcessBy.Location = new System.Drawing.Point(7, 51);
			this.OptProcessBy.Name = "OptProcessBy";
			this.OptProcessBy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.OptProcessBy.Properties.Appearance.Options.UseBackColor = true;
			this.OptProcessBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.OptProcessBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("LineItem", "Line Item / Hybrid Phase"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("Phase", "Phase")});
			this.OptProcessBy.Size = new System.Drawing.Size(420, 171);
			this.OptProcessBy.StyleController = this.frmProcessBOMLayoutControl1ConvertedLayout;
			this.OptProcessBy.TabIndex = 369;
			this.OptProcessBy.EditValueChanged += new System.EventHandler(this.OptProcessBy_EditValueChanged);
			// 
			// chkRemember
			// 
			this.chkRemember.Location = new System.Drawing.Point(7, 290);
			this.chkRemember.Name = "chkRemember";
			this.chkRemember.Properties.Caption = "Remember My Settings";
			this.chkRemember.Size = new System.Drawing.Size(420, 28);
			this.chkRemember.StyleController = this.frmProcessBOMLayoutControl1ConvertedLayout;
			this.chkRemember.TabIndex = 372;
			// 
			// chkDoNotProcessZeroPrice
			// 
			this.chkDoNotProcessZeroPrice.Location = new System.Drawing.Point(7, 258);
			this.chkDoNotProcessZeroPrice.Name = "chkDoNotProcessZeroPrice";
			this.chkDoNotProcessZeroPrice.Properties.Caption = "Leave Zero Price Items Off Of Order";
			this.chkDoNotProcessZeroPrice.Size = new System.Drawing.Size(420, 28);
			this.chkDoNotProcessZeroPrice.StyleController = this.frmProcessBOMLayoutControl1ConvertedLayout;
			this.chkDoNotProcessZeroPrice.TabIndex = 371;
			// 
			// chkDoNotGroup
			// 
			this.chkDoNotGroup.Location = new System.Drawing.Point(7, 226);
			this.chkDoNotGroup.Name = "chkDoNotGroup";
			this.chkDoNotGroup.Properties.Caption = "Separate Parts By Phase";
			this.chkDoNotGroup.Size = new System.Drawing.Size(420, 28);
			this.chkDoNotGroup.StyleController = this.frmProcessBOMLayoutControl1ConvertedLayout;
			this.chkDoNotGroup.TabIndex = 370;
			// 
			// LayoutControlGroup1
			// 
			this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.LayoutControlGroup1.GroupBordersVisible = false;
			this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlItem1,
				this.LayoutControlItem2,
				this.LayoutControlItem3,
				this.LayoutControlItem4,
				this.LayoutControlItem5,
				this.EmptySpaceItem1});
			this.LayoutControlGroup1.Name = "LayoutControlGroup1";
			this.LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 6, 6);
			this.LayoutControlGroup1.Size = new System.Drawing.Size(434, 362);
			this.LayoutControlGroup1.TextVisible = false;
			// 
			// LayoutControlItem1
			// 
			this.LayoutControlItem1.Control = this.OptProcessBy;
			this.LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItem1.Name = "OptProcessByitem";
			this.LayoutControlItem1.Size = new System.Drawing.Size(424, 218);
			this.LayoutControlItem1.Text = "Process Bill of Materials onto selected Order Entry record\r\nusing this method:";
			this.LayoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
			this.LayoutControlItem1.TextSize = new System.Drawing.Size(401, 38);
			// 
			// LayoutControlItem2
			// 
			this.LayoutControlItem2.Control = this.btnProcess;
			this.LayoutControlItem2.Location = new System.Drawing.Point(322, 314);
			this.LayoutControlItem2.Name = "btnProcessitem";
			this.LayoutControlItem2.Size = new System.Drawing.Size(102, 36);
			this.LayoutControlItem2.TextVisible = false;
			// 
			// LayoutControlItem3
			// 
			this.LayoutControlItem3.Control = this.chkRemember;
			this.LayoutControlItem3.Location = new System.Drawing.Point(0, 282);
			this.LayoutControlItem3.Name = "chkRememberitem";
			this.LayoutControlItem3.Size = new System.Drawing.Size(424, 32);
			this.LayoutControlItem3.TextVisible = false;
			// 
			// LayoutControlItem4
			// 
			this.LayoutControlItem4.Control = this.chkDoNotProcessZeroPrice;
			this.LayoutControlItem4.Location = new System.Drawing.Point(0, 250);
			this.LayoutControlItem4.Name = "chkDoNotProcessZeroPriceitem";
			this.LayoutControlItem4.Size = new System.Drawing.Size(424, 32);
			this.LayoutControlItem4.TextVisible = false;
			// 
			// LayoutControlItem5
			// 
			this.LayoutControlItem5.Control = this.chkDoNotGroup;
			this.LayoutControlItem5.Location = new System.Drawing.Point(0, 218);
			this.LayoutControlItem5.Name = "chkDoNotGroupitem";
			this.LayoutControlItem5.Size = new System.Drawing.Size(424, 32);
			this.LayoutControlItem5.TextVisible = false;
			// 
			// EmptySpaceItem1
			// 
			this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 314);
			this.EmptySpaceItem1.Name = "EmptySpaceItem1";
			this.EmptySpaceItem1.Size = new System.Drawing.Size(322, 36);
			// 
			// frmProcessBOM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(434, 362);
			this.Controls.Add(this.frmProcessBOMLayoutControl1ConvertedLayout);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmProcessBOM";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Process Bill of Materials";
			this.Load += new System.EventHandler(this.frmProcessBOM_Load);
			((System.ComponentModel.ISupportInitialize)(this.frmProcessBOMLayoutControl1ConvertedLayout)).EndInit();
			this.frmProcessBOMLayoutControl1ConvertedLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.OptProcessBy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRemember.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDoNotProcessZeroPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDoNotGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
		}

		public frmProcessBOM(int POrderID, int ProjID, int PQuoteID, int CorpDivID, bool DelAll)
		{
			InitializeComponent();
			ProjectOrderID = POrderID;
			ProjectID = ProjID;
			ProjectQuoteID = PQuoteID;
			CDivID = CorpDivID;
			DeleteAll = DelAll;
		}

		private void frmProcessBOM_Load(object sender, EventArgs e)
		{
			chkDoNotGroup.Checked = subs.GetRegistryString("emanage", "Startup", "DoNotGroup", "1") == "1";
			chkDoNotProcessZeroPrice.Checked = subs.GetRegistryString("emanage", "Startup", "NoZerosProcessed", "1") == "1";
		}

		private void btnProcess_Click(object sender, EventArgs e)
		{
			if (chkRemember.Checked)
			{
				subs.SaveRegistryString("emanage", "StartUp", "DoNotGroup", chkDoNotGroup.Checked ? "1" : "0");
				subs.SaveRegistryString("emanage", "StartUp", "NoZerosProcessed", chkDoNotProcessZeroPrice.Checked ? "1" : "0");
			}
			subs.AddNewPartsToQuoteByProject(ProjectID);
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Functions.DefTaxableTaxCode, "", TextCompare: false) == 0)
			{
				Functions.DefTaxableTaxCode = "Tax";
			}
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Functions.DefNonTaxableTaxCode, "", TextCompare: false) == 0)
			{
				Functions.DefNonTaxableTaxCode = "Non";
			}
			sqlCommand.CommandText = "Select count(BOMItemID) from  ProjectBOMItems where ProjectOptionID In (select ProjectOptionID from projectQuotesView2 where QuoteID = " + ProjectQuoteID + ") and ProjectOrderID is null and VendorCommission is not null";
			short commissionItemCount = Conversions.ToShort(sqlCommand.ExecuteScalar());
			sqlCommand.CommandText = "Select count(ProjectPhaseID) from  ProjectPhases where ProjectOptionID In (select ProjectOptionID from projectQuotesView2 where QuoteID = " + ProjectQuoteID + ") and PhaseQty > 0 and PhaseUOM is null";
			short phasesWithoutUom = Conversions.ToShort(sqlCommand.ExecuteScalar());
			if (phasesWithoutUom > 0)
			{
				Interaction.MsgBox("You have at least one phase associated with the chosen quote that is setup as a hybrid phase, but has no Phase UOM. Please correct and try again", MsgBoxStyle.Critical);
				sqlConnection.Close();
				return;
			}
			if (DeleteAll)
			{
				sqlCommand.CommandText = "Delete from ProjectOrderItems where ProjectOrderID = " + ProjectOrderID;
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = "Update ProjectBOMItems set ProjectOrderID = null where ProjectOrderID = " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = "Delete from ProjectOrderItemAccount where ProjectOrderID = " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();
			}
			if (chkDoNotProcessZeroPrice.Checked)
			{
				sqlCommand.CommandText = "Update ProjectBOMItems set ProjectOrderID = " + Conversions.ToString(ProjectOrderID) + " where BOMItemID in (select BOMItemID from ProcBOMNew where projectQuoteid = " + Conversions.ToString(ProjectQuoteID) + "  and (taxedTotal = 0 or qty2 = 0)) and ProjectOrderID is null";
				sqlCommand.ExecuteNonQuery();
			}
			if (!em7User.CurrentUser.UseGST)
			{
				sqlCommand.CommandText = "InsertLineItemsToOrderItemAccountNoLump " + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID) + ",@TaxableTaxCode,@NonTaxableTaxCode";
			}
			else
			{
				sqlCommand.CommandText = "InsertLineItemsToOrderItemAccountCN " + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID) + ",@TaxableTaxCode,@NonTaxableTaxCode";
			}
			sqlCommand.Parameters.AddWithValue("@TaxableTaxCode", Functions.DefTaxableTaxCode);
			sqlCommand.Parameters.AddWithValue("@NonTaxableTaxCode", Functions.DefNonTaxableTaxCode);
			sqlCommand.ExecuteNonQuery();
			sqlCommand.Parameters.Clear();
			if (Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(OptProcessBy.EditValue, "LineItem", TextCompare: false)))
			{
				if (commissionItemCount == 0)
				{
					if (chkDoNotProcessZeroPrice.Checked)
					{
						sqlCommand.CommandText = "ProcessBOMLinePhaseWithSortingV7NoZeros " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
					}
					else
					{
						sqlCommand.CommandText = "ProcessBOMLinePhaseWithSortingV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
					}
					sqlCommand.ExecuteNonQuery();
					if (chkDoNotGroup.Checked)
					{
						sqlCommand.CommandText = "ProcessBOMLineItemWithSortingV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "ProcessBOMLineItemWithSortingV7NoGrouping " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
						sqlCommand.ExecuteNonQuery();
					}
				}
				else
				{
					if (em7User.CurrentUser.UseGST)
					{
						sqlCommand.CommandText = "ProcessBOMVendorCommissionCN " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
					}
					else
					{
						sqlCommand.CommandText = "ProcessBOMVendorCommissionV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
					}
					sqlCommand.ExecuteNonQuery();
					if (chkDoNotProcessZeroPrice.Checked)
					{
						sqlCommand.CommandText = "ProcessBOMLinePhaseWithSortingV7NoZeros " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
					}
					else
					{
						sqlCommand.CommandText = "ProcessBOMLinePhaseWithSortingV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
					}
					sqlCommand.ExecuteNonQuery();
					if (chkDoNotGroup.Checked)
					{
						sqlCommand.CommandText = "ProcessBOMLineItemWithSortingV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "ProcessBOMLineItemWithSortingV7NoGrouping " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
						sqlCommand.ExecuteNonQuery();
					}
				}
				sqlCommand.CommandText = "UpdateOrderItemAccountWithOrderItemID " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();
				sqlCommand.CommandText = "UpdateOrderItemAccountWithOrderItemIDPhase " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();
				sqlCommand.CommandText = "ImportOrderItemSifOptions " + Conversions.ToString(ProjectQuoteID);
				sqlCommand.ExecuteNonQuery();
			}
			else
			{
				if (commissionItemCount == 0)
				{
					sqlCommand.CommandText = "ProcessBOMPhaseWithSortingV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
				}
				else
				{
					sqlCommand.CommandText = "ProcessBOMPhaseVCommissionV7 " + Conversions.ToString(ProjectID) + "," + Conversions.ToString(ProjectOrderID) + "," + Conversions.ToString(ProjectQuoteID);
				}
				sqlCommand.ExecuteNonQuery();
				sqlCommand.CommandText = "UpdateOrderItemAccountWithOrderItemIDPhase " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();
			}
			if (chkDoNotProcessZeroPrice.Checked)
			{
				sqlCommand.CommandText = "Update ProjectBOMItems Set ProjectOrderID = Null where BOMItemID In (Select BOMItemID from ProcBOMNew where projectQuoteid = " + Conversions.ToString(ProjectQuoteID) + "  And taxedTotal = 0) And ProjectOrderID = " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();
			}
			SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand3 = new SqlCommand("", sqlConnection2);
			sqlConnection2.Open();
			sqlCommand.CommandText = "Select isnull(UseProjectTypesForQBAccounts,0), isnull(QBSalesTax,0) from CorporateDivision where CorporateDivisionID = (Select CorporateDivisionID from ProjectOrderEntry where ProjectOrderID = " + Conversions.ToString(ProjectOrderID) + ")";
			bool qbSalesTax = false;
			bool useProjectTypes = false;
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				qbSalesTax = Conversions.ToBoolean(sqlDataReader[1]);
				useProjectTypes = Conversions.ToBoolean(sqlDataReader[0]);
			}
			sqlDataReader.Close();
			sqlCommand.CommandText = "Select Count(ProjectPhaseID) from projectphases where ProjectPhaseID In (Select projectphaseid from projectquotephases where projectquoteid = " + Conversions.ToString(ProjectQuoteID) + ") And phaseQty > 0 And projectphaseID In (Select distinct projectphaseID from projectbomitems where projectorderID = " + Conversions.ToString(ProjectOrderID) + ")";
			short num3 = Conversions.ToShort(sqlCommand.ExecuteScalar());
			if (useProjectTypes)
			{
				sqlCommand.CommandText = "update ProjectOrderItemAccount Set AccountID = (Select AccountID from CorporateDivisionDropDownListItemView2 where CorporateDivisionID = " + Conversions.ToString(CDivID) + " And DropDownListText = 'Project Types' and DropDownListItemText = (select ProjectType from Projects where ProjectID = " + Conversions.ToString(ProjectID) + ")) where ProjectOrderID = " + Conversions.ToString(ProjectOrderID);
				sqlCommand.ExecuteNonQuery();
			}
			if (commissionItemCount > 0)
			{
				if (em7User.CurrentUser.UseGST)
				{
					sqlCommand.CommandText = "Select LineTotal, CompanyID, AccountID, ProjectOrderLineItemID, GSTTaxRate, GSThstTaxAccountID, BookingCredit from VendorCommissionQBViewCN where ProjectOrderID = " + Conversions.ToString(ProjectOrderID) + " and CompanyID is not null";
					sqlDataReader = sqlCommand.ExecuteReader();
					while (sqlDataReader.Read())
					{
						sqlCommand3.CommandText = "INSERT INTO ProjectOrderItemAccount (ProjectOrderID, AccountID, Amount, Taxable, ProjectOrderItemID, GSTTaxRate, GSTHSTTaxAccountID, BookingCredit, VendorID) VALUES (@ProjectOrderID, @AccountID, @Amount, 1, @ProjectOrderItemID, @GSTTaxRate, @GSTHSTTaxAccountID, @BookingCredit, @VendorID)";
						sqlCommand3.Parameters.Clear();
						sqlCommand3.Parameters.AddWithValue("@ProjectOrderID", ProjectOrderID);
						sqlCommand3.Parameters.AddWithValue("@AccountID", sqlDataReader["AccountID"]);
						sqlCommand3.Parameters.AddWithValue("@Amount", sqlDataReader[0]);
						sqlCommand3.Parameters.AddWithValue("@ProjectOrderItemID", sqlDataReader["ProjectOrderLineItemID"]);
						sqlCommand3.Parameters.AddWithValue("@GSTTaxRate", sqlDataReader["GSTTaxRate"]);
						sqlCommand3.Parameters.AddWithValue("@GSTHSTTaxAccountID", sqlDataReader["GSTHSTTaxAccountID"]);
						sqlCommand3.Parameters.AddWithValue("@BookingCredit", sqlDataReader["BookingCredit"]);
						sqlCommand3.Parameters.AddWithValue("@VendorID", sqlDataReader["CompanyID"]);
						sqlCommand3.ExecuteNonQuery();
					}
					sqlDataReader.Close();
				}
				else
				{
					sqlCommand.CommandText = "Select LineTotal, CompanyID, AccountID, ProjectOrderLineItemID, BookingCredit from VendorCommissionQBView where ProjectOrderID = " + Conversions.ToString(ProjectOrderID) + " and CompanyID is not null";
					sqlDataReader = sqlCommand.ExecuteReader();
					while (sqlDataReader.Read())
					{
						sqlCommand3.CommandText = "INSERT INTO ProjectOrderItemAccount (ProjectOrderID, AccountID, Amount, Taxable, ProjectOrderItemID, BookingCredit, VendorID) VALUES (@ProjectOrderID, @AccountID, @Amount, 0, @ProjectOrderItemID, @BookingCredit, @VendorID)";
						sqlCommand3.Parameters.Clear();
						sqlCommand3.Parameters.AddWithValue("@ProjectOrderID", ProjectOrderID);
						sqlCommand3.Parameters.AddWithValue("@AccountID", sqlDataReader["AccountID"]);
						sqlCommand3.Parameters.AddWithValue("@Amount", sqlDataReader[0]);
						sqlCommand3.Parameters.AddWithValue("@ProjectOrderItemID", sqlDataReader["ProjectOrderLineItemID"]);
						sqlCommand3.Parameters.AddWithValue("@BookingCredit", sqlDataReader["BookingCredit"]);
						sqlCommand3.Parameters.AddWithValue("@VendorID", sqlDataReader["CompanyID"]);
						sqlCommand3.ExecuteNonQuery();
					}
					sqlDataReader.Close();
				}
			}
			sqlConnection2.Close();
			if (em7User.CurrentUser.UseGST)
			{
				sqlCommand.CommandText = "Update ProjectOrderItems set GSTTaxRate = @GST, PSTTaxRate = @PST where ProjectOrderID = " + Conversions.ToString(ProjectOrderID) + " and Tax <> 0";
				sqlCommand.Parameters.AddWithValue("@GST", GST);
				sqlCommand.Parameters.AddWithValue("@PST", PST);
				sqlCommand.ExecuteNonQuery();
				sqlCommand.Parameters.Clear();
				sqlCommand.CommandText = "Update ProjectOrderItems set Tax = GSTTax + PSTTax where ProjectOrderID = " + Conversions.ToString(ProjectOrderID) + " and Tax <> 0";
				sqlCommand.ExecuteNonQuery();
			}
			sqlCommand.CommandText = "UpdateBookingCreditOrder " + Conversions.ToString(ProjectOrderID);
			sqlCommand.ExecuteNonQuery();
			sqlConnection.Close();
			Close();
		}

		private void OptProcessBy_EditValueChanged(object sender, EventArgs e)
		{
			if (OptProcessBy.EditValue?.ToString() == "LineItem")
			{
				chkDoNotGroup.Visible = true;
				chkDoNotProcessZeroPrice.Visible = true;
				chkDoNotGroup.Checked = subs.GetRegistryString("emanage", "Startup", "DoNotGroup", "1") == "1";
				chkDoNotProcessZeroPrice.Checked = subs.GetRegistryString("emanage", "Startup", "NoZerosProcessed", "0") == "1";
			}
			else
			{
				chkDoNotGroup.Checked = false;
				chkDoNotProcessZeroPrice.Checked = false;
				chkDoNotGroup.Visible = false;
				chkDoNotProcessZeroPrice.Visible = false;
			}
		}
	}
}
