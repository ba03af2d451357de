using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlImportContacts : global::System.Windows.Forms.UserControl
    {
        public void LoadGridColumns()
        {
            cboSalultation.Items.Clear();
            cboFirstName.Items.Clear();
            cboMiddleName.Items.Clear();
            cboLastName.Items.Clear();
            cboTitle.Items.Clear();
            cboDepartment.Items.Clear();
            cboDirectFax.Items.Clear();
            cboDirectPhone.Items.Clear();
            cboFax.Items.Clear();
            cboInterestedIn.Items.Clear();
            cboMainPhone.Items.Clear();
            cboWorkEmail.Items.Clear();
            cboMobilePhone.Items.Clear();
            cboWebSite.Items.Clear();
            cboCompanyName.Items.Clear();
            cboLocationName.Items.Clear();
            cboZipCode.Items.Clear();
            cboAddress1.Items.Clear();
            cboAddress2.Items.Clear();
            cboExtension.Items.Clear();
            cboUser1.Items.Clear();
            cboUser2.Items.Clear();
            cboTollFree.Items.Clear();
            cboUser3.Items.Clear();
            cboUser4.Items.Clear();
            cboTaxExempt.Items.Clear();
            cboCity.Items.Clear();
            cboShipTo.Items.Clear();
            cboBillTo.Items.Clear();
            cboState.Items.Clear();
            var loopTo = importGrid.DisplayLayout.Bands["ImportToMirevik"].Columns.GetEnumerator();
            try
            {
                while (loopTo.MoveNext())
                {
                    var c = loopTo.Current;
                    if ((c.Key ?? "") != "CapitalCase")
                    {
                        cboSalultation.Items.Add(c.Key, c.Key);
                        cboFirstName.Items.Add(c.Key, c.Key);
                        cboMiddleName.Items.Add(c.Key, c.Key);
                        cboLastName.Items.Add(c.Key, c.Key);
                        cboTitle.Items.Add(c.Key, c.Key);
                        cboCity.Items.Add(c.Key, c.Key);
                        cboState.Items.Add(c.Key, c.Key);
                        cboDepartment.Items.Add(c.Key, c.Key);
                        cboDirectFax.Items.Add(c.Key, c.Key);
                        cboDirectPhone.Items.Add(c.Key, c.Key);
                        cboShipTo.Items.Add(c.Key, c.Key);
                        cboFax.Items.Add(c.Key, c.Key);
                        cboInterestedIn.Items.Add(c.Key, c.Key);
                        cboMainPhone.Items.Add(c.Key, c.Key);
                        cboWorkEmail.Items.Add(c.Key, c.Key);
                        cboMobilePhone.Items.Add(c.Key, c.Key);
                        cboWebSite.Items.Add(c.Key, c.Key);
                        cboCompanyName.Items.Add(c.Key, c.Key);
                        cboLocationName.Items.Add(c.Key, c.Key);
                        cboZipCode.Items.Add(c.Key, c.Key);
                        cboAddress1.Items.Add(c.Key, c.Key);
                        cboAddress2.Items.Add(c.Key, c.Key);
                        cboExtension.Items.Add(c.Key, c.Key);
                        cboUser1.Items.Add(c.Key, c.Key);
                        cboUser2.Items.Add(c.Key, c.Key);
                        cboUser3.Items.Add(c.Key, c.Key);
                        cboUser4.Items.Add(c.Key, c.Key);
                        cboTaxExempt.Items.Add(c.Key, c.Key);
                        cboBillTo.Items.Add(c.Key, c.Key);
                        cboTollFree.Items.Add(c.Key, c.Key);
                    }
                }
            }
            finally
            {
                (loopTo as IDisposable)?.Dispose();
            }
        }

        public void UpdateGridButtonDropDown(global::Infragistics.Win.UltraWinEditors.UltraComboEditor box)
        {
            box.Items.Clear();
            var loopTo = importGrid.DisplayLayout.Bands["ImportToMirevik"].Columns.GetEnumerator();
            try
            {
                while (loopTo.MoveNext())
                {
                    var c = loopTo.Current;
                    if ((c.Key ?? "") != "CapitalCase")
                    {
                        box.Items.Add(c.Key, c.Key);
                    }
                }
            }
            finally
            {
                (loopTo as IDisposable)?.Dispose();
            }
        }

        public string ReturnPhoneWithoutFormatting(string v)
        {
            var output = v.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "").Replace("/", "").Replace(@"\", "").Replace("EVE", "");
            try
            {
                output = Strings.Format(Conversions.ToLong(output.Replace("?", "")), "(###) ###-####");
            }
            catch
            {
                output = "";
            }
            return output;
        }
    }
}
