/*
 * Searches Google Places for prospect companies and loads saved column maps for the contact import
 * control. Pressing Enter on a saved map fills the column-mapping combos from
 * ImportContactSavedFields, and the small handlers enable buttons and panels to match what has
 * been entered. The two search buttons build a query URL and store it in the shared add2 field
 * before calling GetSearchResults. GetSearchResults reads each XML page, fills a
 * FinalizedDataTable row and a CopiedCompany per place through LoadPlaceDetails, and calls itself
 * for the next page. After the last page it binds the grid, points the mapping combos at its fixed
 * column names and sets isProspecting, which the import run reads later.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class ctlImportContacts : UserControl
{
    /// <summary>
    /// Enter does one of two things. If an item is selected, it applies that saved map. If typed
    /// text matches no list item, the text goes to SaveMap instead. Other keys are ignored.
    /// </summary>
    private void cboImportMaps_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            // A SelectedIndex above -1 means an existing map is chosen, and its Value is used
            // below as the ImportContactMapID.
            if (cboImportMaps.SelectedIndex > -1)
            {
                // This one query opens its own connection and reader and closes both below.
                var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cm = new System.Data.SqlClient.SqlCommand("", cn);
                cn.Open();
                cm.CommandText = "Select * from ImportContactSavedFields where ImportContactMapID = @ImportContactMapID";
                // A null Value is sent as DBNull. An equality test against NULL matches no rows,
                // so the combos are only cleared.
                cm.Parameters.AddWithValue("@ImportContactMapID", cboImportMaps.Value ?? DBNull.Value);
                System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                // The combos are cleared before the saved rows are read. A combo that no saved
                // field names therefore ends up empty instead of keeping the previous map's text.
                this.ClearDropDowns();
                while (dr.Read())
                {
                    // DropDownName holds the Name of a combo inside UltraPanel2's client area, and
                    // the control collection is searched by that name.
                    var targetCbo = (Infragistics.Win.UltraWinEditors.UltraComboEditor)this.UltraPanel2.ClientArea.Controls[dr["DropDownName"].ToString()];
                    // OverrideValue takes precedence over ColumnName. For example, OverrideValue
                    // "Acme" with ColumnName "Company" sets the text to "Acme". A row with both
                    // values null or empty leaves its combo cleared.
                    if (!Information.IsDBNull(dr["OverrideValue"]) && (dr["OverrideValue"] + "") != "")
                    {
                        targetCbo.Text = Conversions.ToString(dr["OverrideValue"]);
                    }
                    else if (!Information.IsDBNull(dr["ColumnName"]) && (dr["ColumnName"] + "") != "")
                    {
                        targetCbo.Text = Conversions.ToString(dr["ColumnName"]);
                    }
                }

                dr.Close();
                cn.Close();
            }
            else if (cboImportMaps.SelectedIndex == -1 && cboImportMaps.TextLength > 0)
            {
                // Reached only when no item is selected but the combo holds text.
                this.SaveMap();
            }
        }
    }

    /// <summary>
    /// Blanks the text of every column-mapping combo. It runs before a saved map is applied, so
    /// fields the map does not mention start empty.
    /// </summary>
    public void ClearDropDowns()
    {
        cboSalultation.Text = "";
        cboFirstName.Text = "";
        cboMiddleName.Text = "";
        cboLastName.Text = "";
        cboTitle.Text = "";
        cboDepartment.Text = "";
        cboDirectFax.Text = "";
        cboDirectPhone.Text = "";
        cboFax.Text = "";
        cboMainPhone.Text = "";
        cboWorkEmail.Text = "";
        cboMobilePhone.Text = "";
        cboWebSite.Text = "";
        cboCompanyName.Text = "";
        cboLocationName.Text = "";
        cboZipCode.Text = "";
        cboAddress1.Text = "";
        cboAddress2.Text = "";
        cboExtension.Text = "";
        cboUser1.Text = "";
        cboUser2.Text = "";
        cboUser3.Text = "";
        cboUser4.Text = "";
        cboTaxExempt.Text = "";
        cboCity.Text = "";
        cboShipTo.Text = "";
        cboBillTo.Text = "";
        cboState.Text = "";
    }

    /// <summary>
    /// The right-hand buttons have three states. With an item chosen, both are enabled. With typed
    /// text but no item, only the first is enabled. With an empty combo, both are disabled.
    /// </summary>
    private void cboImportMaps_SelectionChanged(object sender, EventArgs e)
    {
        if (cboImportMaps.SelectedIndex > -1)
        {
            cboImportMaps.ButtonsRight[0].Enabled = true;
            cboImportMaps.ButtonsRight[1].Enabled = true;
        }
        else if (cboImportMaps.TextLength > 0)
        {
            cboImportMaps.ButtonsRight[0].Enabled = true;
            cboImportMaps.ButtonsRight[1].Enabled = false;
        }
        else
        {
            cboImportMaps.ButtonsRight[0].Enabled = false;
            cboImportMaps.ButtonsRight[1].Enabled = false;
        }
    }

    /// <summary>
    /// Any typed text leaves only the first button enabled. The second button is enabled only
    /// through SelectionChanged, once an item is actually selected.
    /// </summary>
    private void cboImportMaps_TextChanged(object sender, EventArgs e)
    {
        if (cboImportMaps.TextLength > 0)
        {
            cboImportMaps.ButtonsRight[0].Enabled = true;
            cboImportMaps.ButtonsRight[1].Enabled = false;
        }
        else
        {
            cboImportMaps.ButtonsRight[0].Enabled = false;
            cboImportMaps.ButtonsRight[1].Enabled = false;
        }
    }

    /// <summary>
    /// The Load Data button is enabled only while a table is chosen.
    /// </summary>
    private void cboTableName_SelectionChanged(object sender, EventArgs e)
    {
        if (cboTableName.SelectedIndex > -1)
        {
            btnLoadData.Enabled = true;
        }
        else
        {
            btnLoadData.Enabled = false;
        }
    }

    private void chkSearchGoogle_CheckedChanged(object sender, EventArgs e)
    {
        // The Google search panel is shown only while this box is checked.
        pnlGoogle.Visible = chkSearchGoogle.Checked;
    }

    private void btnNearbyBuildGrid_Click(object sender, EventArgs e)
    {
        // PageCount must be reset first. GetSearchResults counts followed pages from it and stops
        // once it passes 10.
        this.PageCount = 0;
        // BuildProspectingGrid runs before the checks below, so it is called even when a message
        // then stops the search.
        this.BuildProspectingGrid();
        // The radius search is centred on sLocation, so a location without a latitude cannot be
        // searched.
        if (string.IsNullOrEmpty(this.sLocation.Lat))
        {
            Interaction.MsgBox(
                "Your starting location is not geo coded. Please choose a geo coded location and try again", // the message is the first argument
                MsgBoxStyle.OkOnly // the message box style the second argument
            );
        }
        else if (string.IsNullOrEmpty(Strings.RTrim(txtKeyword.Text)) && string.IsNullOrEmpty(Strings.RTrim(txtName.Text)) && cboType.CheckedItems.Count == 0)
        {
            Interaction.MsgBox(
                "You must supply a Name, Keyword, or choose some Place Types to perform a search", // the message is the first argument
                MsgBoxStyle.OkOnly // the message box style the second argument
            );
        }
        else
        {
            string searchString = "";
            // CompareString greater than 0 after RTrim means the box holds more than trailing
            // spaces.
            if (Operators.CompareString(Strings.RTrim(txtKeyword.Text), "", false) > 0)
            {
                // Spaces become '+' for the query string, so "auto parts" is sent as
                // keyword=auto+parts. All other characters are passed through as typed.
                searchString = "&keyword=" + txtKeyword.Text.Replace(" ", "+");
            }

            if (Operators.CompareString(Strings.RTrim(txtName.Text), "", false) > 0)
            {
                searchString = searchString + "&name=" + txtName.Text.Replace(" ", "+");
            }

            if (cboType.CheckedItems.Count > 0)
            {
                // cboType.Text is the text the combo shows for its checked items, and it is
                // appended unchanged.
                searchString = searchString + "&types=" + cboType.Text;
            }

            // The open-now filter is added only for a selected value other than "N/A", and that
            // value is appended after &opennow=.
            if (cboOpenNow.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cboOpenNow.Value, "N/A", false)))
            {
                searchString = Conversions.ToString(searchString + Operators.ConcatenateObject("&opennow=", cboOpenNow.Value)?.ToString());
            }

            // Clearing the token stops a previous search's next page from being followed.
            this.NextPageLink = "";
            // add2 is a field rather than a local, because every next-page link is built from it.
            // The radius is txtRadius times 1609.34, so an entry of 5 sends radius=8046.7.
            add2 = Conversions.ToString(Operators.ConcatenateObject(
                Operators.ConcatenateObject(
                    Operators.ConcatenateObject(
                        Operators.ConcatenateObject(
                            "https://maps.googleapis.com/maps/api/place/radarsearch/xml?location=" + this.sLocation.Lat + "," +
                            this.sLocation.Lng + "&radius=", Operators.MultiplyObject(txtRadius.Value, 1609.34)), searchString),
                    "&key="), em7User.CurrentUser.GoogleKey));
            // The paging state has been reset above, so this call starts a fresh chain of pages.
            this.GetSearchResults(add2);
        }
    }


    /// <summary>
    /// Fetches one page of results from link and adds one FinalizedDataTable row per place with a
    /// usable address. It then calls itself with the next-page token. Only the last call in the
    /// chain binds and configures the grid.
    /// </summary>
    public void GetSearchResults(string link)
    {
        // The wait cursor stays on while recursive page calls run. Each call sets the default
        // cursor back only when it finishes normally.
        Cursor.Current = Cursors.WaitCursor;
        var ds = new DataSet();
        HttpWebResponse httpWebResponse = null;
            var uri = new Uri(link);
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            var stringBuilder = new StringBuilder();
            var bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());
            httpWebRequest.ContentLength = bytes.Length;
            try
            {
            httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();

#pragma warning disable SYSLIB0014
            // ReadXml turns the XML reply into tables named after its elements. The "result" table
            // holds one row per place, and "PlaceSearchResponse" holds the top-level fields.
            ds.ReadXml(httpWebResponse.GetResponseStream());
            // On the first page, a missing result table means no hits and leads to the message
            // below. On later pages an empty table is used instead, so the chain still reaches the
            // grid binding.
            var resultsTable = ds.Tables["result"] ?? (this.PageCount > 0 ? new DataTable() : null);
                if (resultsTable is not null)
                {
                DataTable dt = ds.Tables["PlaceSearchResponse"];
                if (dt!=null && dt.Rows.Count > 0)
                {
                    if (dt.Columns.Contains("next_page_token"))
                    {
                        // The next_page_token value is kept in NextPageLink. An empty value ends
                        // the paging.
                        this.NextPageLink = Conversions.ToString(dt.Rows[0]["next_page_token"]);
                    }
                }

                    foreach (DataRow googRow in resultsTable.Rows)
                     {
                                // NewRow gives a row with FinalizedDataTable's schema, but the row
                                // is not part of the table until Rows.Add.
                                DataRow newRow = this.FinalizedDataTable.NewRow();
                                CopiedCompany copiedCompany = new CopiedCompany();
                                newRow["PlaceID"] = googRow["place_id"];
                                copiedCompany.GooglePlaceID = Conversions.ToString(googRow["place_id"]);
                               // newRow and copiedCompany are passed by ref, and LoadPlaceDetails
                               // fills both in place.
                               this.LoadPlaceDetails(ref newRow,add2, ref copiedCompany, googRow);
                                // The CopiedCompany object itself is stored in the row's
                                // CopiedCompany column.
                                newRow["CopiedCompany"] = copiedCompany;
                                // Only places whose details produced both an Address and a Zip
                                // reach the table. Any other place is dropped without a message.
                                if (!Information.IsDBNull(newRow["Address"]) && newRow["Address"] + "" != "" &&
                                    (!Information.IsDBNull(newRow["Zip"]) && newRow["Zip"] + "" != ""))
                                {
                                    this.FinalizedDataTable.Rows.Add(newRow);
                                }
                     }

                      

                // Both sides of & are always evaluated. PageCount starts at 0 and a token is
                // followed while it is 10 or less, so one search makes at most 12 page requests.
                if (Operators.CompareString(this.NextPageLink, "", false) > 0 & this.PageCount <= 10)
                {
                    // The token is appended to the original add2 query rather than to the current
                    // link, so tokens never pile up in the URL.
                    var link2 = add2 + "&pagetoken=" + this.NextPageLink;
                    // NextPageLink is cleared before the recursive call, so a page that returns no
                    // token ends the chain.
                    this.NextPageLink = "";
                    this.PageCount += 1;
                    this.GetSearchResults(link2);
                }
                else
                {
                    // The grid is bound once, after the last page, to the rows gathered across all
                    // pages.
                    importGrid.DataSource = this.FinalizedDataTable;
                    this.LoadGridColumns();

                    // Map the Google Columns
                    cboCompanyName.Text = "CompanyName";
                    // These names are FinalizedDataTable's own columns. The import then reads
                    // Google results through the same mapping combos used for a file import.
                    cboAddress1.Text = "Address";
                    cboAddress2.Text = "Address2";
                    cboCity.Text = "City";
                    cboState.Text = "State";
                    cboZipCode.Text = "Zip";
                    cboMainPhone.Text = "Phone";
                    cboWebSite.Text = "Web";
                    cboFirstName.Text = "FirstName";
                    cboLastName.Text = "LastName";
                    cboTitle.Text = "Title";
                    cboDepartment.Text = "Department";
                    cboMobilePhone.Text = "MobilePhone";
                    cboDirectPhone.Text = "DirectPhone";
                    cboWorkEmail.Text = "EMail";
                    // Column widths are auto-sized once the data is bound.
                    importGrid.DisplayLayout.Bands[0].PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);
                    // Each mapped column is made editable and selects its text on click, so a
                    // place can be corrected before it is imported.
                    importGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Address"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Address"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Address2"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Address2"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["City"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["City"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["State"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["State"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Zip"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Zip"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Phone"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Phone"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Web"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Web"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["LastName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["LastName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Title"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Title"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["Department"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["Department"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    importGrid.DisplayLayout.Bands[0].Columns["EMail"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    importGrid.DisplayLayout.Bands[0].Columns["EMail"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    // A non-empty result sets isProspecting, which makes the import run its
                    // geocode pass even with chkGeoCode unchecked. The checkbox is hidden while
                    // results are shown.
                    if (this.importGrid.Rows.Count > 0)
                    {
                        this.isProspecting = true;
                        this.chkGeoCode.Visible = false;
                    }
                    else
                    {
                        this.isProspecting = false;
                        this.chkGeoCode.Visible = true;
                    }
                }
                    }
                else
                {
                    // Shown only when the first page has no result table.
                    Interaction.MsgBox(
                        "No Results Found. Please try broadening your search criteria by leaving out the city and just using the state", // the message is the first argument
                        MsgBoxStyle.OkOnly // the message box style the second argument
                    );
                }
            }
            finally
            {
                // The response is closed whether or not reading succeeded.
                if (httpWebResponse != null) httpWebResponse.Close();
            }

        Cursor.Current = Cursors.Default;
    }


    /// <summary>
    /// Requests Google place details for c.GooglePlaceID and copies the name, phone, address parts,
    /// website, coordinates and place URL into both r and c. Any exception is swallowed, so r keeps
    /// only the fields set before the failure, and the caller then drops the row if it lacks an
    /// Address or Zip.
    /// </summary>
    public void LoadPlaceDetails(ref DataRow r, string add, ref CopiedCompany c, DataRow googRow)
    {
        var ds = new DataSet();
        HttpWebResponse httpWebResponse = null;
            System.IO.Stream stream = null;
            // The place ID comes from c, which the caller fills before this call.
            var uri = new Uri("https://maps.googleapis.com/maps/api/place/details/xml?placeid=" + c.GooglePlaceID + "&key=" + em7User.CurrentUser.GoogleKey);
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            var stringBuilder = new StringBuilder();
            var bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());
            httpWebRequest.ContentLength = bytes.Length;

            try
            {
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                ds.ReadXml(httpWebResponse.GetResponseStream());
                var resultsTable = ds.Tables["result"];
                // Only the first result row is used.
                var resultRow = resultsTable.Rows[0];
                r["CompanyName"] = resultRow["name"];
                c.CompanyName = Conversions.ToString(r["CompanyName"]);
                // Concatenating with "" turns a DBNull phone into an empty string.
                r["Phone"] = Operators.ConcatenateObject(resultRow["formatted_phone_Number"], "");
                c.Phone = Conversions.ToString(r["Phone"]);
                // formatted_address is split on commas, and the number of parts picks the layout.
                // Every part after the first keeps the space that followed its comma.
                var stringArray = resultRow["formatted_address"].ToString().Split(',');
                // Five parts means a leading extra part. For "12 Elm St, Unit 3, Springfield, IL
                // 62704, USA" the first two parts become Address and Address2. For "Acme Plaza, 12
                // Elm St, ..." the first part becomes LocationName and the second becomes Address.
                if (stringArray.Length == 5)
                {
                    // Val reads the leading digits, so "12 Elm St" gives 12 and counts as a
                    // street, while "Acme Plaza" gives 0.
                    if (Conversion.Val(stringArray[0]) > 0d)
                    {
                        r["Address"] = stringArray[0];
                        r["Address2"] = Strings.Trim(stringArray[1]);
                    }
                    else
                    {
                        r["LocationName"] = stringArray[0];
                        c.LocationName = Conversions.ToString(r["LocationName"]);
                        r["Address"] = stringArray[1];
                    }

                    c.Address = Conversions.ToString(r["Address"]);
                    c.Address2 = Conversions.ToString(r["Address2"]);
                    r["City"] = stringArray[2];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    // The state-and-zip part starts with a space, so " IL 62704" splits into "",
                    // "IL" and "62704". Index 1 is the state and index 2 is the zip.
                    r["State"] = stringArray[3].Split(' ')[1];
                    c.State = Conversions.ToString(r["State"]);
                    r["Zip"] = stringArray[3].Split(' ')[2];
                    // A fourth space-separated token is joined to the zip with a space. For
                    // example, " ON M5V 2T6" gives the zip "M5V 2T6".
                    if (stringArray[3].Split(' ').Count() == 4)
                    {
                        DataRow obj = r;
                        obj["Zip"] =  obj["Zip"].ToString() + " " + stringArray[3].Split(' ')[3];
                    }

                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                else if (stringArray.Length == 4)
                {
                    // Four parts means the street is first, as in "12 Elm St #200, Springfield, IL
                    // 62704, USA".
                    r["Address"] = stringArray[0];
                    // Exactly one '#' splits the street in two. That example gives Address "12 Elm
                    // St" and Address2 "#200".
                    if (stringArray[0].ToString().Split('#').Count() == 2)
                    {
                        r["Address"] = Strings.Trim(stringArray[0].ToString().Split('#')[0]);
                        r["Address2"] = "#" + Strings.Trim(stringArray[0].ToString().Split('#')[1]);
                        c.Address2 = Conversions.ToString(r["Address2"]);
                    }
                    else
                    {
                        r["address2"] = "";
                    }

                    c.Address = Conversions.ToString(r["Address"]);
                    r["City"] = stringArray[1];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    r["State"] = stringArray[2].Split(' ')[1];
                    c.State = Conversions.ToString(r["State"]);
                    r["Zip"] = stringArray[2].Split(' ')[2];
                    if (stringArray[2].Split(' ').Count() == 4)
                    {
                        DataRow obj = r;
                        obj["Zip"] =  obj["Zip"].ToString() + " " + stringArray[2].Split(' ')[3];
                    }

                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                else if (stringArray.Length == 3 && Strings.Trim(stringArray[2]) == "United States")
                {
                    // Three parts ending in United States carry no street. "Springfield, IL 62704,
                    // United States" sets only City, State and Zip, so the caller drops the place
                    // for lack of an Address.
                    r["City"] = stringArray[0];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    r["State"] = stringArray[1].Split(' ')[1];
                    c.State = Conversions.ToString(r["State"]);
                    r["Zip"] = stringArray[1].Split(' ')[2];
                    if (stringArray[1].Split(' ').Count() == 4)
                    {
                        DataRow obj = r;
                        obj["Zip"] =  obj["Zip"].ToString() + " " + stringArray[1].Split(' ')[3];
                    }

                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                else if (stringArray.Length == 3 && stringArray[2] != "United States")
                {
                    // In other three-part addresses the street is the first part. The city is the
                    // third space-separated token of the second part.
                    r["Address"] = stringArray[0];
                    c.Address = Conversions.ToString(r["Address"]);
                    r["City"] = stringArray[1].Split(' ')[2];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    // The zip is taken from the second token of the second part unless the last
                    // part equals "Canada".
                    if (stringArray[2] != "Canada")
                    {
                        r["Zip"] = stringArray[1].Split(' ')[1];
                    }
                    else if (stringArray[1].Split(' ').Count() == 4)
                    {
                        DataRow obj = r;
                        obj["Zip"] =  obj["Zip"].ToString() + " " + stringArray[1].Split(' ')[3];
                    }

                    c.Zip = Conversions.ToString(r["Zip"]);
                }

                // ReadXml creates a column only when some result contained that element, so
                // website is checked before it is read.
                if (resultRow.Table.Columns.Contains("website"))
                {
                    r["Web"] = Operators.ConcatenateObject(resultRow["website"], "");
                    c.Web = Conversions.ToString(r["Web"]);
                }

                // ReadXml nests geometry and location as child tables, which are reached through
                // the result_geometry and geometry_location relations.
                var latlon = resultRow.GetChildRows("result_geometry")[0].GetChildRows("geometry_location")[0];
                r["Latitude"] = latlon["lat"];
                c.latitude = Conversions.ToString(r["Latitude"]);
                r["Longitude"] = latlon["Lng"];
                c.longitude = Conversions.ToString(r["Longitude"]);
                // c.map is a Google Maps link centred on the place's coordinates at zoom level 20.
                c.map = "https://www.google.com/maps/@" + c.latitude + "," + c.longitude + ",20z";
                if (resultRow.Table.Columns.Contains("url"))
                {
                    r["GooglePlus"] = Operators.ConcatenateObject(resultRow["url"], "");
                    c.GooglePlus = Conversions.ToString(r["GooglePlus"]);
                }
            }
            catch
            {
            }
            finally
            {
                // Closing the response in finally also runs when the empty catch has swallowed an
                // error.
                if (httpWebResponse != null) httpWebResponse.Close();
            }
        
    }
    /// <summary>
    /// Text-search prospecting builds a textsearch query from Search For and the optional In text.
    /// It then runs the same GetSearchResults paging and grid setup as the nearby search.
    /// </summary>
    private void UltraButton2_Click(object sender, EventArgs e)
    {
        this.PageCount = 0;
        this.BuildProspectingGrid();
        if (string.IsNullOrEmpty(Strings.RTrim(txtLookFor.Text)))
        {
            Interaction.MsgBox(
                "You must supply a Search For to use prospecting. Please try again.", // the message is the first argument
                MsgBoxStyle.OkOnly // the message box style the second argument
            );
        }
        else
        {
            string searchString = "";

            // Search For "pizza" with In "Austin TX" becomes query=pizza+in+Austin+TX.
            searchString = txtLookFor.Text.Replace(" ", "+");
            if (Operators.CompareString(txtIn.Text, "", false) > 0)
            {
                // Unlike Search For, the In text is not trimmed before its emptiness check, so a
                // box holding only spaces still adds "+in+".
                searchString = searchString + "+in+" + txtIn.Text.Replace(" ", "+");
            }

            if (cboTextSearchTypes.CheckedItems.Count > 0)
            {
                // Checked place types are appended exactly as the combo displays them.
                searchString = searchString + "&types=" + cboTextSearchTypes.Text;
            }

            this.NextPageLink = "";
            // The query is stored in add2 so that next-page links are built on it.
            add2 = "https://maps.googleapis.com/maps/api/place/textsearch/xml?query=" + searchString + "&key=" + em7User.CurrentUser.GoogleKey;
            this.GetSearchResults(add2);
        }
    }
}
