using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class Customer : System.Windows.Forms.UserControl
    {
        public ZipCode zCode = new ZipCode(0);
        private bool requireCampaign = false;
        internal string Latitude;
        internal string MapID;
        internal string Longitude;
        private bool PerformNew;
        private bool emailRequired = false;
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalutation { get; set; }
        internal virtual Infragistics.Win.Misc.UltraLabel lblWorkEmail { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboTitle { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboDepartment { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSMS { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLeadApproval { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMailingList { get; set; }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12 { get; set; }


        private void Button2_Click(object sender, EventArgs e)
        {
            PerformNew = false;
            if (SaveContact())
            {
                if (Functions.SalesLeadNumber > 0)
                {
                    Functions.ScheduleUser = cboSalesperson.Text;
                    ContactMenu.EventSchedule(contactID, 0, 0, Functions.SalesLeadNumber);
                }

                ParentForm.Close();
            }
        }

        private void Customer_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Functions.curCop.CompanyName))
            {
                txtCompanyName.Text = Functions.curCop.CompanyName;
                txtLocationName.Text = Functions.curCop.LocationName;
                txtAddress.Text = Functions.curCop.Address;
                txtAddress2.Text = Functions.curCop.Address2;
                txtZipCode.Text = Functions.curCop.Zip;
                txtExtZip.Text = Functions.curCop.zip4;
                txtPhone.Text = Functions.curCop.Phone;
                txtURL.Text = Functions.curCop.Web;
                MapID = Functions.curCop.map;
                Latitude = Functions.curCop.latitude;
                Longitude = Functions.curCop.longitude;
                txtCrossStreets.Text = Functions.curCop.Crosstreets;
                LoadZip();
                txtPhone.Focus();
                if (string.IsNullOrEmpty(Functions.curCop.LocationName))
                    txtLocationName.Focus();
                else
                    cboCompanyType.Focus();
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Functions.curCop.FirstName, "", false) > 0)
                {
                    txtFirstName.Text = Functions.curCop.FirstName;
                    txtLastName.Text = Functions.curCop.LastName;
                    cboTitle.Text = Functions.curCop.Title;
                    cboDepartment.Text = Functions.curCop.Department;
                    txtMobile.Text = Functions.curCop.MobilePhone;
                    txtDirectPhone.Text = Functions.curCop.DirectPhone;
                    txtWorkEmail.Text = Functions.curCop.Email;
                }
                Functions.curCop.CompanyName = "";

            }
        }

        private void txtMobilePhone_TextChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectNotEqual(cboProvider.Value, "", false), !string.IsNullOrEmpty(txtMobile.Text))))
            {
                chkSMS.Enabled = true;
            }
            else
            {
                chkSMS.Enabled = false;
                chkSMS.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void TextComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboProvider.Text) & !string.IsNullOrEmpty(txtMobile.Text))
            {
                chkSMS.Enabled = true;
            }
            else
            {
                chkSMS.Enabled = false;
                chkSMS.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        public void PrivDropDown()
        {
            var a = cboCompanyType;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref a, "Company Types");
            cboCompanyType = a;
            var b = cboStatus;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref b, "Company Statuses");
            cboStatus = b;
            var c = cboReferred;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref c, "Referred By");
            cboReferred = c;
            var d = cboNumEmployees;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref d, "Number of Employees");
            cboNumEmployees = d;
            var e = cboSalesTerritory;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref e, "Sales Territories");
            cboSalesTerritory = e;
            var f = cboMarketType;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref f, "Market Types");
            cboMarketType = f;
            var g = cboDefTerms;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref g, "Terms of Sale");
            cboDefTerms = g;
            subs.LoadSalespeople(cboSalesperson, Conversions.ToInteger(cboCorporateDivision.Value));
            var h = cboContactType;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref h, "Contact Types");
            cboContactType = h;
            var i = cboSalutation;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref i, "Contact Salutation");
            cboSalutation = i;
            var j = cboTitle;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref j, "Contact Titles");
            cboTitle = j;
            var k = cboContactStatus;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref k, "Contact Statuses");
            cboContactStatus = k;
            var l = cboLeadType;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref l, "Sales Lead Types");
            cboLeadType = l;
            var m = cboDepartment;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref m, "Contact Departments");
            cboDepartment = m;
            subs.LoadChartofAccounts(cboQBAP, Conversions.ToInteger(cboCorporateDivision.Value));
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Cmd = new SqlCommand("", Con);
            Con.Open();
            Cmd.CommandText = "Select isnull(RequireMarketingCampaignOnLeads,0) from CorporateDivision where CorporateDivisionID = @CorporateDivisionID";
            Cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Cmd.ExecuteScalar(), 1, false)))
            {
                requireCampaign = true;
                UltraLabel12.Text = "Campaign *";
            }
            else
            {
                requireCampaign = false;
            }

            Con.Close();

            // Since this goes against the database, I decided it had to go in its own subroutine instead of with the rest of the combo boxes.
            if (em7User.CurrentUser.UseGST == true)
            {
                subs.LoadGSTTemplates(cboGSTPST, Conversions.ToInteger(cboCorporateDivision.Value));
                if (cboGSTPST.Items.Count > 0)
                {
                    // There are some items in the dropdown list. Add an asterisk to the label so that the individual knows to select a template.
                    lblGST.Text += " *";
                }
                else
                {
                    // No items in the dropdown list, hide the GST label and template.
                    lblGST.Visible = false;
                    cboGSTPST.Visible = false;
                }
            }
            else
            {
                // User is not allowed to record GST in their database.
                lblGST.Visible = false;
                cboGSTPST.Visible = false;
            }
            
        }

        private void AxAeEntryBox8_Leave(object sender, EventArgs e)
        {
            mainphoneleave();
        }

        public void mainphoneleave()
        {
            subs.AreaCodeLeave2(txtPhone);
            subs.FormatPhone2(txtPhone);
        }

        private void txtFax_Leave(object sender, EventArgs e)
        {
            subs.AreaCodeLeave2(txtFax);
            subs.FormatPhone2(txtFax);
        }

        private void cboContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboContactType.TextLength > 0)
            {
                chkMailingList.Checked = subs.CheckMailingList(cboContactType.Text, Conversions.ToInteger(cboCorporateDivision.Value));
                emailRequired = subs.CheckemailRequired(cboContactType.Text, Conversions.ToInteger(cboCorporateDivision.Value));
                if (emailRequired)
                    lblWorkEmail.Text = "Work e-mail *";
                else
                    lblWorkEmail.Text = "Work e-mail";
            }
        }

        private void chkSalesLead_CheckedChanged(object sender, EventArgs e)
        {
            cboCampaign.Enabled = chkSalesLead.Checked;
            cboLeadType.Enabled = chkSalesLead.Checked;
            chkLeadApproval.Enabled = chkSalesLead.Checked;
            txtInterest.Enabled = chkSalesLead.Checked;
            if (Functions.CustomerID == Convert.ToString("2fX@ibn!&^89"))
            {
                UltraLabel7.Enabled = chkSalesLead.Checked;
                cboCarrier.Enabled = chkSalesLead.Checked;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lblGST.Visible == true && cboGSTPST.SelectedIndex == -1) {
                Interaction.MsgBox("You must supply a GST / PST Template to continue. Please try again.", MsgBoxStyle.OkOnly);
            }
            else if (SaveContact())
            {
                ParentForm.Close();
            }
        }

        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            PrivDropDown();
        }

        private void Customer_ParentChanged(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.Text = "New Customer / Lead Entry Window";
        }

        private void txtURL_Leave(object sender, EventArgs e)
        {
            LeaveWeb();
        }

        public void LeaveWeb()
        {
            string scheme = Strings.InStr(txtURL.Text, "https://", CompareMethod.Text) == 1 ? "https://" : "http://";
            string id = Strings.Replace(Strings.Replace(Strings.Replace(txtURL.Text, "https://", "", 1, -1, Constants.vbTextCompare), "http://", "", 1, -1, Constants.vbTextCompare), "www.", "", 1, -1, Constants.vbTextCompare);
            switch (id ?? "")
            {
                case "":
                    {
                        break;
                    }

                default:
                    {
                        txtURL.Text = scheme + "www." + id;
                        break;
                    }
            }
        }

        private void txtDirectPhone_Enter(object sender, EventArgs e)
        {
            subs.AreaCodeEnter2(txtDirectPhone, zCode);
        }

        private void txtDirectPhone_Leave(object sender, EventArgs e)
        {
            subs.AreaCodeLeave2(txtDirectPhone);
            subs.FormatPhone2(txtDirectPhone);
        }

        private void txtHome_Enter(object sender, EventArgs e)
        {
            subs.AreaCodeEnter2(txtHome, zCode);
        }

        private void txtHome_Leave(object sender, EventArgs e)
        {
            subs.AreaCodeLeave2(txtHome);
            subs.FormatPhone2(txtHome);
        }

        private void txtMobile_Enter(object sender, EventArgs e)
        {
            subs.AreaCodeEnter2(txtMobile, zCode);
        }

        private void txtMobile_Leave(object sender, EventArgs e)
        {
            subs.AreaCodeLeave2(txtMobile);
            subs.FormatPhone2(txtMobile);
        }

        private void txtPager_Enter(object sender, EventArgs e)
        {
            subs.AreaCodeEnter2(txtPager, zCode);
        }

        private void txtPager_Leave(object sender, EventArgs e)
        {
            subs.AreaCodeLeave2(txtPager);
            subs.FormatPhone2(txtPager);
        }

        private void txtTaxRate_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void txtTollFree_Leave(object sender, EventArgs e)
        {
            if (txtTollFree.TextLength < 7)
                txtTollFree.Text = "";
        }

        private void btnSaveAndStartProject_Click(object sender, EventArgs e)
        {
            PerformNew = false;
            if (SaveContact())
            {
                frmProject_Information activePage = null;
                ProjectMainForm a;
                SqlConnection localDB = new SqlConnection(Functions.ADONet);
                SqlCommand localDBminus = new SqlCommand("", localDB);

                if (Functions.SalesLeadNumber > 0)
                {
                    localDB.Open();
                    a = (ProjectMainForm)subs.OpenNewBaseWindow("prj");
                    foreach (var doc in (IEnumerable<DevExpress.XtraBars.Docking2010.Views.BaseDocument>)a.TabbedView1.Documents)
                    {
                        if ((string)doc.Caption == "Project Information")
                            activePage = (frmProject_Information)doc.Control;
                    }
                    foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in (IEnumerable<DevExpress.XtraBars.Docking2010.Views.BaseDocument>)a.TabbedView1.FloatDocuments)
                    {
                        if ((string)doc.Caption == "Project Information")
                            activePage = (frmProject_Information)doc.Control;
                    }

                    activePage.CompanyID = companyID;
                    localDBminus.CommandText = "CheckExemptStatus " + companyID;
                    activePage.CheckBox1.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(localDBminus.ExecuteScalar());

                    localDBminus.CommandText = "Select * from SalesLeadView where salesleadid = " + Functions.SalesLeadNumber;
                    SqlDataReader leadreader = localDBminus.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                    if (leadreader.Read())
                    {
                        if (!(leadreader["LeadProbability"] is DBNull))
                        {
                            activePage._cboProbability.Text = Conversions.ToString(Operators.ConcatenateObject(leadreader["LeadProbability"], ""));
                        }

                        if (!(leadreader["DecisionDate"] is DBNull))
                        {
                            activePage._dtDecisionDate.Text = Strings.FormatDateTime(Conversions.ToDate(leadreader["DecisionDate"]), DateFormat.ShortDate);
                        }

                        if (!(leadreader["LeadValue"] is DBNull))
                        {
                            activePage.UltraCurrencyEditor1.Value = Conversions.ToDecimal(Strings.FormatCurrency(leadreader["LeadValue"], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault));
                        }

                        activePage._txtScope.Text = Conversions.ToString(leadreader["Interest"]);
                        activePage.SLead = Functions.SalesLeadNumber;
                        activePage.PCID = contactID;
                    }

                    leadreader.Close();

                    localDB.Close();
                }
                else
                {
                    a = (ProjectMainForm)subs.OpenNewBaseWindow("prj");
                    a.ActivateTab("qtProjectInformation", "Project Information");
                    foreach (var doc in (IEnumerable<DevExpress.XtraBars.Docking2010.Views.BaseDocument>)a.TabbedView1.Documents)
                    {
                        if ((string)doc.Caption == "Project Information")
                            activePage = (frmProject_Information)doc.Control;
                    }

                    foreach (var doc in (IEnumerable<DevExpress.XtraBars.Docking2010.Views.BaseDocument>)a.TabbedView1.FloatDocuments)
                    {
                        if ((string)doc.Caption == "Project Information")
                            activePage = (frmProject_Information)doc.Control;
                    }

                    activePage.CompanyID = companyID;
                    localDB.Open();
                    localDBminus.CommandText = "CheckExemptStatus " + companyID;
                    activePage.CheckBox1.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(localDBminus.ExecuteScalar());
                    localDB.Close();
                    a.Text = "New Project For " + txtCompanyName.Text;
                    activePage.PCID = contactID;
                }

                ParentForm.Close();
            }
        }

        private void txtOtherEmail_Leave(object sender, EventArgs e)
{
    if (txtOtherEmail.TextLength > 0 && Operators.CompareString(txtOtherEmail.Text.Trim(), "", false) > 0)
    {
        if (!subs.ValidateEmailAddressBoolean(txtOtherEmail.Text))
        {
            Interaction.MsgBox("This does not appear to be a valid e-mail address. Please try again.", MsgBoxStyle.OkOnly);
            txtOtherEmail.Text = "";
        }
    }
}

private void txtWorkEmail_Leave(object sender, EventArgs e)
{
    if (txtWorkEmail.TextLength > 0 && Operators.CompareString(txtWorkEmail.Text.Trim(), "", false) > 0)
    {
        if (!subs.ValidateEmailAddressBoolean(txtWorkEmail.Text))
        {
            if (emailRequired)
            {
                Interaction.MsgBox("This does not appear to be a valid e-mail address and Work e-mail address is a required piece of information. Please try again.", MsgBoxStyle.OkOnly);
            }
            else
            {
                Interaction.MsgBox("This does not appear to be a valid e-mail address. Please try again.", MsgBoxStyle.OkOnly);
            }
            txtWorkEmail.Text = "";
        }
    }
}

        private void lblLocation_Click(object sender, EventArgs e)
        {

        }
    }
}
