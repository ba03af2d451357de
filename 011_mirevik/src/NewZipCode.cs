/*
 * A user control that gathers zip code, city, county, state, country, area code and sales
 * territory, then saves them in two steps: a stored procedure inserts the zip code, and a second
 * insert pairs the new row's identity with the current user's name. The second constructor
 * prefills some editors from an existing ZipCode. After a save, the new identity goes into the Tag
 * of an optional caller-supplied box, focus moves to a second optional box, and the hosting form
 * closes.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik;

namespace mirevik
{
    public class NewZipCode : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Record handed to the second constructor; it stays null with the parameterless one, so
        /// the editors keep their designer defaults.
        /// </summary>
        public ZipCode zCode;
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCounty;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCountry;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTerritory;
        internal Infragistics.Win.Misc.UltraButton btnSaveZip;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtState;
        internal Infragistics.Win.Misc.UltraButton btnClose;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAreaCode;

        public NewZipCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only zip, country, county and state are copied from z; city, area code and territory
        /// stay blank for the user to fill.
        /// </summary>
        public NewZipCode(ZipCode z)
        {
            InitializeComponent();

            zCode = z;
            if (zCode != null)
            {
                txtZipCode.Text = zCode.ZipCodeAsText;
                txtCountry.Text = zCode.Country;
                txtCounty.Text = zCode.County;
                txtState.Text = zCode.State;
                // Falls back to USA only when the passed record carries no country.
                if (string.IsNullOrEmpty(zCode.Country))
                    txtCountry.Text = "USA";
            }
        }

        /// <summary>
        /// Set by the caller before showing the control: after a save, zipBox.Tag gets the new zip
        /// code ID and zipbox2 gets focus.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraTextEditor zipBox;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor zipbox2;
        public frmCompanyView f2;
        public ctlQuickCompany f3;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCounty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAreaCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboSalesTerritory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnSaveZip = new Infragistics.Win.Misc.UltraButton();
            this.txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 14);
            this.UltraLabel1.Name = "_UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(48, 15);
            this.UltraLabel1.TabIndex = 249;
            this.UltraLabel1.Text = "Zip Code";
            this.UltraLabel1.UseAppStyling = false;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 38);
            this.UltraLabel2.Name = "_UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(23, 15);
            this.UltraLabel2.TabIndex = 250;
            this.UltraLabel2.Text = "City";
            this.UltraLabel2.UseAppStyling = false;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 86);
            this.UltraLabel3.Name = "_UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(30, 15);
            this.UltraLabel3.TabIndex = 251;
            this.UltraLabel3.Text = "State";
            this.UltraLabel3.UseAppStyling = false;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(10, 110);
            this.UltraLabel4.Name = "_UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(43, 15);
            this.UltraLabel4.TabIndex = 252;
            this.UltraLabel4.Text = "Country";
            this.UltraLabel4.UseAppStyling = false;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(10, 62);
            this.UltraLabel5.Name = "_UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(39, 15);
            this.UltraLabel5.TabIndex = 253;
            this.UltraLabel5.Text = "County";
            this.UltraLabel5.UseAppStyling = false;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(10, 134);
            this.UltraLabel6.Name = "_UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(56, 15);
            this.UltraLabel6.TabIndex = 254;
            this.UltraLabel6.Text = "Area Code";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(10, 158);
            this.UltraLabel7.Name = "_UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(77, 15);
            this.UltraLabel7.TabIndex = 255;
            this.UltraLabel7.Text = "Sales Territory";
            // 
            // txtZipCode
            // 
            this.txtZipCode.AutoSize = false;
            this.txtZipCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.txtZipCode.Location = new System.Drawing.Point(109, 11);
            this.txtZipCode.Name = "_txtZipCode";
            this.txtZipCode.ShowOverflowIndicator = false;
            this.txtZipCode.Size = new System.Drawing.Size(150, 20);
            this.txtZipCode.TabIndex = 302;
            this.txtZipCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.txtZipCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.txtCity.Location = new System.Drawing.Point(109, 35);
            this.txtCity.Name = "_txtCity";
            this.txtCity.ShowOverflowIndicator = false;
            this.txtCity.Size = new System.Drawing.Size(150, 20);
            this.txtCity.TabIndex = 303;
            this.txtCity.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtCounty
            // 
            this.txtCounty.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.txtCounty.Location = new System.Drawing.Point(109, 59);
            this.txtCounty.Name = "_txtCounty";
            this.txtCounty.ShowOverflowIndicator = false;
            this.txtCounty.Size = new System.Drawing.Size(150, 20);
            this.txtCounty.TabIndex = 305;
            this.txtCounty.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.txtCounty.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtCountry
            // 
            this.txtCountry.AutoSize = false;
            this.txtCountry.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.txtCountry.Location = new System.Drawing.Point(109, 107);
            this.txtCountry.Name = "_txtCountry";
            this.txtCountry.ShowOverflowIndicator = false;
            this.txtCountry.Size = new System.Drawing.Size(150, 20);
            this.txtCountry.TabIndex = 335;
            this.txtCountry.Text = "USA";
            this.txtCountry.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.txtCountry.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.AutoSize = false;
            this.txtAreaCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.txtAreaCode.Location = new System.Drawing.Point(109, 131);
            this.txtAreaCode.Name = "_txtAreaCode";
            this.txtAreaCode.ShowOverflowIndicator = false;
            this.txtAreaCode.Size = new System.Drawing.Size(150, 20);
            this.txtAreaCode.TabIndex = 336;
            this.txtAreaCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.txtAreaCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboSalesTerritory
            // 
            this.cboSalesTerritory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboSalesTerritory.ButtonAppearance = appearance1;
            this.cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSalesTerritory.Location = new System.Drawing.Point(109, 155);
            this.cboSalesTerritory.Name = "_cboSalesTerritory";
            this.cboSalesTerritory.Size = new System.Drawing.Size(150, 20);
            this.cboSalesTerritory.TabIndex = 337;
            this.cboSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.cboSalesTerritory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboSalesTerritory.Enter += new System.EventHandler(this.AxAeEntryBox6_Enter);
            // 
            // btnSaveZip
            // 
            this.btnSaveZip.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnSaveZip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveZip.Location = new System.Drawing.Point(220, 181);
            this.btnSaveZip.Name = "_btnSaveZip";
            this.btnSaveZip.Size = new System.Drawing.Size(40, 21);
            this.btnSaveZip.TabIndex = 354;
            this.btnSaveZip.Text = "Add";
            this.btnSaveZip.Click += new System.EventHandler(this.btnSaveZip_Click);
            // 
            // txtState
            // 
            this.txtState.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.txtState.Location = new System.Drawing.Point(109, 83);
            this.txtState.Name = "_txtState";
            this.txtState.ShowOverflowIndicator = false;
            this.txtState.Size = new System.Drawing.Size(150, 20);
            this.txtState.TabIndex = 355;
            this.txtState.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(177, 181);
            this.btnClose.Name = "_btnClose";
            this.btnClose.Size = new System.Drawing.Size(41, 21);
            this.btnClose.TabIndex = 356;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // NewZipCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.btnSaveZip);
            this.Controls.Add(this.cboSalesTerritory);
            this.Controls.Add(this.txtAreaCode);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.txtCounty);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NewZipCode";
            this.Size = new System.Drawing.Size(270, 211);
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reloads the territory list every time the combo is entered, using the current user's
        /// default division. The combo is passed by ref, so whatever the helper leaves in the
        /// variable is written back to the field.
        /// </summary>
        private void AxAeEntryBox6_Enter(object sender, EventArgs e)
        {
            var cboSalesTerritoryTemp = cboSalesTerritory;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboSalesTerritoryTemp, "Sales Territories");
            cboSalesTerritory = cboSalesTerritoryTemp;
        }

        private void btnSaveZip_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & still requires all four to be non-empty; country, area code
            // and territory may be blank. For example, zip "12345" with an empty county shows the
            // message box instead of saving.
            if (!string.IsNullOrEmpty(txtZipCode.Text) & !string.IsNullOrEmpty(txtCity.Text) & !string.IsNullOrEmpty(txtCounty.Text) & !string.IsNullOrEmpty(txtState.Text))
            {
                var tempCon = new SqlConnection(Functions.ADONet);
                var tempCmd = new SqlCommand("", tempCon);
                tempCon.Open();
                // Both statements run as one batch, so ExecuteScalar returns the first value of
                // the first result set, which is meant to be the identity from Select @@Identity.
                tempCmd.CommandText = "EXEC InsertNewZipCode @ZipCode, @City, @County, @State, @Country, @SalesTerritory, @AreaCode;  Select @@Identity";
                tempCmd.Parameters.AddWithValue("@ZipCode", txtZipCode.Text ?? "");
                tempCmd.Parameters.AddWithValue("@City", txtCity.Text ?? "");
                tempCmd.Parameters.AddWithValue("@County", txtCounty.Text ?? "");
                tempCmd.Parameters.AddWithValue("@State", txtState.Text ?? "");
                tempCmd.Parameters.AddWithValue("@Country", txtCountry.Text ?? "");
                tempCmd.Parameters.AddWithValue("@SalesTerritory", cboSalesTerritory.Text ?? "");
                tempCmd.Parameters.AddWithValue("@AreaCode", txtAreaCode.Text ?? "");
                int tempint = Conversions.ToInteger(tempCmd.ExecuteScalar());
                // The command object is reused, so the old parameters must be cleared before the
                // second statement binds its own.
                tempCmd.Parameters.Clear();
                tempCmd.CommandText = "Insert NewZipCodes(ZipCodeID, CreatedBy) VALUES(@ZipCodeID, @CreatedBy)";
                tempCmd.Parameters.AddWithValue("@ZipCodeID", tempint);
                tempCmd.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                tempCmd.ExecuteNonQuery();
                tempCon.Close();
                // The new ID is passed back only when the caller supplied zipBox; zipbox2 is
                // focused only inside that case.
                if (zipBox == null)
                {
                }
                else
                {
                    zipBox.Tag = tempint;
                    if (zipbox2 == null)
                    {
                    }
                    else
                    {
                        zipbox2.Focus();
                    }
                }
                // Assumes the control is hosted on a form; ParentForm is used without a null
                // check.
                this.ParentForm.Close();
            }
            else
            {
                Interaction.MsgBox("You must completely fill out this form to add a new zip code to the database", MsgBoxStyle.Critical, (object)null);
            }
        }

        /// <summary>
        /// Closes the hosting form without saving anything.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
