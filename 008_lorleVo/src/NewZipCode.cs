/*
 * A WinForms user control for entering a new zip code and saving it to SQL Server. A caller can
 * pass a ZipCode object to prefill the zip, country, county and state boxes. The sales territory
 * combo is reloaded whenever it gains focus. On save, the control runs a stored procedure, logs
 * the new row's identity with the current user's name, and hands that ID back through zipBox.Tag.
 * It then closes its hosting form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace lorleVo
{
	public class NewZipCode : UserControl
	{
	public ZipCode zCode;
		private System.ComponentModel.IContainer components;
		internal UltraLabel UltraLabel1;
		internal UltraLabel UltraLabel2;
		internal UltraLabel UltraLabel3;
		internal UltraLabel UltraLabel4;
		internal UltraLabel UltraLabel5;
		internal UltraLabel UltraLabel6;
		internal UltraLabel UltraLabel7;
		internal UltraTextEditor txtZipCode;
		internal UltraTextEditor txtCity;
		internal UltraTextEditor txtCounty;
		internal UltraTextEditor txtCountry;
		internal UltraComboEditor cboSalesTerritory;
		internal UltraButton btnSaveZip;
		internal UltraTextEditor txtState;
		internal UltraButton btnClose;
		internal UltraTextEditor txtAreaCode;
		public UltraTextEditor zipBox;
		public UltraTextEditor zipbox2;

		/// <summary>
		/// Passes a null ZipCode, so every box keeps its designer value and Country shows "USA".
		/// </summary>
		public NewZipCode() : this((ZipCode)null)
		{
		}
		
		public NewZipCode(ZipCode z)
		{
			InitializeComponent();
			zCode = z;
			if (zCode != null) {
				txtZipCode.Text = zCode.ZipCodeAsText;
				txtCountry.Text = zCode.Country;
				txtCounty.Text = zCode.County;
				txtState.Text = zCode.State;
				// The line above replaced the designer's "USA" with the supplied country, so an
				// empty country is put back to "USA" here.
				if (string.IsNullOrEmpty(zCode.Country))
					txtCountry.Text = "USA";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraLabel1 = new UltraLabel();
			UltraLabel2 = new UltraLabel();
			UltraLabel3 = new UltraLabel();
			UltraLabel4 = new UltraLabel();
			UltraLabel5 = new UltraLabel();
			UltraLabel6 = new UltraLabel();
			UltraLabel7 = new UltraLabel();
			txtZipCode = new UltraTextEditor();
			txtCity = new UltraTextEditor();
			txtCounty = new UltraTextEditor();
			txtCountry = new UltraTextEditor();
			txtAreaCode = new UltraTextEditor();
			cboSalesTerritory = new UltraComboEditor();
			cboSalesTerritory.Enter += new System.EventHandler(AxAeEntryBox6_Enter);
			btnSaveZip = new UltraButton();
			btnSaveZip.Click += new System.EventHandler(btnSaveZip_Click);
			txtState = new UltraTextEditor();
			btnClose = new UltraButton();
			btnClose.Click += new System.EventHandler(btnClose_Click);
			((ISupportInitialize)txtZipCode).BeginInit();
			((ISupportInitialize)txtCity).BeginInit();
			((ISupportInitialize)txtCounty).BeginInit();
			((ISupportInitialize)txtCountry).BeginInit();
			((ISupportInitialize)txtAreaCode).BeginInit();
			((ISupportInitialize)cboSalesTerritory).BeginInit();
			((ISupportInitialize)txtState).BeginInit();
			SuspendLayout();
			//
			// UltraLabel1
			//
			UltraLabel1.AutoSize = true;
			UltraLabel1.Location = new Point(10, 14);
			UltraLabel1.Name = "_UltraLabel1";
			UltraLabel1.Size = new Size(48, 15);
			UltraLabel1.TabIndex = 249;
			UltraLabel1.Text = "Zip Code";
			UltraLabel1.UseAppStyling = false;
			//
			// UltraLabel2
			//
			UltraLabel2.AutoSize = true;
			UltraLabel2.Location = new Point(10, 38);
			UltraLabel2.Name = "_UltraLabel2";
			UltraLabel2.Size = new Size(23, 15);
			UltraLabel2.TabIndex = 250;
			UltraLabel2.Text = "City";
			UltraLabel2.UseAppStyling = false;
			//
			// UltraLabel3
			//
			UltraLabel3.AutoSize = true;
			UltraLabel3.Location = new Point(10, 86);
			UltraLabel3.Name = "_UltraLabel3";
			UltraLabel3.Size = new Size(30, 15);
			UltraLabel3.TabIndex = 251;
			UltraLabel3.Text = "State";
			UltraLabel3.UseAppStyling = false;
			//
			// UltraLabel4
			//
			UltraLabel4.AutoSize = true;
			UltraLabel4.Location = new Point(10, 110);
			UltraLabel4.Name = "_UltraLabel4";
			UltraLabel4.Size = new Size(43, 15);
			UltraLabel4.TabIndex = 252;
			UltraLabel4.Text = "Country";
			UltraLabel4.UseAppStyling = false;
			//
			// UltraLabel5
			//
			UltraLabel5.AutoSize = true;
			UltraLabel5.Location = new Point(10, 62);
			UltraLabel5.Name = "_UltraLabel5";
			UltraLabel5.Size = new Size(39, 15);
			UltraLabel5.TabIndex = 253;
			UltraLabel5.Text = "County";
			UltraLabel5.UseAppStyling = false;
			//
			// UltraLabel6
			//
			UltraLabel6.AutoSize = true;
			UltraLabel6.Location = new Point(10, 134);
			UltraLabel6.Name = "_UltraLabel6";
			UltraLabel6.Size = new Size(56, 15);
			UltraLabel6.TabIndex = 254;
			UltraLabel6.Text = "Area Code";
			//
			// UltraLabel7
			//
			UltraLabel7.AutoSize = true;
			UltraLabel7.Location = new Point(10, 158);
			UltraLabel7.Name = "_UltraLabel7";
			UltraLabel7.Size = new Size(77, 15);
			UltraLabel7.TabIndex = 255;
			UltraLabel7.Text = "Sales Territory";
			//
			// txtZipCode
			//
			txtZipCode.AutoSize = false;
			txtZipCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			txtZipCode.Location = new Point(109, 11);
			txtZipCode.Name = "_txtZipCode";
			txtZipCode.ShowOverflowIndicator = true;
			txtZipCode.Size = new Size(150, 20);
			txtZipCode.TabIndex = 302;
			txtZipCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtZipCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtCity
			//
			txtCity.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			txtCity.Location = new Point(109, 35);
			txtCity.Name = "_txtCity";
			txtCity.ShowOverflowIndicator = true;
			txtCity.Size = new Size(150, 20);
			txtCity.TabIndex = 303;
			txtCity.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtCounty
			//
			txtCounty.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			txtCounty.Location = new Point(109, 59);
			txtCounty.Name = "_txtCounty";
			txtCounty.ShowOverflowIndicator = true;
			txtCounty.Size = new Size(150, 20);
			txtCounty.TabIndex = 305;
			txtCounty.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtCounty.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtCountry
			//
			txtCountry.AutoSize = false;
			txtCountry.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			txtCountry.Location = new Point(109, 107);
			txtCountry.Name = "_txtCountry";
			txtCountry.ShowOverflowIndicator = true;
			txtCountry.Size = new Size(150, 20);
			txtCountry.TabIndex = 335;
			txtCountry.Text = "USA";
			txtCountry.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtCountry.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtAreaCode
			//
			txtAreaCode.AutoSize = false;
			txtAreaCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			txtAreaCode.Location = new Point(109, 131);
			txtAreaCode.Name = "_txtAreaCode";
			txtAreaCode.ShowOverflowIndicator = true;
			txtAreaCode.Size = new Size(150, 20);
			txtAreaCode.TabIndex = 336;
			txtAreaCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtAreaCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// cboSalesTerritory
			//
			cboSalesTerritory.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			cboSalesTerritory.ButtonAppearance = appearance1;
			cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			cboSalesTerritory.Location = new Point(109, 155);
			cboSalesTerritory.Name = "_cboSalesTerritory";
			cboSalesTerritory.Size = new Size(150, 20);
			cboSalesTerritory.TabIndex = 337;
			cboSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			cboSalesTerritory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// btnSaveZip
			//
			btnSaveZip.Font = new Font("Tahoma", 7.75f);
			btnSaveZip.ImeMode = ImeMode.NoControl;
			btnSaveZip.Location = new Point(220, 181);
			btnSaveZip.Name = "_btnSaveZip";
			btnSaveZip.Size = new Size(40, 21);
			btnSaveZip.TabIndex = 354;
			btnSaveZip.Text = "Add";
			//
			// txtState
			//
			txtState.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			txtState.Location = new Point(109, 83);
			txtState.Name = "_txtState";
			txtState.ShowOverflowIndicator = true;
			txtState.Size = new Size(150, 20);
			txtState.TabIndex = 355;
			txtState.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// btnClose
			//
			btnClose.Font = new Font("Tahoma", 7.75f);
			btnClose.ImeMode = ImeMode.NoControl;
			btnClose.Location = new Point(177, 181);
			btnClose.Name = "_btnClose";
			btnClose.Size = new Size(41, 21);
			btnClose.TabIndex = 356;
			btnClose.Text = "Close";
			//
			// NewZipCode
			//
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(btnClose);
			Controls.Add(txtState);
			Controls.Add(btnSaveZip);
			Controls.Add(cboSalesTerritory);
			Controls.Add(txtAreaCode);
			Controls.Add(txtCountry);
			Controls.Add(txtCounty);
			Controls.Add(txtCity);
			Controls.Add(txtZipCode);
			Controls.Add(UltraLabel7);
			Controls.Add(UltraLabel6);
			Controls.Add(UltraLabel5);
			Controls.Add(UltraLabel4);
			Controls.Add(UltraLabel3);
			Controls.Add(UltraLabel2);
			Controls.Add(UltraLabel1);
			Font = new Font("Tahoma", 8.25f);
			Name = "NewZipCode";
			Size = new Size(270, 211);
			((ISupportInitialize)txtZipCode).EndInit();
			((ISupportInitialize)txtCity).EndInit();
			((ISupportInitialize)txtCounty).EndInit();
			((ISupportInitialize)txtCountry).EndInit();
			((ISupportInitialize)txtAreaCode).EndInit();
			((ISupportInitialize)cboSalesTerritory).EndInit();
			((ISupportInitialize)txtState).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		
		private void AxAeEntryBox6_Enter(object sender, System.EventArgs e)
		{
			
			// Runs on every entry into the combo, so its items follow the current user's default
			// corporate division each time.
			Subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, cboSalesTerritory, "Sales Territories");
		}
		
		private void btnSaveZip_Click(object sender, System.EventArgs e)
		{
		    // Zip, city, county and state must all be non-empty. Country, area code and sales
		    // territory may be left blank.
		    if (Strings.Len(txtZipCode.Text) > 0 & Strings.Len(txtCity.Text) > 0 & Strings.Len(txtCounty.Text) > 0 & Strings.Len(txtState.Text) > 0) {
				System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
				cn.Open();
				// The trailing Select @@Identity returns the last identity value made in this
				// session, and that value becomes the new zip's ID.
				cmd.CommandText = "EXEC InsertNewZipCode @ZipCode, @City, @County, @State, @Country, @SalesTerritory, @AreaCode;  Select @@Identity";
				cmd.Parameters.AddWithValue("@ZipCode", txtZipCode.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@City", txtCity.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@County", txtCounty.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@State", txtState.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@Country", txtCountry.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@SalesTerritory", cboSalesTerritory.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@AreaCode", txtAreaCode.Text ?? string.Empty);
				int ZIPId = Conversions.ToInteger(cmd.ExecuteScalar());
				// Clearing the parameters lets the same command and open connection be reused for
				// the audit insert.
				cmd.Parameters.Clear();
				cmd.CommandText = "Insert NewZipCodes(ZipCodeID, CreatedBy) VALUES(@ZipCodeID, @CreatedBy)";
				cmd.Parameters.AddWithValue("@ZipCodeID", ZIPId);
				cmd.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? string.Empty);
				cmd.ExecuteNonQuery();
				cn.Close();
				if (zipBox == null)
				{
				}
				else
				{
					// The new ID goes into the caller's editor through Tag. zipbox2 gets focus
					// only when zipBox is also set.
					zipBox.Tag = ZIPId;
					if (zipbox2 == null)
					{
					}
					else
					{
						zipbox2.Focus();
					}
				}
				ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("You must completely fill out this form to add a new zip code to the database", MsgBoxStyle.Critical);
			}
}
		
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes the hosting form without saving anything.
			ParentForm.Close();
		}
	}
}
