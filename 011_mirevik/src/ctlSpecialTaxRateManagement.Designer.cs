using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public class ctlSpecialTaxRateManagement : global::System.Windows.Forms.UserControl
{
	private global::System.ComponentModel.IContainer components;

	//UserControl overrides dispose to clean up the component list.
	[global::System.Diagnostics.DebuggerNonUserCode()]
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
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.Panel1 = new global::System.Windows.Forms.Panel();
		this.btnRemove = new global::Infragistics.Win.Misc.UltraButton();
		this.btnRemove.Click += new global::System.EventHandler(btnRemove_Click);
		this.btnLoad = new global::Infragistics.Win.Misc.UltraButton();
		this.btnLoad.Click += new global::System.EventHandler(btnLoad_Click);
		this.btnClear = new global::Infragistics.Win.Misc.UltraButton();
		this.btnClear.Click += new global::System.EventHandler(btnClear_Click);
		this.optFindWhat = new global::Infragistics.Win.UltraWinEditors.UltraOptionSet();
		this.UltraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
		this.cboChooseCity = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
		this.cboChooseCounty = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboChooseCounty.SelectionChanged += new global::System.EventHandler(cboChooseCounty_SelectionChanged);
		this.UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
		this.cboChooseState = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboChooseState.SelectionChanged += new global::System.EventHandler(cboChooseState_SelectionChanged);
		this.UltraSplitter1 = new global::Infragistics.Win.Misc.UltraSplitter();
		this.pnlGrid = new global::System.Windows.Forms.Panel();
		this.Panel3 = new global::System.Windows.Forms.Panel();
		this.chkTotal = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.UltraButton1 = new global::Infragistics.Win.Misc.UltraButton();
		this.UltraButton1.Click += new global::System.EventHandler(UltraButton1_Click);
		this.UltraLabel8 = new global::Infragistics.Win.Misc.UltraLabel();
		this.numTaxRate = new global::Infragistics.Win.UltraWinEditors.UltraNumericEditor();
		this.numSaleHigh = new global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
		this.UltraLabel7 = new global::Infragistics.Win.Misc.UltraLabel();
		this.numSaleLow = new global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
		this.UltraLabel6 = new global::Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel4 = new global::Infragistics.Win.Misc.UltraLabel();
		this.txtTaxName = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.UltraSplitter2 = new global::Infragistics.Win.Misc.UltraSplitter();
		this.UltraButton2 = new global::Infragistics.Win.Misc.UltraButton();
		this.Panel1.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)this.optFindWhat).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.cboChooseCity).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.cboChooseCounty).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.cboChooseState).BeginInit();
		this.Panel3.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)this.chkTotal).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.numTaxRate).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.numSaleHigh).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.numSaleLow).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.txtTaxName).BeginInit();
		this.SuspendLayout();
		this.Panel1.Controls.Add(this.btnRemove);
		this.Panel1.Controls.Add(this.btnLoad);
		this.Panel1.Controls.Add(this.btnClear);
		this.Panel1.Controls.Add(this.optFindWhat);
		this.Panel1.Controls.Add(this.UltraLabel3);
		this.Panel1.Controls.Add(this.cboChooseCity);
		this.Panel1.Controls.Add(this.UltraLabel2);
		this.Panel1.Controls.Add(this.cboChooseCounty);
		this.Panel1.Controls.Add(this.UltraLabel1);
		this.Panel1.Controls.Add(this.cboChooseState);
		this.Panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.Panel1.Location = new global::System.Drawing.Point(0, 0);
		this.Panel1.Name = "Panel1";
		this.Panel1.Size = new global::System.Drawing.Size(974, 49);
		this.Panel1.TabIndex = 0;
		this.btnRemove.Location = new global::System.Drawing.Point(709, 7);
		this.btnRemove.Name = "btnRemove";
		this.btnRemove.Size = new global::System.Drawing.Size(63, 21);
		this.btnRemove.TabIndex = 159;
		this.btnRemove.Text = "Remove";
		this.btnLoad.Location = new global::System.Drawing.Point(775, 7);
		this.btnLoad.Name = "btnLoad";
		this.btnLoad.Size = new global::System.Drawing.Size(47, 21);
		this.btnLoad.TabIndex = 158;
		this.btnLoad.Text = "Load";
		this.btnClear.Location = new global::System.Drawing.Point(637, 7);
		this.btnClear.Name = "btnClear";
		this.btnClear.Size = new global::System.Drawing.Size(69, 21);
		this.btnClear.TabIndex = 157;
		this.btnClear.Text = "Start Over";
		this.optFindWhat.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.None;
		global::Infragistics.Win.ValueListItem name = new global::Infragistics.Win.ValueListItem();
		name.CheckState = global::System.Windows.Forms.CheckState.Checked;
		name.DataValue = "";
		name.DisplayText = "All";
		var name1 = new global::Infragistics.Win.ValueListItem();
		name1.DataValue = "No Specials";
		name1.DisplayText = "No Specials";
		var name2 = new global::Infragistics.Win.ValueListItem();
		name2.DataValue = "Specials";
		this.optFindWhat.Items.AddRange(new global::Infragistics.Win.ValueListItem[] { name, name1, name2 });
		this.optFindWhat.ItemSpacingHorizontal = 6;
		this.optFindWhat.ItemSpacingVertical = 4;
		this.optFindWhat.Location = new global::System.Drawing.Point(442, 8);
		this.optFindWhat.Name = "optFindWhat";
		this.optFindWhat.Size = new global::System.Drawing.Size(191, 18);
		this.optFindWhat.TabIndex = 156;
		this.UltraLabel3.Location = new global::System.Drawing.Point(249, 29);
		this.UltraLabel3.Name = "UltraLabel3";
		this.UltraLabel3.Size = new global::System.Drawing.Size(184, 15);
		this.UltraLabel3.TabIndex = 151;
		this.UltraLabel3.Text = "City";
		this.cboChooseCity.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboChooseCity.AutoSize = false;
		this.cboChooseCity.Location = new global::System.Drawing.Point(249, 7);
		this.cboChooseCity.Name = "cboChooseCity";
		this.cboChooseCity.Size = new global::System.Drawing.Size(185, 21);
		this.cboChooseCity.TabIndex = 150;
		this.UltraLabel2.Location = new global::System.Drawing.Point(77, 29);
		this.UltraLabel2.Name = "UltraLabel2";
		this.UltraLabel2.Size = new global::System.Drawing.Size(166, 15);
		this.UltraLabel2.TabIndex = 149;
		this.UltraLabel2.Text = "County";
		this.cboChooseCounty.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboChooseCounty.AutoSize = false;
		this.cboChooseCounty.Location = new global::System.Drawing.Point(77, 7);
		this.cboChooseCounty.Name = "cboChooseCounty";
		this.cboChooseCounty.Size = new global::System.Drawing.Size(167, 21);
		this.cboChooseCounty.TabIndex = 148;
		this.UltraLabel1.Location = new global::System.Drawing.Point(5, 29);
		this.UltraLabel1.Name = "UltraLabel1";
		this.UltraLabel1.Size = new global::System.Drawing.Size(66, 15);
		this.UltraLabel1.TabIndex = 147;
		this.UltraLabel1.Text = "State";
		this.cboChooseState.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboChooseState.AutoSize = false;
		this.cboChooseState.Location = new global::System.Drawing.Point(5, 7);
		this.cboChooseState.Name = "cboChooseState";
		this.cboChooseState.Size = new global::System.Drawing.Size(67, 21);
		this.cboChooseState.TabIndex = 146;
		this.UltraSplitter1.BackColor = global::System.Drawing.SystemColors.Control;
		this.UltraSplitter1.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.UltraSplitter1.Location = new global::System.Drawing.Point(0, 49);
		this.UltraSplitter1.Name = "UltraSplitter1";
		this.UltraSplitter1.RestoreExtent = 63;
		this.UltraSplitter1.Size = new global::System.Drawing.Size(974, 4);
		this.UltraSplitter1.TabIndex = 1;
		this.pnlGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.pnlGrid.Location = new global::System.Drawing.Point(0, 53);
		this.pnlGrid.Name = "pnlGrid";
		this.pnlGrid.Size = new global::System.Drawing.Size(974, 312);
		this.pnlGrid.TabIndex = 2;
		this.Panel3.Controls.Add(this.UltraButton2);
		this.Panel3.Controls.Add(this.chkTotal);
		this.Panel3.Controls.Add(this.UltraButton1);
		this.Panel3.Controls.Add(this.UltraLabel8);
		this.Panel3.Controls.Add(this.numTaxRate);
		this.Panel3.Controls.Add(this.numSaleHigh);
		this.Panel3.Controls.Add(this.UltraLabel7);
		this.Panel3.Controls.Add(this.numSaleLow);
		this.Panel3.Controls.Add(this.UltraLabel6);
		this.Panel3.Controls.Add(this.UltraLabel4);
		this.Panel3.Controls.Add(this.txtTaxName);
		this.Panel3.Dock = global::System.Windows.Forms.DockStyle.Bottom;
		this.Panel3.Location = new global::System.Drawing.Point(0, 369);
		this.Panel3.Name = "Panel3";
		this.Panel3.Size = new global::System.Drawing.Size(974, 49);
		this.Panel3.TabIndex = 3;
		this.chkTotal.Location = new global::System.Drawing.Point(418, 24);
		this.chkTotal.Name = "chkTotal";
		this.chkTotal.Size = new global::System.Drawing.Size(119, 17);
		this.chkTotal.TabIndex = 167;
		this.chkTotal.Text = "Calculate On Total";
		this.UltraButton1.Location = new global::System.Drawing.Point(616, 21);
		this.UltraButton1.Name = "UltraButton1";
		this.UltraButton1.Size = new global::System.Drawing.Size(44, 21);
		this.UltraButton1.TabIndex = 164;
		this.UltraButton1.Text = "Save";
		global::Infragistics.Win.Appearance ultraLabel8Appearance = new global::Infragistics.Win.Appearance();
		ultraLabel8Appearance.TextHAlignAsString = "Right";
		this.UltraLabel8.Appearance = ultraLabel8Appearance;
		this.UltraLabel8.Location = new global::System.Drawing.Point(332, 4);
		this.UltraLabel8.Name = "UltraLabel8";
		this.UltraLabel8.Size = new global::System.Drawing.Size(78, 15);
		this.UltraLabel8.TabIndex = 161;
		this.UltraLabel8.Text = "Tax Rate";
		this.numTaxRate.AutoSize = false;
		this.numTaxRate.Location = new global::System.Drawing.Point(332, 22);
		this.numTaxRate.MaskInput = "nn.nnn";
		this.numTaxRate.Name = "numTaxRate";
		this.numTaxRate.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Decimal;
		this.numTaxRate.Size = new global::System.Drawing.Size(79, 21);
		this.numTaxRate.TabIndex = 160;
		this.numSaleHigh.AutoSize = false;
		this.numSaleHigh.Location = new global::System.Drawing.Point(244, 22);
		this.numSaleHigh.Name = "numSaleHigh";
		this.numSaleHigh.Size = new global::System.Drawing.Size(83, 21);
		this.numSaleHigh.TabIndex = 159;
		global::Infragistics.Win.Appearance ultraLabel7Appearance = new global::Infragistics.Win.Appearance();
		ultraLabel7Appearance.TextHAlignAsString = "Right";
		this.UltraLabel7.Appearance = ultraLabel7Appearance;
		this.UltraLabel7.Location = new global::System.Drawing.Point(244, 4);
		this.UltraLabel7.Name = "UltraLabel7";
		this.UltraLabel7.Size = new global::System.Drawing.Size(82, 15);
		this.UltraLabel7.TabIndex = 158;
		this.UltraLabel7.Text = "Sale High";
		this.numSaleLow.AutoSize = false;
		this.numSaleLow.Location = new global::System.Drawing.Point(156, 22);
		this.numSaleLow.Name = "numSaleLow";
		this.numSaleLow.Size = new global::System.Drawing.Size(83, 21);
		this.numSaleLow.TabIndex = 157;
		global::Infragistics.Win.Appearance ultraLabel6Appearance = new global::Infragistics.Win.Appearance();
		ultraLabel6Appearance.TextHAlignAsString = "Right";
		this.UltraLabel6.Appearance = ultraLabel6Appearance;
		this.UltraLabel6.Location = new global::System.Drawing.Point(156, 4);
		this.UltraLabel6.Name = "UltraLabel6";
		this.UltraLabel6.Size = new global::System.Drawing.Size(82, 15);
		this.UltraLabel6.TabIndex = 156;
		this.UltraLabel6.Text = "Sale Low";
		global::Infragistics.Win.Appearance ultraLabel4Appearance = new global::Infragistics.Win.Appearance();
		ultraLabel4Appearance.TextHAlignAsString = "Left";
		this.UltraLabel4.Appearance = ultraLabel4Appearance;
		this.UltraLabel4.Location = new global::System.Drawing.Point(5, 4);
		this.UltraLabel4.Name = "UltraLabel4";
		this.UltraLabel4.Size = new global::System.Drawing.Size(93, 15);
		this.UltraLabel4.TabIndex = 155;
		this.UltraLabel4.Text = "Tax Name";
		this.txtTaxName.AutoSize = false;
		this.txtTaxName.Location = new global::System.Drawing.Point(4, 22);
		this.txtTaxName.Name = "txtTaxName";
		this.txtTaxName.Size = new global::System.Drawing.Size(147, 21);
		this.txtTaxName.TabIndex = 154;
		this.UltraSplitter2.BackColor = global::System.Drawing.SystemColors.Control;
		this.UltraSplitter2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
		this.UltraSplitter2.Location = new global::System.Drawing.Point(0, 365);
		this.UltraSplitter2.Name = "UltraSplitter2";
		this.UltraSplitter2.RestoreExtent = 49;
		this.UltraSplitter2.Size = new global::System.Drawing.Size(974, 4);
		this.UltraSplitter2.TabIndex = 4;
		this.UltraButton2.Location = new global::System.Drawing.Point(541, 21);
		this.UltraButton2.Name = "UltraButton2";
		this.UltraButton2.Size = new global::System.Drawing.Size(72, 21);
		this.UltraButton2.TabIndex = 168;
		this.UltraButton2.Text = "New Values";
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.pnlGrid);
		this.Controls.Add(this.UltraSplitter2);
		this.Controls.Add(this.Panel3);
		this.Controls.Add(this.UltraSplitter1);
		this.Controls.Add(this.Panel1);
		this.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.Name = "ctlSpecialTaxRateManagement";
		this.Size = new global::System.Drawing.Size(974, 418);
		this.Panel1.ResumeLayout(false);
		((global::System.ComponentModel.ISupportInitialize)this.optFindWhat).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.cboChooseCity).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.cboChooseCounty).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.cboChooseState).EndInit();
		this.Panel3.ResumeLayout(false);
		((global::System.ComponentModel.ISupportInitialize)this.chkTotal).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.numTaxRate).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.numSaleHigh).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.numSaleLow).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.txtTaxName).EndInit();
		this.ResumeLayout(false);
	}

	internal global::System.Windows.Forms.Panel Panel1;
	internal global::Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
	internal global::System.Windows.Forms.Panel pnlGrid;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2;
	internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboChooseCounty;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
	internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboChooseState;
	internal global::Infragistics.Win.Misc.UltraButton btnClear;
	internal global::Infragistics.Win.UltraWinEditors.UltraOptionSet optFindWhat;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
	internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboChooseCity;
	internal global::System.Windows.Forms.Panel Panel3;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
	internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtTaxName;
	internal global::Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
	internal global::Infragistics.Win.Misc.UltraButton btnLoad;
	internal global::Infragistics.Win.Misc.UltraButton UltraButton1;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel8;
	internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor numTaxRate;
	internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numSaleHigh;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel7;
	internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numSaleLow;
	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel6;
	internal global::Infragistics.Win.Misc.UltraButton btnRemove;
	internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTotal;
	internal global::Infragistics.Win.Misc.UltraButton UltraButton2;
	public ctlSpecialTaxRateManagement()
	{
		this.InitializeComponent();
		using (var connLORROVIK = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
		{
			var daLORROVIK = new System.Data.SqlClient.SqlCommand("", connLORROVIK);
			connLORROVIK.Open();
			daLORROVIK.CommandText = "Select distinct state from ZipCodes order by State";
			var rdrLORROVIK = daLORROVIK.ExecuteReader();
			while (rdrLORROVIK.Read())
				cboChooseState.Items.Add(rdrLORROVIK[0]);
			rdrLORROVIK.Close();
		}

		SpecialTaxCTL = new GridTemplate(null, "", DragRecordType.None);
		SpecialTaxCTL.Dock = global::System.Windows.Forms.DockStyle.Fill;
		pnlGrid.Controls.Add(SpecialTaxCTL);
		SpecialTaxGrid = SpecialTaxCTL.grid;
	}

	private GridTemplate SpecialTaxCTL;

	private global::Infragistics.Win.UltraWinGrid.UltraGrid _SpecialTaxGrid;

	internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid SpecialTaxGrid
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _SpecialTaxGrid;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_SpecialTaxGrid = value;
		}
	}

	private void cboChooseCounty_SelectionChanged(object sender, global::System.EventArgs e)
	{
		if (cboChooseCounty.SelectedIndex > -1)
		{
			cboChooseCity.Items.Clear();

			if (cboChooseState.SelectedIndex > -1)
			{
				using (var connLORROVIK = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
				{
					var daLORROVIK = new System.Data.SqlClient.SqlCommand("", connLORROVIK);
					connLORROVIK.Open();
					daLORROVIK.CommandText = "Select Distinct City from ZipCodes where State = @State and County = @County order by City";
					daLORROVIK.Parameters.Add(new System.Data.SqlClient.SqlParameter("@State", cboChooseState.Text));
					daLORROVIK.Parameters.Add(new System.Data.SqlClient.SqlParameter("@County", cboChooseCounty.Text));
					var rdrLORROVIK = daLORROVIK.ExecuteReader();
					while (rdrLORROVIK.Read())
						cboChooseCity.Items.Add(rdrLORROVIK[0]);
					rdrLORROVIK.Close();
				}
			}
		}
	}

	private void btnClear_Click(object sender, global::System.EventArgs e)
	{
		cboChooseCity.SelectedIndex = -1;
		cboChooseCity.Items.Clear();
		cboChooseCounty.SelectedIndex = -1;
		cboChooseCounty.Items.Clear();
		cboChooseState.SelectedIndex = -1;
		optFindWhat.CheckedIndex = -1;
	}

	private void btnLoad_Click(object sender, global::System.EventArgs e)
	{
		string strSQL = null;

		if (cboChooseState.SelectedIndex > -1)
		{
			if (cboChooseCounty.SelectedIndex > -1)
			{
				if (cboChooseCity.SelectedIndex > -1)
				{
					strSQL = "State = '" + cboChooseState.Text.Replace("'", "''") + "' and County = '" + cboChooseCounty.Text.Replace("'", "''") + "' and City = '" + cboChooseCity.Text.Replace("'", "''") + "'";
				}
				else
				{
					strSQL = "State = '" + cboChooseState.Text.Replace("'", "''") + "' and County = '" + cboChooseCounty.Text.Replace("'", "''") + "'";
				}
			}
			else
			{
				strSQL = "State = '" + cboChooseState.Text.Replace("'", "''") + "'";
			}

			if (optFindWhat.CheckedIndex > -1)
			{
				switch (optFindWhat.CheckedItem.DataValue as string)
				{
					case "Specials":
						strSQL += " and SpecialTaxRateID is not null";
						break;

					case "No Specials":
						strSQL += " and SpecialTaxRateID is null";
						break;
				}
			}

			strSQL = "Select * from SpecialTaxBaseView Where " + strSQL;
		}
		else
		{
			if (optFindWhat.CheckedIndex == -1)
			{
				Interaction.MsgBox("You have not chosen any criteria. Please choose at least one piece of criteria before trying to load data.", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
			}
			else if (optFindWhat.CheckedItem.DisplayText == "All" | optFindWhat.CheckedItem.DisplayText == "No Specials")
			{
				var response = Interaction.MsgBox("Your chosen criteria will take a long time to load, are you sure you want to load 'All' or 'All Unassigned' zipcodes?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Long Running Query Confirmation");
				if (response == global::Microsoft.VisualBasic.MsgBoxResult.No)
					return;

				switch (optFindWhat.CheckedItem.DisplayText ?? "")
				{
					case "All":
						strSQL = "Select * from SpecialTaxBaseView";
						break;

					case "Specials":
						strSQL += "Select * from SpecialTaxBaseView Where SpecialTaxRateID is not null";
						break;

					case "No Specials":
						strSQL += "Select * from SpecialTaxBaseView Where SpecialTaxRateID is null";
						break;
				}
			}
			else if ((optFindWhat.CheckedItem.DataValue as string) == "Specials")
			{
				strSQL = "Select * from SpecialTaxBaseView Where SpecialTaxRateID is not null";
			}
		}

		if (Operators.CompareString(strSQL, "", false) > 0)
		{
			SpecialTaxGrid.DataSource = subs.CreateDataTable(strSQL);
			SpecialTaxCTL.GridName = "Special Tax Grid";
		}
	}

	private void btnRemove_Click(object sender, global::System.EventArgs e)
	{
		if (SpecialTaxGrid.DataSource is not null && SpecialTaxGrid.Rows.Count > 0 && SpecialTaxGrid.Selected.Rows.Count > 0)
		{
			using (var connLORROVIK = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
			{
				var daLORROVIK = new System.Data.SqlClient.SqlCommand("", connLORROVIK);
				connLORROVIK.Open();

				foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow arrRow in SpecialTaxGrid.Selected.Rows)
				{
					if (!(arrRow.Cells["SpecialTaxRateID"].Value == global::System.DBNull.Value))
					{
						daLORROVIK.CommandText = "Delete from ZipSpecialTax where SpecialTaxRateID = @SpecialTaxRateID";
						daLORROVIK.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SpecialTaxRateID", arrRow.Cells["SpecialTaxRateID"].Value));
						daLORROVIK.ExecuteNonQuery();
						daLORROVIK.Parameters.Clear();
					}
				}
			}

			if (Interaction.MsgBox("Would you like to reload the grid to show the new results?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Reload Grid?") == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
				btnLoad.PerformClick();
		}
		else
		{
			Interaction.MsgBox("Please select records from the grid that have Discretionary Tax Rates set before pressing the remove button", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
		}
	}

	private void UltraButton1_Click(object sender, global::System.EventArgs e)
	{
		if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(string.IsNullOrEmpty(txtTaxName.Text), Operators.ConditionalCompareObjectEqual(numTaxRate.Value, 0, false)), numSaleHigh.Value == numSaleLow.Value)))
		{
			Interaction.MsgBox("You must supply a corporate division, Tax Name, QuickBooks Account, Sale Ranges, and Tax Rate", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
		}
		else
		{
			using (var connLORROVIK = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
			{
				var daLORROVIK = new System.Data.SqlClient.SqlCommand("", connLORROVIK);
				connLORROVIK.Open();

				foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow arrRow in SpecialTaxGrid.Selected.Rows)
				{
					daLORROVIK.CommandText = @"Insert ZipSpecialTax(ZipCodeID,Rate,PriceLow,PriceHigh,UserID,TaxName,CalculateOnTotal) VALUES(@ZipCodeID,@Rate,@PriceLow,@PriceHigh,@UserID,@TaxName,@CalculateOnTotal); Select @@Identity";

					var parmLORROVIK = new System.Data.SqlClient.SqlParameter("@ZipCodeID", arrRow.Cells["ZipCodeID"].Value);
					daLORROVIK.Parameters.Add(parmLORROVIK);
					parmLORROVIK = new System.Data.SqlClient.SqlParameter("@Rate", Operators.DivideObject(numTaxRate.Value, 100));
					daLORROVIK.Parameters.Add(parmLORROVIK);
					parmLORROVIK = new System.Data.SqlClient.SqlParameter("@PriceLow", numSaleLow.Value);
					daLORROVIK.Parameters.Add(parmLORROVIK);
					parmLORROVIK = new System.Data.SqlClient.SqlParameter("@PriceHigh", numSaleHigh.Value);
					daLORROVIK.Parameters.Add(parmLORROVIK);
					parmLORROVIK = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
					daLORROVIK.Parameters.Add(parmLORROVIK);
					parmLORROVIK = new System.Data.SqlClient.SqlParameter("@TaxName", txtTaxName.Text);
					daLORROVIK.Parameters.Add(parmLORROVIK);
					parmLORROVIK = new System.Data.SqlClient.SqlParameter("@CalculateOnTotal", (short)chkTotal.CheckState);
					daLORROVIK.Parameters.Add(parmLORROVIK);

					decimal intNewID = Conversions.ToDecimal(daLORROVIK.ExecuteScalar());
					daLORROVIK.Parameters.Clear();
				}
			}

			if (Interaction.MsgBox("Would you like to reload your results?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Reload Zip Results") == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
				btnLoad.PerformClick();
		}
	}

	private void cboChooseState_SelectionChanged(object sender, global::System.EventArgs e)
	{
		if (cboChooseState.SelectedIndex > -1)
		{
			cboChooseCounty.Items.Clear();
			cboChooseCity.Items.Clear();

			if (cboChooseState.SelectedIndex > -1)
			{
				using (var connLORROVIK = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
				{
					var daLORROVIK = new System.Data.SqlClient.SqlCommand("", connLORROVIK);
					connLORROVIK.Open();
					daLORROVIK.CommandText = "Select Distinct County from ZipCodes where State = @State order by County";
					daLORROVIK.Parameters.Add(new System.Data.SqlClient.SqlParameter("@State", cboChooseState.Text));
					var rdrLORROVIK = daLORROVIK.ExecuteReader();
					while (rdrLORROVIK.Read())
						cboChooseCounty.Items.Add(rdrLORROVIK[0]);
					rdrLORROVIK.Close();
				}
			}
		}
	}
}
