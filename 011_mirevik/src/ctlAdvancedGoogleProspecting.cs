/*
 * Runs place searches against the Google Places web service and shows each hit as an editable
 * prospect row. A nearby search (geocoded starting location, radius and filters) or a text search
 * builds a base query URL in add2. GetSearchResults fetches that URL, reads the XML into a DataSet
 * and calls LoadPlaceDetails once for each result. LoadPlaceDetails fetches and parses that
 * place's details into a row of FinalizedDataTable and a matching CopiedCompany. Page tokens from
 * each response are kept in NextPageLink and PreviousPageLink, and the paging buttons append them
 * to add2. BuildProspectingGrid must create the table before any search runs, which the
 * constructor does.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Text;
using System.Net;
using System.IO;
using System.Linq;

namespace mirevik
{
    public partial class ctlAdvancedGoogleProspecting : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the results schema from BuildProspectingGrid; every search clears its rows,
        /// refills them and rebinds it as the grid's data source.
        /// </summary>
        DataTable FinalizedDataTable;

        /// <summary>
        /// Places the results grid and the starting-location picker into their panels, then builds
        /// the empty results table and fills both place-type combos.
        /// </summary>
        public ctlAdvancedGoogleProspecting() : base()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            GoogleResultsCTL = new GridTemplate(null, "", DragRecordType.None);
            GoogleResultsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlResults.Controls.Add(GoogleResultsCTL);
            // Assigning through the GoogleResultsGrid property rather than the field is what
            // attaches GoogleResultsGrid_MouseDown to the template's grid.
            GoogleResultsGrid = GoogleResultsCTL.grid;
            sLocation = new DropCompanyLabel("Google Starting Location", true);
            sLocation.UltraGroupBox1.Text = "Google Starting Location";
            sLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMapLocation.Controls.Add(sLocation);
            // A starting location is loaded only when the user has one set (a value above zero);
            // an empty Lat afterwards means the address has no coordinates, and the nearby search
            // will refuse to run until another location is chosen.
            if (em7User.CurrentUser.MapStartingLocation > 0)
            {
                sLocation.CompanyAddress(em7User.CurrentUser.MapStartingLocation);
                if (string.IsNullOrEmpty(sLocation.Lat))
                {
                    Interaction.MsgBox("Your starting location is not geocoded therefore you cannot use the nearby search.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                }
            }

            // Must run before any search, since GetSearchResults clears FinalizedDataTable's rows
            // and FormatGrid looks up its columns by key.
            BuildProspectingGrid();
            ddlists.LoadGoogleBusinesTypes(cboType);
            ddlists.LoadGoogleBusinesTypes(cboTextSearchTypes);
        }

        private void btnNearbyBuildGrid_Click(object sender, EventArgs e)
        {
            // Lat is needed for the location parameter; the search also needs at least one of
            // keyword, name or checked place types.
            if (string.IsNullOrEmpty(sLocation.Lat))
            {
                Interaction.MsgBox("Your starting location is not geo coded. Please choose a geo coded location and try again", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
            else if (string.IsNullOrEmpty(Strings.RTrim(txtKeyword.Text)) && string.IsNullOrEmpty(Strings.RTrim(txtName.Text)) && cboType.CheckedItems.Count == 0)
            {
                Interaction.MsgBox("You must supply a Name, Keyword, or choose some Place Types to perform a search", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
            else
            {
                // Each filter adds its own query parameter only when set, with spaces turned into
                // '+': keyword "pizza shop" gives "&keyword=pizza+shop".
                var result = "";
                if (Strings.RTrim(txtKeyword.Text) != "")
                {
                    result = "&keyword=" + txtKeyword.Text.Replace(" ", "+");
                }

                if (Strings.RTrim(txtName.Text) != "")
                {
                    result = result + "&name=" + txtName.Text.Replace(" ", "+");
                }

                if (cboType.CheckedItems.Count > 0)
                {
                    // cboType.Text holds the checked items joined with the '|' separator set in
                    // the designer, e.g. "cafe|bakery".
                    result = result + "&types=" + cboType.Text;
                }

                // No selection (index -1) or the N/A entry leaves opennow out; True or False is
                // appended as its text.
                if (cboOpenNow.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cboOpenNow.Value, "N/A", false)))
                {
                    result = Conversions.ToString(result + string.Concat("&opennow=", cboOpenNow.Value)?.ToString());
                }

                // Clearing both tokens restarts paging for the new query.
                NextPageLink = "";
                PreviousPageLink = "";
                // The radius is entered in miles and multiplied by 1609.34 to get meters, so the
                // default 30 gives 48280.2. add2 keeps this base URL without a page token so the
                // paging buttons can append one.
                add2 = Conversions.ToString(string.Concat(string.Concat(string.Concat(string.Concat("https://maps.googleapis.com/maps/api/place/radarsearch/xml?location=" + sLocation.Lat + "," + sLocation.Lng + "&radius=", Operators.MultiplyObject(txtRadius.Value, 1609.34)), result), "&key="), em7User.CurrentUser.GoogleKey));
                GetSearchResults(add2);
            }
        }
        /// <summary>
        /// Fetches one page from link and replaces the table's rows with it; the paging buttons
        /// call it too, passing add2 plus a page token.
        /// </summary>
        public void GetSearchResults(string link)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Old rows are dropped before the request, so no earlier results remain in the table
            // once the new response is read.
            FinalizedDataTable.Rows.Clear();
            var ds = new DataSet();
            HttpWebRequest wrequest;
            HttpWebResponse wresponse = default;
            Stream reqstream = null;

            Uri targetUri = new Uri(link);
            wrequest = (HttpWebRequest)WebRequest.Create(targetUri);

            // The query travels in the URL; the body is built from an empty string, so
            // ContentLength is 0.
            wrequest.Method = "POST";
            wrequest.ContentType = "application/x-www-form-urlencoded";
            var contact = new StringBuilder();
            var bytes = Encoding.UTF8.GetBytes(contact.ToString());
            wrequest.ContentLength = bytes.Length;
            // Previous stays enabled only while a token saved by a Next click exists; Next is
            // disabled until this response shows another page.
            if (string.IsNullOrEmpty(PreviousPageLink))
            {
                btnPrevious.Enabled = false;
            }

            btnNext.Enabled = false;

            try
            {
                {
                    wresponse = (HttpWebResponse)wrequest.GetResponse();
                    // ReadXml infers one table per repeated element, so each result element
                    // becomes a row of the "result" table, while the root's single values such as
                    // next_page_token land in the "PlaceSearchResponse" table.
                    ds.ReadXml(wresponse.GetResponseStream());
                    var dt = ds.Tables["result"];
                    // A missing "result" table means the response had no result elements.
                    if (dt is object)
                    {
                        var Table = ds.Tables["PlaceSearchResponse"];
                        if (Table is object && Table.Rows.Count > 0)
                        {
                            // The column exists only when the response carried a token; otherwise
                            // NextPageLink keeps the empty value every caller sets before calling.
                            if (Table.Columns.Contains("next_page_token"))
                            {
                                NextPageLink = Conversions.ToString(Table.Rows[0]["next_page_token"]);
                            }
                        }

                        // A positive ordinal comparison with "" only means the token is non-empty.
                        if (Operators.CompareString(NextPageLink, "", false) > 0)
                        {
                            btnNext.Enabled = true;
                        }
                        // Create data row
                        foreach (DataRow r in dt.Rows)
                        {
                            {
                                // Each hit triggers its own details request through
                                // LoadPlaceDetails, so a page of n results costs n+1 HTTP calls.
                                // The CopiedCompany is stored in the row's object column so later
                                // grid edits can be mirrored into it.
                                var newRow = FinalizedDataTable.NewRow();
                                var copiedCompany = new CopiedCompany();
                                newRow["PlaceID"] = r["place_id"];
                                copiedCompany.GooglePlaceID = Conversions.ToString(r["place_id"]);
                                LoadPlaceDetails(ref newRow, add2, ref copiedCompany, r);
                                newRow["CopiedCompany"] = copiedCompany;
                                FinalizedDataTable.Rows.Add(newRow);
                            }
                        }

                        // Binding after the rows are filled lets the grid build its columns from
                        // the table before FormatGrid reaches them by key.
                        GoogleResultsGrid.DataSource = FinalizedDataTable;
                        GoogleResultsCTL.GridName = "Google Prospecting";
                        FormatGrid();
                    }
                    else
                    {
                        Interaction.MsgBox("No Results Found. Please try broadening your search criteria by leaving out the city and just using the state", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    }
                }
            }
            finally
            {
                // The response is closed whether or not reading succeeded; an exception from the
                // request itself still propagates to the button handler.
                if (wresponse != null)
                    wresponse.Close();
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Band 0 is the table's only band, since it has no relations. Every key listed must exist
        /// in BuildProspectingGrid or the indexer fails. Listed columns become editable and enter
        /// edit mode with text selected on click; the rest keep the grid's default activation.
        /// </summary>
        public void FormatGrid()
        {
            GoogleResultsGrid.DisplayLayout.Bands[0].PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["LocationName"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["LocationName"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Address"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Address"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Address2"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Address2"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["City"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["City"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["State"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["State"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Zip"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Zip"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Phone"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Phone"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Web"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Web"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["LastName"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["LastName"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Title"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Title"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Department"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["Department"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellClickAction = CellClickAction.EditAndSelectText;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["EMail"].CellActivation = Activation.AllowEdit;
            GoogleResultsGrid.DisplayLayout.Bands[0].Columns["EMail"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Fills row r and company c from the Places details response for c.GooglePlaceID, which
        /// the caller must set first. Any exception, such as an address shape the parsing below
        /// doesn't expect, is swallowed. The row then keeps whatever fields were set before the
        /// failure, and the caller still adds it.
        /// </summary>
        public void LoadPlaceDetails(ref DataRow r, string add, ref CopiedCompany c, DataRow googRow)
        {
            var ds = new DataSet();
            HttpWebRequest request;
            HttpWebResponse response = default;
            Stream reqstream = null;

            Uri targetUri = new Uri("https://maps.googleapis.com/maps/api/place/details/xml?placeid=" + c.GooglePlaceID + "&key=" + em7User.CurrentUser.GoogleKey);
            request = (HttpWebRequest)WebRequest.Create(targetUri);

            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            var contact = new StringBuilder();
            var bytes = Encoding.UTF8.GetBytes(contact.ToString());
            request.ContentLength = bytes.Length;
            try
            {
                {
                    response = (HttpWebResponse)request.GetResponse();
                    ds.ReadXml(response.GetResponseStream());
                    var dt = ds.Tables["result"];
                    // Only the first result row is read; one place ID yields one details result.
                    var resultRow = dt.Rows[0];
                    r["CompanyName"] = resultRow["name"];
                    c.CompanyName = Conversions.ToString(r["CompanyName"]);
                    // Concatenating with "" turns a missing phone value (DBNull) into an empty
                    // string.
                    r["Phone"] = Operators.ConcatenateObject(resultRow["formatted_phone_Number"], "");
                    c.Phone = Conversions.ToString(r["Phone"]);
                    // formatted_address is split on commas, and the number of parts picks the
                    // layout. Parts after the first keep their leading space, which is why state
                    // and zip are read at indexes 1 and 2 of a space split: " IL 62701" splits to
                    // "", "IL", "62701".
                    var addresses = resultRow["formatted_address"].ToString().Split(',');
                    if (addresses.Length == 5)
                    {
                        // Conversion.Val reads a leading number. "123 Main St" gives 123, so it is
                        // taken as the street line and the next part as Address2. "Oak Plaza"
                        // gives 0, so it is taken as a location name followed by the street.
                        if (Conversion.Val(addresses[0]) > 0)
                        {
                            r["Address"] = addresses[0];
                            r["Address2"] = Strings.Trim(addresses[1]);
                        }
                        else
                        {
                            r["LocationName"] = addresses[0];
                            c.LocationName = Conversions.ToString(r["LocationName"]);
                            r["Address"] = addresses[1];
                        }

                        c.Address = Conversions.ToString(r["Address"]);
                        c.Address2 = Conversions.ToString(r["Address2"] + "");
                        r["City"] = addresses[2];
                        c.City = Strings.Trim(Conversions.ToString(r["City"]));
                        r["State"] = addresses[3].Split((" ").ToCharArray())[1];
                        c.State = Conversions.ToString(r["State"]);
                        r["Zip"] = addresses[3].Split((" ").ToCharArray())[2];
                        // A fourth space-separated token, as in " IL 62701 1234", is appended to
                        // the zip after a space.
                        if (addresses[3].Split((" ").ToCharArray()).Count() == 4)
                        {
                            r["Zip"] += " " + addresses[3].Split((" ").ToCharArray())[3];
                        }

                        c.Zip = Conversions.ToString(r["Zip"]);
                    }
                    else if (addresses.Length == 4)
                    {
                        // Four parts, e.g. "12 Elm St #4, Springfield, IL 62701, USA": exactly one
                        // '#' splits the street into Address "12 Elm St" and Address2 "#4".
                        r["Address"] = addresses[0];
                        if (addresses[0].ToString().Split("#".ToCharArray())?.Count() == 2)
                        {
                            r["Address"] = Strings.Trim(addresses[0].ToString().Split("#".ToCharArray())[0]);
                            r["Address2"] = "#" + Strings.Trim(addresses[0].ToString().Split("#".ToCharArray())[1]);
                            c.Address2 = Conversions.ToString(r["Address2"]);
                        }
                        else
                        {
                            r["address2"] = "";
                        }

                        c.Address = Conversions.ToString(r["Address"]);
                        r["City"] = addresses[1];
                        c.City = Strings.Trim(Conversions.ToString(r["City"]));
                        r["State"] = addresses[2].Split((" ").ToCharArray())[1];
                        c.State = Conversions.ToString(r["State"]);
                        r["Zip"] = addresses[2].Split((" ").ToCharArray())[2];
                        if (addresses[2].Split((" ").ToCharArray()).Count() == 4)
                        {
                            r["Zip"] += " " + addresses[2].Split((" ").ToCharArray())[3];
                        }

                        c.Zip = Conversions.ToString(r["Zip"]);
                    }
                    else if (addresses.Length == 3 && Strings.Trim(addresses[2]) == "United States")
                    {
                        // Three parts ending in United States carry no street, e.g. "Springfield,
                        // IL 62701, United States", so only city, state and zip are set.
                        r["City"] = addresses[0];
                        c.City = Strings.Trim(Conversions.ToString(r["City"]));
                        r["State"] = addresses[1].Split((" ").ToCharArray())[1];
                        c.State = Conversions.ToString(r["State"]);
                        r["Zip"] = addresses[1].Split((" ").ToCharArray())[2];
                        if (addresses[1].Split((" ").ToCharArray()).Count() == 4)
                        {
                            r["Zip"] += " " + addresses[1].Split((" ").ToCharArray())[3];
                        }

                        c.Zip = Conversions.ToString(r["Zip"]);
                    }
                    else if (addresses.Length == 3 && addresses[2] != "United States")
                    {
                        // For other three-part addresses the second part is read as postal code
                        // then city: " 75001 Paris" splits to "", "75001", "Paris", giving City
                        // "Paris" and Zip "75001".
                        r["Address"] = addresses[0];
                        c.Address = Conversions.ToString(r["Address"]);
                        r["City"] = addresses[1].Split((" ").ToCharArray())[2];
                        c.City = Strings.Trim(Conversions.ToString(r["City"]));
                        if (addresses[2] != "Canada")
                        {
                            r["Zip"] = addresses[1].Split((" ").ToCharArray())[1];
                        }
                        else if (addresses[1].Split((" ").ToCharArray()).Count() == 4)
                        {
                            r["Zip"] += " " + addresses[1].Split((" ").ToCharArray())[3];
                        }

                        c.Zip = Conversions.ToString(r["Zip"]);
                    }

                    // Part counts other than three, four or five leave every address field unset.
                    // website and url are optional, and ReadXml creates a column only when some
                    // element carries it, so each is checked before reading.
                    if (resultRow.Table.Columns.Contains("website"))
                    {
                        r["Web"] = Operators.ConcatenateObject(resultRow["website"], "");
                        c.Web = Conversions.ToString(r["Web"]);
                    }

                    // The nested geometry and location elements become child tables reached
                    // through the relations ReadXml inferred from the nesting; the first location
                    // row holds the coordinates, which are kept as strings.
                    var googRowGeometry = resultRow.GetChildRows("result_geometry")[0].GetChildRows("geometry_location")[0];
                    r["Latitude"] = googRowGeometry["lat"];
                    c.latitude = Conversions.ToString(r["Latitude"]);
                    r["Longitude"] = googRowGeometry["Lng"];
                    c.longitude = Conversions.ToString(r["Longitude"]);
                    // The map link centers on the place's coordinates at zoom level 20.
                    c.map = "https://www.google.com/maps/@" + c.latitude + "," + c.longitude + ",20z";
                    if (resultRow.Table.Columns.Contains("url"))
                    {
                        r["GooglePlus"] = Operators.ConcatenateObject(resultRow["url"], "");
                        c.GooglePlus = Conversions.ToString(r["GooglePlus"]);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        /// <summary>
        /// Copies an edited cell's right-trimmed text into the same-named property of the row's
        /// CopiedCompany, so the stored object matches what the user typed. Adding "" turns a null
        /// cell value into an empty string. The EMail column maps to the Email property. Keys not
        /// listed, such as PlaceID, change only the row.
        /// </summary>
        private void GoogleResultsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var NewValue = Strings.RTrim(Conversions.ToString(e.Cell.Value + ""));
            switch (e.Cell.Column.Key ?? "")
            {
                case "CompanyName":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).CompanyName = NewValue;
                        break;
                    }

                case "LocationName":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).LocationName = NewValue;
                        break;
                    }

                case "Address":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Address = NewValue;
                        break;
                    }

                case "Address2":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Address2 = NewValue;
                        break;
                    }

                case "City":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).City = NewValue;
                        break;
                    }

                case "State":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).State = NewValue;
                        break;
                    }

                case "Zip":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Zip = NewValue;
                        break;
                    }

                case "Phone":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Phone = NewValue;
                        break;
                    }

                case "Web":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Web = NewValue;
                        break;
                    }

                case "FirstName":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).FirstName = NewValue;
                        break;
                    }

                case "LastName":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).LastName = NewValue;
                        break;
                    }

                case "Title":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Title = NewValue;
                        break;
                    }

                case "Department":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Department = NewValue;
                        break;
                    }

                case "DirectPhone":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).DirectPhone = NewValue;
                        break;
                    }

                case "MobilePhone":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).MobilePhone = NewValue;
                        break;
                    }

                case "EMail":
                    {
                        ((CopiedCompany)e.Cell.Row.Cells["CopiedCompany"].Value).Email = NewValue;
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the UseGoogle popup only for a right click while GoogleResultsCTL.currentColumn is
        /// null, after handing this grid to Functions.UseYahooGrid.
        /// </summary>
        private void GoogleResultsGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (GoogleResultsCTL.currentColumn == null)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Functions.UseYahooGrid = GoogleResultsGrid;
                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("UseGoogle", GoogleResultsGrid);
                }
            }
        }

        /// <summary>
        /// Each call creates a new table object; the grid stays bound to the earlier one until the
        /// next search rebinds it. Contact columns and PlaceID default to "", so rows from NewRow
        /// hold empty strings there rather than DBNull.
        /// </summary>
        public void BuildProspectingGrid()
        {
            FinalizedDataTable = new DataTable("Prospecting");
            FinalizedDataTable.Columns.Add("CompanyName", typeof(string));
            FinalizedDataTable.Columns.Add("LocationName", typeof(string));
            FinalizedDataTable.Columns.Add("Address", typeof(string));
            FinalizedDataTable.Columns.Add("Address2", typeof(string));
            FinalizedDataTable.Columns.Add("City", typeof(string));
            FinalizedDataTable.Columns.Add("State", typeof(string));
            FinalizedDataTable.Columns.Add("Zip", typeof(string));
            FinalizedDataTable.Columns.Add("zip+4", typeof(string));
            FinalizedDataTable.Columns.Add("Phone", typeof(string));
            FinalizedDataTable.Columns.Add("Web", typeof(string));
            FinalizedDataTable.Columns.Add("FirstName", typeof(string));
            FinalizedDataTable.Columns.Add("LastName", typeof(string));
            FinalizedDataTable.Columns.Add("Title", typeof(string));
            FinalizedDataTable.Columns.Add("Department", typeof(string));
            FinalizedDataTable.Columns.Add("DirectPhone", typeof(string));
            FinalizedDataTable.Columns.Add("MobilePhone", typeof(string));
            FinalizedDataTable.Columns.Add("EMail", typeof(string));
            FinalizedDataTable.Columns.Add("GooglePlus", typeof(string));
            FinalizedDataTable.Columns.Add("PlaceID", typeof(string));
            FinalizedDataTable.Columns.Add("Latitude", typeof(string));
            FinalizedDataTable.Columns.Add("Longitude", typeof(string));
            // This column holds the CopiedCompany object itself, carried with each row for the
            // cell-edit handler.
            FinalizedDataTable.Columns.Add("CopiedCompany", typeof(CopiedCompany));
            FinalizedDataTable.Columns["FirstName"].DefaultValue = "";
            FinalizedDataTable.Columns["LastName"].DefaultValue = "";
            FinalizedDataTable.Columns["Title"].DefaultValue = "";
            FinalizedDataTable.Columns["Department"].DefaultValue = "";
            FinalizedDataTable.Columns["DirectPhone"].DefaultValue = "";
            FinalizedDataTable.Columns["MobilePhone"].DefaultValue = "";
            FinalizedDataTable.Columns["EMail"].DefaultValue = "";
            FinalizedDataTable.Columns["GooglePlus"].DefaultValue = "";
            FinalizedDataTable.Columns["PlaceID"].DefaultValue = "";
        }

        private void btnResetNearby_Click(object sender, EventArgs e)
        {
            // 30 matches the designer's initial radius. Clearing cboType.Value unchecks every
            // type, and index -1 leaves opennow out of the next query.
            txtRadius.Value = 30;
            txtKeyword.Text = "";
            txtName.Text = "";
            cboType.Value = null;
            cboOpenNow.SelectedIndex = -1;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The token of the page being requested becomes PreviousPageLink. NextPageLink is
            // cleared so GetSearchResults sets it only if the new response holds another token.
            PreviousPageLink = NextPageLink;
            btnPrevious.Enabled = true;
            string add = add2 + "&pagetoken=" + NextPageLink;
            NextPageLink = "";
            GetSearchResults(add);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Requests add2 with the token saved by the last Next click. Clearing both links makes
            // GetSearchResults leave Previous disabled, so only one step back is kept.
            btnPrevious.Enabled = false;
            string add = add2 + "&pagetoken=" + PreviousPageLink;
            NextPageLink = "";
            PreviousPageLink = "";
            GetSearchResults(add);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Resets only the text-search fields; the nearby-search fields and current results are
            // untouched.
            txtIn.Text = "";
            txtLookFor.Text = "";
            cboTextSearchTypes.Value = null;
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Strings.RTrim(txtLookFor.Text)))
            {
                Interaction.MsgBox("You must supply a Search For to use prospecting. Please try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
            else
            {
                var result = "";
                // The text search needs no starting location. "pizza" in "Springfield IL" becomes
                // "pizza+in+Springfield+IL", and checked types are appended as "&types=a|b".
                result = txtLookFor.Text.Replace(" ", "+");
                // A positive comparison with "" only means txtIn isn't empty.
                if (Operators.CompareString(txtIn.Text, "", false) > 0)
                {
                    result = result + "+in+" + txtIn.Text.Replace(" ", "+");
                }

                if (cboTextSearchTypes.CheckedItems.Count > 0)
                {
                    result = result + "&types=" + cboTextSearchTypes.Text;
                }

                NextPageLink = "";
                PreviousPageLink = "";
                // add2 is replaced by the text-search URL, so the paging buttons now page through
                // this query.
                add2 = "https://maps.googleapis.com/maps/api/place/textsearch/xml?query=" + result + "&key=" + em7User.CurrentUser.GoogleKey;
                GetSearchResults(add2);
            }
        }
    }
}
