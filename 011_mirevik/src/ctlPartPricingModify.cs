/*
 * Provides a pricing panel that applies one value to every part row selected in the parts listing
 * grid when Enter is pressed in one of its editors. Each KeyDown handler opens a SQL connection,
 * reuses one SqlCommand for every selected row, and picks a stored procedure from
 * NewEst.CurrentPricingType. Percent editors are divided by 100 before sending, while currency
 * editors are sent as entered. The ProjectOptionIDs of the touched rows are gathered in bOpts.
 * Most handlers then rerun freight and auto-part quantity updates for each gathered option before
 * NewEst.ReloadRowValues refreshes the grid, so NewEst and plisting must be set first.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace mirevik
{
	[DesignerGenerated()]
	public class ctlPartPricingModify : UserControl
	{
		/// <summary>
		/// bOpts is created before InitializeComponent, and NewEst and plisting are stored after
		/// it; no handler reads them until the user presses Enter, so this order works.
		/// </summary>
		public ctlPartPricingModify(mirevikBOM nEst, ctlPartListing plist) : base()
		{
			this.bOpts = new Hashtable();
			this.InitializeComponent();
			this.Dirty = false;
			this.NewEst = nEst;
			this.plisting = plist;
		}

		/// <summary>
		/// Disposes the designer's component container, if any, and then always hands off to the
		/// base UserControl dispose.
		/// </summary>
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

		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			this.nuOptTaxRate = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.nuOptTaxRate.KeyDown += new KeyEventHandler(this.nuOptTaxRate_KeyDown);
			this.nuOptProfit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.nuOptProfit.KeyDown += new KeyEventHandler(this.nuOptProfit_KeyDown);
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.crTotalList = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.crTotalList.KeyDown += new KeyEventHandler(this.crTotalList_KeyDown);
			this.nuMFGDisc = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.nuMFGDisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nuMFGDisc_KeyDown);
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.crCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.crCost.KeyDown += new KeyEventHandler(this.crCost_KeyDown);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.nuOptCustDisc = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.nuOptCustDisc.KeyDown += new KeyEventHandler(this.nuOptCustDisc_KeyDown);
			this.nuOptMarkup = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.nuOptMarkup.KeyDown += new KeyEventHandler(this.nuOptMarkup_KeyDown);
			this.nuUseTaxRate = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.nuUseTaxRate.KeyDown += new KeyEventHandler(this.nuUseTaxRate_KeyDown);
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.lblProfitCustDisc = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.crOptSell = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.crOptSell.KeyDown += new KeyEventHandler(this.crOptSell_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.crTotalList).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.crCost).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.crOptSell).BeginInit();
			this.SuspendLayout();
			//
			//nuOptTaxRate
			//
			Appearance1.TextHAlignAsString = "Right";
			this.nuOptTaxRate.Appearance = Appearance1;
			this.nuOptTaxRate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this.nuOptTaxRate.InputMask = "{double:-2.3}";
			this.nuOptTaxRate.Location = new Point(121, 216);
			this.nuOptTaxRate.Name = "nuOptTaxRate";
			this.nuOptTaxRate.NonAutoSizeHeight = 20;
			this.nuOptTaxRate.Size = new Size(114, 20);
			this.nuOptTaxRate.TabIndex = 1176;
			//
			//nuOptProfit
			//
			Appearance2.TextHAlignAsString = "Right";
			this.nuOptProfit.Appearance = Appearance2;
			this.nuOptProfit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this.nuOptProfit.InputMask = "{double:-2.2}";
			this.nuOptProfit.Location = new Point(121, 163);
			this.nuOptProfit.Name = "nuOptProfit";
			this.nuOptProfit.NonAutoSizeHeight = 20;
			this.nuOptProfit.Size = new Size(114, 20);
			this.nuOptProfit.TabIndex = 1163;
			//
			//UltraLabel6
			//
			this.UltraLabel6.Location = new Point(4, 88);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new Size(96, 16);
			this.UltraLabel6.TabIndex = 1175;
			this.UltraLabel6.Text = "List Each";
			//
			//crTotalList
			//
			this.crTotalList.Location = new Point(121, 84);
			this.crTotalList.Name = "crTotalList";
			this.crTotalList.Size = new Size(114, 21);
			this.crTotalList.TabIndex = 1160;
			this.crTotalList.TabStop = false;
			//
			//nuMFGDisc
			//
			Appearance3.TextHAlignAsString = "Right";
			this.nuMFGDisc.Appearance = Appearance3;
			this.nuMFGDisc.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this.nuMFGDisc.InputMask = "{double:-3.2}";
			this.nuMFGDisc.Location = new Point(121, 31);
			this.nuMFGDisc.Name = "nuMFGDisc";
			this.nuMFGDisc.NonAutoSizeHeight = 20;
			this.nuMFGDisc.Size = new Size(114, 20);
			this.nuMFGDisc.TabIndex = 1156;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Location = new Point(4, 34);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new Size(81, 16);
			this.UltraLabel3.TabIndex = 1172;
			this.UltraLabel3.Text = "MFG Disc %";
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new Point(4, 8);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new Size(96, 16);
			this.UltraLabel2.TabIndex = 1171;
			this.UltraLabel2.Text = "Cost EA";
			//
			//crCost
			//
			this.crCost.Location = new Point(121, 4);
			this.crCost.Name = "crCost";
			this.crCost.Size = new Size(114, 21);
			this.crCost.TabIndex = 1155;
			this.crCost.TabStop = false;
			//
			//UltraLabel1
			//
			this.UltraLabel1.Location = new Point(4, 141);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new Size(96, 16);
			this.UltraLabel1.TabIndex = 1170;
			this.UltraLabel1.Text = "Customer Disc %";
			//
			//nuOptCustDisc
			//
			Appearance4.TextHAlignAsString = "Right";
			this.nuOptCustDisc.Appearance = Appearance4;
			this.nuOptCustDisc.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this.nuOptCustDisc.InputMask = "{double:-4.2}";
			this.nuOptCustDisc.Location = new Point(121, 137);
			this.nuOptCustDisc.Name = "nuOptCustDisc";
			this.nuOptCustDisc.NonAutoSizeHeight = 20;
			this.nuOptCustDisc.Size = new Size(114, 20);
			this.nuOptCustDisc.TabIndex = 1162;
			this.nuOptCustDisc.Text = "0.00";
			//
			//nuOptMarkup
			//
			Appearance5.TextHAlignAsString = "Right";
			this.nuOptMarkup.Appearance = Appearance5;
			this.nuOptMarkup.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this.nuOptMarkup.InputMask = "{double:-4.2}";
			this.nuOptMarkup.Location = new Point(121, 111);
			this.nuOptMarkup.Name = "nuOptMarkup";
			this.nuOptMarkup.NonAutoSizeHeight = 20;
			this.nuOptMarkup.Size = new Size(114, 20);
			this.nuOptMarkup.TabIndex = 1161;
			this.nuOptMarkup.Text = "0.00";
			//
			//nuUseTaxRate
			//
			Appearance6.TextHAlignAsString = "Right";
			this.nuUseTaxRate.Appearance = Appearance6;
			this.nuUseTaxRate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this.nuUseTaxRate.InputMask = "{double:-2.3}";
			this.nuUseTaxRate.Location = new Point(121, 57);
			this.nuUseTaxRate.Name = "nuUseTaxRate";
			this.nuUseTaxRate.NonAutoSizeHeight = 20;
			this.nuUseTaxRate.Size = new Size(114, 20);
			this.nuUseTaxRate.TabIndex = 1157;
			//
			//UltraLabel11
			//
			this.UltraLabel11.Location = new Point(4, 220);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new Size(81, 16);
			this.UltraLabel11.TabIndex = 1169;
			this.UltraLabel11.Text = "Sales Tax Rate";
			//
			//UltraLabel10
			//
			this.UltraLabel10.Location = new Point(4, 193);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new Size(102, 16);
			this.UltraLabel10.TabIndex = 1168;
			this.UltraLabel10.Text = "Pre-Tax Sale Price";
			//
			//UltraLabel9
			//
			this.UltraLabel9.Location = new Point(4, 115);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new Size(81, 16);
			this.UltraLabel9.TabIndex = 1167;
			this.UltraLabel9.Text = "Markup";
			//
			//lblProfitCustDisc
			//
			this.lblProfitCustDisc.Location = new Point(4, 167);
			this.lblProfitCustDisc.Name = "lblProfitCustDisc";
			this.lblProfitCustDisc.Size = new Size(81, 16);
			this.lblProfitCustDisc.TabIndex = 1166;
			this.lblProfitCustDisc.Text = "Profit Margin";
			this.lblProfitCustDisc.UseAppStyling = false;
			//
			//UltraLabel7
			//
			this.UltraLabel7.Location = new Point(4, 60);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new Size(81, 16);
			this.UltraLabel7.TabIndex = 1165;
			this.UltraLabel7.Text = "Use Tax Rate";
			//
			//crOptSell
			//
			this.crOptSell.Location = new Point(121, 189);
			this.crOptSell.Name = "crOptSell";
			this.crOptSell.Size = new Size(114, 21);
			this.crOptSell.TabIndex = 1164;
			//
			//ctlPartPricingModify
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.nuOptTaxRate);
			this.Controls.Add(this.nuOptProfit);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.crTotalList);
			this.Controls.Add(this.nuMFGDisc);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.crCost);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.nuOptCustDisc);
			this.Controls.Add(this.nuOptMarkup);
			this.Controls.Add(this.nuUseTaxRate);
			this.Controls.Add(this.UltraLabel11);
			this.Controls.Add(this.UltraLabel10);
			this.Controls.Add(this.UltraLabel9);
			this.Controls.Add(this.lblProfitCustDisc);
			this.Controls.Add(this.UltraLabel7);
			this.Controls.Add(this.crOptSell);
			this.Name = "ctlPartPricingModify";
			this.Size = new Size(239, 239);
			((System.ComponentModel.ISupportInitialize)this.crTotalList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.crCost).EndInit();
			((System.ComponentModel.ISupportInitialize)this.crOptSell).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// These editors and labels are created, placed and wired to their KeyDown handlers in
		/// InitializeComponent; the nu* editors edit doubles and the cr* editors edit currency.
		/// </summary>
		internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nuOptTaxRate;
		internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nuOptProfit;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor crTotalList;
		internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nuMFGDisc;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor crCost;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nuOptCustDisc;
		internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nuOptMarkup;
		internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nuUseTaxRate;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
		internal Infragistics.Win.Misc.UltraLabel lblProfitCustDisc;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor crOptSell;
		/// <summary>
		/// Supplies the pricing type that selects each stored procedure, the DirectBill flag, the
		/// freight part methods and the listing that is reloaded after an update; the handlers fail
		/// if it is null.
		/// </summary>
		public mirevikBOM NewEst = null;
		private string gCriteria;
		public string Criteria
		{
			get
			{
				return this.gCriteria;
			}
			set
			{
				this.gCriteria = value;
			}
		}
		private decimal OldCustDisc;
		private decimal OldMarkup;
		private decimal OldMargin;
		private decimal oldUseTaxRate;
		private decimal oldSTaxRate;
		private decimal oldMFGDisc;
		/// <summary>
		/// Source of the selected grid rows that every handler updates, and of the calc manager
		/// that crOptSell_KeyDown suspends.
		/// </summary>
		public ctlPartListing plisting;
		public bool Dirty;
		/// <summary>
		/// Set of ProjectOptionIDs touched by an update, stored with each ID as both key and value,
		/// so an option shared by many selected rows is refreshed once.
		/// </summary>
		private Hashtable bOpts;

		/// <summary>
		/// The same SqlCommand is reused for each row, so old parameters are cleared first; null
		/// IDs or values become DBNull, and a null user name becomes an empty string.
		/// </summary>
		private void SetCommandParameters(System.Data.SqlClient.SqlCommand comm, object bomItemID, object value)
		{
			comm.Parameters.Clear();
			comm.Parameters.AddWithValue("@BOMItemID", bomItemID ?? DBNull.Value);
			comm.Parameters.AddWithValue("@Value", value ?? DBNull.Value);
			comm.Parameters.AddWithValue("@UserName", (object)em7User.CurrentUser.FullName ?? string.Empty);
		}

		/// <summary>
		/// Sets the pre-tax sale price of each selected row, using a stored procedure that depends
		/// on the pricing type.
		/// </summary>
		private void crOptSell_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Grid calculations stay suspended while rows are written and reloaded, and resume
				// only after the reload at the end.
				this.plisting.PartsListing.UltraCalcManager1.SuspendCalc();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					// The pricing type does not change during the loop, so every row gets the same
					// procedure; an unknown type leaves CommandText empty and nothing is run.
					switch (NewEst.CurrentPricingType ?? "")
					{
						case "Lump Sum Sale":
							// For the two lump sum types, a zero price is sent as the literal .001
							// in place of @Value; a 0 entry therefore stores .001, while 25 stores
							// 25.
							if (this.crOptSell.Value == 0)
							{
								comm.CommandText = "UpdateSalePriceaRedesign @BOMItemID,.001,@UserName";
							}
							else
							{
								comm.CommandText = "UpdateSalePriceaRedesign @BOMItemID,@Value,@UserName";
							}
							break;

						case "Lump Sum Sale + Tax":
							if (this.crOptSell.Value == 0)
							{
								comm.CommandText = "UpdateSalePrice3aRedesign @BOMItemID,.001,@UserName";
							}
							else
							{
								comm.CommandText = "UpdateSalePrice3aRedesign @BOMItemID,@Value,@UserName";
							}
							break;

						// The discount and markup types pass the entered price straight through,
						// zero included.
						case "Discount From List":
							comm.CommandText = "UpdateSalePrice2aRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Markup":
							comm.CommandText = "UpdateSalePrice4aRedesign @BOMItemID,@Value,@UserName";
							break;
					}

					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, this.crOptSell.Value);

					// A positive compare with the empty string means CommandText is non-empty,
					// that is, a known pricing type set a procedure.
					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					// IDs are added here without clearing bOpts first, and this handler does not
					// read them; crCost_KeyDown, which does not clear bOpts either, will also
					// refresh them.
					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				// This check uses the CommandText left by the last row. Only the grid's ActiveRow
				// option gets its auto-part quantities updated, and no freight parts are touched
				// here.
				if (string.Compare(comm.CommandText, "", false) > 0)
				{
					subs.UpdateAllAutoPartQtys(Conversions.ToInteger(this.plisting.PartsListingGrid.ActiveRow.Cells["ProjectOptionID"].Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					this.NewEst.pListing.runAfterExitEditMode = true;
					this.NewEst.ReloadRowValues();
				}
				this.plisting.PartsListing.UltraCalcManager1.ResumeCalc();
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Sets the customer discount of each selected row through a single procedure, whatever the
		/// pricing type.
		/// </summary>
		private void nuOptCustDisc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Clears the options left by an earlier press, so only rows touched now are
				// refreshed below.
				this.bOpts.Clear();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					comm.CommandText = "UpdateCustomerDiscount2aRedesign @BOMItemID,@Value,@UserName";
					// The percent is sent as a fraction: an entry of 12.5 is sent as 0.125.
					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, Operators.DivideObject(this.nuOptCustDisc.Value, 100));

					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				// For each distinct option, freight parts are added and then removed, and then its
				// auto-part quantities are recalculated under the current pricing settings.
				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				// The flag is set before ReloadRowValues, so the listing's after-edit logic runs
				// as part of the reload.
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}

		/// <summary>
		/// Sets the markup of each selected row. Each pricing type maps to its own markup
		/// procedure, and the entered percent is divided by 100.
		/// </summary>
		private void nuOptMarkup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.bOpts.Clear();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					switch (NewEst.CurrentPricingType ?? "")
					{
						case "Lump Sum Sale":
							comm.CommandText = "UpdateMarkupRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Lump Sum Sale + Tax":
							comm.CommandText = "UpdateMarkup3Redesign @BOMItemID,@Value,@UserName";
							break;

						case "Discount From List":
							comm.CommandText = "UpdateMarkup2Redesign @BOMItemID,@Value,@UserName";
							break;

						case "Markup":
							comm.CommandText = "UpdateMarkup6Redesign @BOMItemID,@Value,@UserName";
							break;
					}

					// An entry of 35 is sent as 0.35. With an unknown pricing type no procedure
					// runs, but the options are still refreshed and the grid reloaded.
					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, Operators.DivideObject(this.nuOptMarkup.Value, 100));

					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}

		/// <summary>
		/// Sets the sales tax rate of each selected row from nuOptTaxRate, divided by 100.
		/// </summary>
		private void nuOptTaxRate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.bOpts.Clear();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					switch (NewEst.CurrentPricingType ?? "")
					{
						// Both lump sum types share one tax rate procedure; the discount and
						// markup types each use their own.
						case "Lump Sum Sale + Tax":
						case "Lump Sum Sale":
							comm.CommandText = "UpdateTaxRate3aRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Discount From List":
							comm.CommandText = "UpdateTaxRate2aRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Markup":
							comm.CommandText = "UpdateTaxRate4aRedesign @BOMItemID,@Value,@UserName";
							break;
					}

					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, Operators.DivideObject(this.nuOptTaxRate.Value, 100));

					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}

		/// <summary>
		/// Sets the profit margin of each selected row through a single procedure, whatever the
		/// pricing type; 20 is sent as 0.20.
		/// </summary>
		private void nuOptProfit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.bOpts.Clear();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					comm.CommandText = "UpdateProfitMarginaRedesign @BOMItemID,@Value,@UserName";
					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, Operators.DivideObject(this.nuOptProfit.Value, 100));

					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}

		/// <summary>
		/// Sets the use tax rate of each selected row. The entered value is divided by 100, so 6.25
		/// is sent as 0.0625.
		/// </summary>
		private void nuUseTaxRate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.bOpts.Clear();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					// Both lump sum types share one procedure. If no branch matches, CommandText
					// keeps its empty start value and the row is skipped, though its option is
					// still gathered.
					if (this.NewEst.CurrentPricingType == "Lump Sum Sale" | this.NewEst.CurrentPricingType == "Lump Sum Sale + Tax")
					{
						comm.CommandText = "UpdateTaxRateaRedesign @BOMItemID,@Value,@UserName";
					}
					else if (this.NewEst.CurrentPricingType == "Discount From List")
					{
						comm.CommandText = "UpdateTaxRateaDiscountRedesign @BOMItemID,@Value,@UserName";
					}
					else if (this.NewEst.CurrentPricingType == "Markup")
					{
						comm.CommandText = "UpdateTaxRateaMarkupRedesign @BOMItemID,@Value,@UserName";
					}

					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, Operators.DivideObject(this.nuUseTaxRate.Value, 100));

					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}

		/// <summary>
		/// Sets the list price of each selected row to the value as entered.
		/// </summary>
		private void crTotalList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.bOpts.Clear();
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					switch (NewEst.CurrentPricingType ?? "")
					{
						case "Lump Sum Sale":
							comm.CommandText = "UpdateListaRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Lump Sum Sale + Tax":
							comm.CommandText = "UpdateList3aRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Discount From List":
							// Under Discount From List, a zero or negative list price is rejected:
							// a message box is shown and the handler returns without reloading.
							if (this.crTotalList.Value > 0)
							{
								comm.CommandText = "UpdateList2aRedesign @BOMItemID,@Value,@UserName";
							}
							else
							{
								Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + "\r\n" + "\r\n" + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
								// The value and pricing type are the same for every row, so this
								// return happens on the first row, before any list update is run.
								return;
							}
							break;

						case "Markup":
							comm.CommandText = "UpdateList4aRedesign @BOMItemID,@Value,@UserName";
							break;
					}

					// The currency value is passed unscaled, unlike the percent editors.
					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, this.crTotalList.Value);

					if (string.Compare(comm.CommandText, "", false) > 0)
						comm.ExecuteNonQuery();

					if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
						this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
				}
				c.Close();

				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}

		/// <summary>
		/// Sets the manufacturer discount of each selected row. An empty editor (DBNull) makes the
		/// whole press do nothing: nothing is written, nothing is refreshed and nothing is
		/// reloaded.
		/// </summary>
		private void nuMFGDisc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if (this.nuMFGDisc.Value != DBNull.Value)
				{
					this.bOpts.Clear();
					System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
					System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
					c.Open();
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
					{
						switch (NewEst.CurrentPricingType ?? "")
						{
							case "Lump Sum Sale":
								comm.CommandText = "UpdateMfgDiscountaRedesign @BOMItemID,@Value,@UserName";
								break;

							case "Lump Sum Sale + Tax":
								comm.CommandText = "UpdateMfgDiscount3aRedesign @BOMItemID,@Value,@UserName";
								break;

							case "Discount From List":
								comm.CommandText = "UpdateMfgDiscount2aRedesign @BOMItemID,@Value,@UserName";
								break;

							case "Markup":
								comm.CommandText = "UpdateMfgDiscount4aRedesign @BOMItemID,@Value,@UserName";
								break;
						}

						// 40 is sent as 0.40; each pricing type has its own procedure.
						this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, Operators.DivideObject(this.nuMFGDisc.Value, 100));

						if (string.Compare(comm.CommandText, "", false) > 0)
							comm.ExecuteNonQuery();

						if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
							this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
					}
					c.Close();

					if (this.bOpts.Count > 0)
					{
						var enumOpts = this.bOpts.GetEnumerator();
						while (enumOpts.MoveNext())
						{
							this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
							this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
							subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
						}
					}
					this.NewEst.pListing.runAfterExitEditMode = true;
					this.NewEst.ReloadRowValues();
				}
			}
		}

		/// <summary>
		/// Sets the unit cost of each selected row to the value as entered, using a procedure
		/// chosen by the pricing type.
		/// </summary>
		private void crCost_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// bOpts is not cleared here, so options left by an earlier crOptSell or crCost
				// press are refreshed together with those of the rows updated now.
				System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", c);
				c.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.plisting.PartsListingGrid.Selected.Rows)
				{
					switch (NewEst.CurrentPricingType ?? "")
					{
						case "Lump Sum Sale":
							comm.CommandText = "UpdateCostaRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Lump Sum Sale + Tax":
							comm.CommandText = "UpdateCost3aRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Discount From List":
							comm.CommandText = "UpdateCost2aRedesign @BOMItemID,@Value,@UserName";
							break;

						case "Markup":
							comm.CommandText = "UpdateCost4aRedesign @BOMItemID,@Value,@UserName";
							break;
					}

					this.SetCommandParameters(comm, Row.Cells["BOMItemID"].Value, this.crCost.Value);

					// Here an option is gathered only when a procedure actually ran, so an unknown
					// pricing type gathers nothing new.
					if (string.Compare(comm.CommandText, "", false) > 0)
					{
						comm.ExecuteNonQuery();

						if (!this.bOpts.ContainsKey(Row.Cells["ProjectOptionID"].Value))
							this.bOpts.Add(Row.Cells["ProjectOptionID"].Value, Row.Cells["ProjectOptionID"].Value);
					}
				}
				c.Close();

				if (this.bOpts.Count > 0)
				{
					var enumOpts = this.bOpts.GetEnumerator();
					while (enumOpts.MoveNext())
					{
						this.NewEst.AddFreightParts(Conversions.ToInteger(enumOpts.Value));
						this.NewEst.RemoveFreightParts(Conversions.ToInteger(enumOpts.Value));
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(enumOpts.Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);
					}
				}
				this.NewEst.pListing.runAfterExitEditMode = true;
				this.NewEst.ReloadRowValues();
			}
		}
	}
}
