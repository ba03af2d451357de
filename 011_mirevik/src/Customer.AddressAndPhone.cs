/*
 * Handles address and phone entry on the customer control: a zip lookup fills in city, state,
 * county and tax rate, and leaving the address, zip or city boxes rebuilds a one-line address and
 * assigns it to GeoData. GeoData's setter geocodes only while Latitude is empty. Prelimgeo holds
 * the address as it was on entering the address box; when the text on leave differs, Latitude is
 * cleared so a new geocode runs. Leaving the city box checks the city and zip pair against the
 * database and opens a new-zip-code window when no row comes back.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class Customer : System.Windows.Forms.UserControl
    {
        private void cboCompanyType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs only when an item is selected and its value is not a database null; otherwise
            // cboQBAP keeps its current state.
            if (cboCompanyType.SelectedIndex > -1 && !(cboCompanyType.Value == System.DBNull.Value))
            {
                // TextCompare false makes this a case-sensitive match, so "vendor" falls to the
                // else branch and disables cboQBAP.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboCompanyType.Value, "Vendor", TextCompare: false)))
                {
                    // Enabling needs both the user right and a non-null corporate division;
                    // missing either one disables the combo.
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003") && cboCorporateDivision.Value != null)
                    {
                        cboQBAP.Enabled = true;
                    }
                    else
                    {
                        cboQBAP.Enabled = false;
                    }
                }
                else
                {
                    cboQBAP.Enabled = false;
                }
            }
        }

        private void txtZip_Leave(object sender, System.EventArgs e)
        {
            // The lookup runs first, so the address string below uses any city and state it filled
            // in.
            LoadZip();
            if (txtAddress.TextLength > 0 && txtCity.TextLength > 0 && txtState.TextLength > 0 && txtZipCode.TextLength > 0)
            {
                string b = txtAddress.Text + " " + txtCity.Text + ", " + txtState.Text + " " + txtZipCode.Text;
                // Prelimgeo is set in txtAddress_Enter, so a zip edit is compared with the address
                // as it stood when the address box was last entered. A match keeps Latitude, and
                // the GeoData setter then does nothing.
                if ((b ?? "") != (Prelimgeo ?? ""))
                {
                    Latitude = "";
                }
                BuildGeoData();
            }
        }

        public void LoadZip()
        {
            // Needs at least five characters: "1234" is skipped, while "12345" is looked up.
            if (txtZipCode.TextLength > 4)
            {
                zCode.LookupZip(txtZipCode.Text, zCode);
                // ChangeZip copies the result into the form only when the lookup produced a
                // positive ZipCodeID.
                ChangeZip();
            }
        }

        private void txtAddress_Leave(object sender, System.EventArgs e)
        {
            if (txtAddress.TextLength > 0 && txtCity.TextLength > 0 && txtState.TextLength > 0 && txtZipCode.TextLength > 0)
            {
                string b = txtAddress.Text + " " + txtCity.Text + ", " + txtState.Text + " " + txtZipCode.Text;
                if ((b ?? "") != (Prelimgeo ?? ""))
                {
                    Latitude = "";
                }
                BuildGeoData();
            }
        }

        private void txtAddress_Enter(object sender, System.EventArgs e)
        {
            if (txtAddress.TextLength > 0 && txtCity.TextLength > 0 && txtState.TextLength > 0 && txtZipCode.TextLength > 0)
            {
                Prelimgeo = txtAddress.Text + " " + txtCity.Text + ", " + txtState.Text + " " + txtZipCode.Text;
            }
        }

        public void BuildGeoData()
        {
            if (txtAddress.TextLength > 0 && txtCity.TextLength > 0 && txtState.TextLength > 0 && txtZipCode.TextLength > 0)
            {
                GeoData = txtAddress.Text + " " + txtCity.Text + ", " + txtState.Text + " " + txtZipCode.Text;
            }
        }

        public string GeoData
        {
            get
            {
                return _geoData;
            }
            set
            {
                // A non-empty Latitude means coordinates are already held, so assignment is
                // ignored until Latitude is cleared.
                if (string.IsNullOrEmpty(Latitude))
                {
                    // Compare against "" is positive for any non-empty string; null and "" skip
                    // geocoding.
                    if (string.Compare(value, "") > 0)
                    {
                        string geocodeResult = GeoCoding.GeocodeByAddressForMap(value, companyID);
                        // The result is read as %-separated fields: latitude, longitude, accuracy
                        // level, resolve level.
                        if (string.Compare(geocodeResult, "") > 0 && Strings.Split(geocodeResult, "%").Count() > 1)
                        {
                            AccuracyLevel = Conversions.ToShort(Strings.Split(geocodeResult, "%")[2]);
                            ResolveLevel = Strings.Split(geocodeResult, "%")[3];
                            // For "a%b%6%city", accuracy 6 is under 8, so the user is warned and
                            // Latitude stays empty, which lets the next leave event geocode again.
                            if (Conversions.ToDouble(Strings.Split(geocodeResult, "%")[2]) < 8.0)
                            {
                                Interaction.MsgBox("The address you supplied does not appear to be valid according to Google Maps. Google was only able to resolve your entry to the: " + Strings.Split(geocodeResult, "%")[3] + " level.\r\n\r\nYou should double check the address before continuing.", Microsoft.VisualBasic.MsgBoxStyle.Information, "Double Check Address Information");
                            }
                            else
                            {
                                string[] geocodeParts = Strings.Split(geocodeResult, "%");
                                if (geocodeParts.Count() > 1)
                                {
                                    Latitude = geocodeParts[0];
                                    Longitude = geocodeParts[1];
                                }
                            }
                        }
                    }
                }
            }
        }

        private void txtCity_Enter(object sender, System.EventArgs e)
        {
            if (string.Compare(txtCity.Text, "") > 0)
                currentCity = txtCity.Text;
        }

        private void txtCity_Leave(object sender, System.EventArgs e)
        {
            // The single & evaluates all three tests; the query runs only for a non-empty city
            // that changed since entering the box while a zip is present.
            if (string.Compare(txtCity.Text, "") > 0 & !((txtCity.Text ?? "") == (currentCity ?? "")) & txtZipCode.TextLength > 0)
            {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = sqlConnection
                };
                sqlConnection.Open();
                // Calls the stored procedure by name in command text, with the two values passed
                // as parameters.
                sqlCommand.CommandText = "GetZipCodeFromCity @City, @ZipCode";
                sqlCommand.Parameters.AddWithValue("@City", txtCity.Text ?? "");
                sqlCommand.Parameters.AddWithValue("@ZipCode", txtZipCode.Text ?? "");
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                // No row means the pair is unknown, so a prefilled NewZipCode window is opened for
                // adding it.
                if (!sqlDataReader.Read())
                {
                    NewZipCode newZipCode = new NewZipCode(zCode);
                    newZipCode.txtZipCode.Text = txtZipCode.Text;
                    newZipCode.txtCity.Text = txtCity.Text;
                    // Hands over this control's county text box itself rather than copying its
                    // text.
                    newZipCode.txtCounty = this.txtCounty;
                    newZipCode.txtState.Text = txtState.Text;
                    subs.AddV7ToolWindow(newZipCode, "Add New Zip Code", null);
                    newZipCode.txtZipCode.Focus();
                }
                sqlDataReader.Close();
                sqlConnection.Close();
            }
            // Runs whether or not the city was checked, so a city edit can still trigger
            // geocoding.
            BuildGeoData();
        }

        private void txtPhone_Enter(object sender, System.EventArgs e)
        {
            subs.AreaCodeEnter2(txtPhone, zCode);
        }

        private void txtFax_Enter(object sender, System.EventArgs e)
        {
            subs.AreaCodeEnter2(txtFax, zCode);
        }

        private void TollFree_Enter(object sender, System.EventArgs e)
        {
            // Prefills only when the box is empty or whitespace, so an existing number is left
            // untouched.
            if (string.IsNullOrEmpty(Strings.RTrim(txtTollFree.Text)))
            {
                txtTollFree.Text = "(800) ";
                // Edit mode is switched on just long enough to place the caret after the "(800) "
                // prefix.
                txtTollFree.AlwaysInEditMode = true;
                txtTollFree.Editor.SelectionStart = txtTollFree.TextLength;
                txtTollFree.AlwaysInEditMode = false;
            }
        }

        public void ChangeZip()
        {
            // A ZipCodeID of zero or less is treated as no match, and the fields stay as typed.
            if (zCode.ZipCodeID > 0)
            {
                txtCity.Text = zCode.City;
                txtState.Text = zCode.State;
                txtZipCode.Text = zCode.ZipCodeAsText;
                txtCounty.Text = zCode.County;
                txtTaxRate.Value = zCode.SalesTaxRate;
            }
        }

        private void BuildCompanyName()
        {
            // Only customization type 2 derives the company name from first and last name; other
            // types leave it for manual entry.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                txtCompanyName.Text = txtFirstName.Text + " " + txtLastName.Text;
            }
        }

        private void txtName_TextChanged(object sender, System.EventArgs e)
        {
            BuildCompanyName();
        }
    }
}
