/*
 * Looks up the division's settings for the selected contact type, then presets the mailing-list
 * checkbox and decides whether the work email is required, keeping the required-field list and the
 * layout in step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinSchedule;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ContactInformation : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        public delegate void ContactSavedEventHandler(int contactID);
        public delegate void ContactCompanyChangedEventHandler(int contactID, int companyID);
        #endregion

        private async Task LoadRequiredContactFieldsAsync()
        {
            // With no type chosen there is nothing to look up, so both flags are cleared and the
            // method returns before the required-field list and layout are touched.
            if (string.IsNullOrEmpty(cboType.Text))
            {
                emailAddressRequired = false;
                chkMailingList.Checked = false;
                return;
            }

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMDropDownValues dropDownValues = new EMDropDownValues(context);
                EMCorporateDivisionDropDown divisionSettings = await dropDownValues.GetRequiredContactFields(CDivID, cboType.Text);
                // When no settings are found, both values fall back to false.
                chkMailingList.Checked = divisionSettings?.AddToMailingList ?? false;
                // The email requirement is taken from the ApplyFreight setting.
                emailAddressRequired = divisionSettings?.ApplyFreight ?? false;
            }

            // The list is updated before ApplyRequiredFields, so both follow the same flag.
            if (emailAddressRequired)
                requiredFields.Add(txtWorkEmail);
            else
                requiredFields.Remove(txtWorkEmail);

            ApplyRequiredFields<EMContact>(txtWorkEmail, layoutControlContactInfo, emailAddressRequired);
        }
    }
}
