/*
 * Builds and submits a quote pricing request for one quote and project, and records the result.
 * The constructor fills every dropdown through LoadOFDAStuff first and then prefills fields from
 * three sources in turn: the latest OFDAAutoQuotePricing row for the quote, the latest row for the
 * project, and the company's CompanyOFDASettings row. Each later source only fills a lookup or
 * combo that still has no matching item. On Submit the inputs are validated, any pending row for
 * the previous Lynx ID is closed out, and quote XML is generated and saved under the user's
 * AppData folder. The file is read back and sent through ZalvovexLynxService, and a successful
 * reply is saved as submission history before the host form closes. Separate handlers manage the
 * mock-up window and build a new-partner request URL opened outside the app.
 */
#pragma warning disable CS8618
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using mirevik.Integrations.OFDA;
using MockupInfoControl = mirevik.Integrations.Zalvovex.MockupInfoControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.Data.SqlClient;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using SqlConnection = System.Data.SqlClient.SqlConnection;
using SqlDataReader = System.Data.SqlClient.SqlDataReader;

namespace mirevik
{

    public partial class ctlZalvovexQuoteTool : UserControl
    {
        /// <summary>
        /// Set true only after btnSubmitNewPartner_Click has started the partner URL, and reset to
        /// false when building it fails; btnSubmit_Click warns when the new-partner box is checked
        /// while this is still false.
        /// </summary>
        private bool NewPartnerSent = false;
        /// <summary>
        /// Quote XML is written here as "&lt;quote ID&gt;.xml" and read back as bytes by
        /// SubmitWebServiceQuote, so every submission of a quote overwrites the same file.
        /// </summary>
        private static readonly string XMLSAVEPATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "Documents");

        /// <summary>
        /// These IDs are copied from the quote and project in the constructor. CID, the corporate
        /// division ID, keys the web service lookup and the dealer lookup in SubmitWebServiceQuote.
        /// </summary>
        private readonly int PQuoteID;
        private readonly string VendorID;
        private readonly int CID;
        private readonly int ProjeID;
        /// <summary>
        /// ManufacturerUniqueID from the quote's latest pricing row. It is passed to SubmitOFDA,
        /// used to close out that row's pending submissions, and cleared when the user agrees to
        /// submit under a new ID.
        /// </summary>
        private string? oldLynxID;
        /// <summary>
        /// Holds the single open mock-up window; it is null while no window is open and is reset by
        /// the mock-up control's HandleDestroyed handler.
        /// </summary>
        private XtraForm mockupWindow;
        private EMQuote quote;
        private EMProject project;

        /// <summary>
        /// Order matters here: the dropdown data must be loaded before the prefill steps, because
        /// those steps test ItemIndex/SelectedIndex, and an index is only found once items exist.
        /// </summary>
        public ctlZalvovexQuoteTool(EMQuote quote, EMProject project)
        {
            InitializeComponent();
            this.quote = quote;
            this.project = project;
            ProjeID = project.ID; PQuoteID = quote.ID; CID = project.CorporateDivision.ID;
            // One connection and one command serve every query below. Each reader must be closed
            // before the next ExecuteReader on this connection.
            using var conn = new SqlConnection(Functions.ADONet);
            using var cmd = new SqlCommand("", conn);
            conn.Open();

            cmd.CommandText = "SELECT CompanyID FROM Companies WHERE ofdaType = 'Zalvovex' AND Deleted = 0";
            // Convert.ToString turns a missing row (null) into an empty string, which
            // LoadOFDAStuff and btnSubmit_Click then parse as vendor 0.
            VendorID = Convert.ToString(cmd.ExecuteScalar());
            LoadOFDAStuff();

            cmd.CommandText = "SELECT CompanyID FROM Projects WHERE ProjectID = " + ProjeID;
            // Convert.ToInt32 of a null scalar yields 0, so a project without a row looks up
            // company 0 below.
            var CompID = Convert.ToInt32(cmd.ExecuteScalar());

            //get info last used with this quote
            cmd.CommandText = "SELECT TOP (1) * FROM OFDAAutoQuotePricing WHERE QuoteID = " + PQuoteID + " ORDER BY CreateDate DESC";
            // First source: the quote's own last submission. Its values are assigned without any
            // index check, so they take precedence over everything after.
            var myReader = cmd.ExecuteReader();
            if (myReader.Read())
            {
                oldLynxID = myReader["ManufacturerUniqueID"]?.ToString();

                // Checking the box has no other effect here; the box's layout item is hidden in
                // the designer.
                if (!string.IsNullOrEmpty(oldLynxID)) chkUseExistingLynxID.Checked = true;

                if (myReader["SoldTo"] != DBNull.Value) cboSoldTo.EditValue = myReader["SoldTo"];
                if (myReader["InstallAt"] != DBNull.Value) cboInstallAt.EditValue = myReader["InstallAt"];
                if (myReader["ShipTo"] != DBNull.Value) cboShipTo.EditValue = myReader["ShipTo"];
                if (myReader["TransactionType"] != DBNull.Value) cboTransactionType.EditValue = myReader["TransactionType"];
                if (myReader["BillType"] != DBNull.Value) cboBillType.EditValue = myReader["BillType"];
                if (myReader["ContractType"] != DBNull.Value) cboContractType.EditValue = myReader["ContractType"];
                if (myReader["OrderType"] != DBNull.Value) cboOrderType.EditValue = myReader["OrderType"];
                if (myReader["SubmissionType"] != DBNull.Value) cboSubmissionType.EditValue = myReader["SubmissionType"];
            }

            myReader.Close();


            //get most recent info for project
            cmd.CommandText = "SELECT TOP (1) * FROM OFDAAutoQuotePricing WHERE projectID = " + ProjeID + " ORDER BY CreateDate DESC";
            myReader = cmd.ExecuteReader();
            if (myReader.Read())
            {
                // Second source, the project's last submission. A field is only filled while its
                // index is -1, meaning it has no value matching a loaded item, for example when
                // the quote row had none or held a contract that has since expired. InstallAt and
                // ShipTo are not taken from this row.
                if (myReader["SoldTo"] != DBNull.Value && cboSoldTo.ItemIndex == -1) cboSoldTo.EditValue = myReader["SoldTo"].ToString();
                if (myReader["TransactionType"] != DBNull.Value && cboTransactionType.SelectedIndex == -1) cboTransactionType.EditValue = myReader["TransactionType"];
                if (myReader["BillType"] != DBNull.Value && cboBillType.SelectedIndex == -1) cboBillType.EditValue = myReader["BillType"];
                if (myReader["ContractType"] != DBNull.Value && cboContractType.ItemIndex == -1) cboContractType.EditValue = myReader["ContractType"];
                if (myReader["OrderType"] != DBNull.Value && cboOrderType.SelectedIndex == -1) cboOrderType.EditValue = myReader["OrderType"];
                if (myReader["SubmissionType"] != DBNull.Value && cboSubmissionType.ItemIndex == -1) cboSubmissionType.EditValue = myReader["SubmissionType"];
                // The price date is taken only from the project row, falling back to now. If no
                // project row exists, the date LoadOFDAStuff set stays.
                if (myReader["PriceDate"] != DBNull.Value) dtPriceDate.DateTime = Convert.ToDateTime(myReader["PriceDate"]);
                else dtPriceDate.DateTime = DateTime.Now;
            }

            myReader.Close();
            //get default info for company
            cmd.CommandText = "SELECT * FROM CompanyOFDASettings WHERE CompanyID = " + CompID + " AND VendorID = @VendorID";
            // The parameter stays in the command's Parameters collection for the rest of the
            // constructor; the later MockupInfo query simply does not use it.
            cmd.Parameters.AddWithValue("@VendorID", VendorID);
            myReader = cmd.ExecuteReader();
            if (myReader.Read())
            {
                // The contract is matched through its display Text rather than EditValue, so
                // ContractName must equal a "number - type" text built in LoadOFDAStuff to select
                // an item.
                if (myReader["ContractName"] != DBNull.Value && cboContractType.ItemIndex == -1) cboContractType.Text = myReader["ContractName"]?.ToString();
                if (myReader["TransactionName"] != DBNull.Value && cboTransactionType.SelectedIndex == -1) cboTransactionType.EditValue = myReader["TransactionName"];
                if (myReader["BillName"] != DBNull.Value && cboBillType.SelectedIndex == -1) cboBillType.EditValue = myReader["BillName"];
                if (myReader["OrderName"] != DBNull.Value && cboOrderType.SelectedIndex == -1) cboOrderType.EditValue = myReader["OrderName"];
                if (myReader["OFDASoldTo"] != DBNull.Value && cboSoldTo.ItemIndex == -1) cboSoldTo.EditValue = myReader["OFDASoldTo"];
                if (myReader["ZalvovexInstallAt"] != DBNull.Value && cboInstallAt.ItemIndex == -1) cboInstallAt.EditValue = myReader["ZalvovexInstallAt"];
                if (myReader["OfdashipAccount"] != DBNull.Value && cboShipTo.ItemIndex == -1) cboShipTo.EditValue = myReader["OfdashipAccount"];
            }

            myReader.Close();

            //check for MockUpInfo existence
            cmd.CommandText = "SELECT * FROM MockupInfo WHERE QuoteID = " + PQuoteID;
            // ExecuteScalar returns null when MockupInfo has no row for the quote, so the box is
            // checked exactly when a row exists.
            chkMockUp.Checked = cmd.ExecuteScalar() != null;

            // These two lines duplicate chkMockUp_CheckedChanged. They are needed because
            // assigning an unchanged Checked value (false) does not raise the event.
            layoutItemOpenMockUp.Visibility = chkMockUp.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemNewPartnerURL.Visibility = chkMockUp.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        /// <summary>
        /// Reloads every vendor-specific list from the OFDA tables: account lookups, unexpired
        /// contracts, bill, transaction and order types, and the fixed submission types.
        /// </summary>
        public void LoadOFDAStuff()
        {
            List<ComboBoxObject> dataSoldToShipTo = new();
            List<ComboBoxObject> dataContractType = new();
            cboBillType.Properties.Items.Clear();
            cboOrderType.Properties.Items.Clear();
            cboTransactionType.Properties.Items.Clear();
            // A VendorID that is empty or not numeric leaves vendID at 0, and each query then
            // filters on vendor 0.
            int.TryParse(VendorID, out int vendID);
            using (var qcmd = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("", qcmd))
            {
                qcmd.Open();
                cmd.CommandText = "SELECT * FROM OFDAAccounts WHERE vendorid = " + vendID + " ORDER BY OFDAAccountNum";
                SqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    var accountID = myReader["OFDAAccountNum"]?.ToString();
                    // The address part and its separator are added only when AddressInfo holds a
                    // value.
                    var addressInfo = myReader["AddressInfo"] != DBNull.Value && myReader["AddressInfo"] != null
                        ? " - " + myReader["AddressInfo"]
                        : string.Empty;
                    // Example: account 1001 named "Main" with address "5 Elm" displays as "1001 -
                    // Main - 5 Elm" with Value "1001". btnSubmit_Click later takes the second " -
                    // " segment, "Main", as the account name.
                    var text = $"{myReader["OFDAAccountNum"]} - {myReader["OFDAAccountName"]}{addressInfo}";
                    var payload = new ComboBoxObject()
                    {
                        Text = text,
                        Value = accountID
                    };

                    dataSoldToShipTo.Add(payload);
                }

                myReader.Close();
                var lookupColumnInfo = new[] { new LookUpColumnInfo("Text", "Account") };
                // The same list instance backs all three account lookups, so Sold To, Install At
                // and Ship To offer identical choices.
                LoadDropDownInfo(cboSoldTo, lookupColumnInfo, dataSoldToShipTo);
                LoadDropDownInfo(cboInstallAt, lookupColumnInfo, dataSoldToShipTo);
                LoadDropDownInfo(cboShipTo, lookupColumnInfo, dataSoldToShipTo);

                //Contracts
                cmd.CommandText = $"SELECT * FROM OFDAContracts WHERE vendorid = {vendID} AND ExpiresOn > @Now";
                // Only contracts whose ExpiresOn is later than the current time are offered.
                cmd.Parameters.AddWithValue("@Now", DateTime.Now);
                myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    dataContractType.Add(new ComboBoxObject()
                    {
                        Text = $"{myReader["OFDAContractNum"]} - {myReader["OFDAContractType"]}",
                        Value = myReader["OFDAContractNum"]?.ToString(),
                    });
                }
                myReader.Close();
                // Contract text has the form "number - type"; btnSubmit_Click splits it back into
                // PricingContractNumber and PricingContractType at the first " - ".
                LoadDropDownInfo(cboContractType, new[] { new LookUpColumnInfo("Text", "Contract") }, dataContractType);


                //Bill Type
                cmd.CommandText = "SELECT * FROM OFDABillTypes WHERE vendorid = " + vendID;
                myReader = cmd.ExecuteReader();
                while (myReader.Read()) cboBillType.Properties.Items.Add(myReader["OFDABillType"]);

                myReader.Close();

                //Transaction type
                cmd.CommandText = "SELECT * FROM OFDATransactionTypes WHERE vendorid = " + vendID;
                myReader = cmd.ExecuteReader();
                while (myReader.Read()) cboTransactionType.Properties.Items.Add(myReader["OFDATransactionCode"]);

                myReader.Close();

                //Order type
                cmd.CommandText = "SELECT * FROM OFDAOrderTypes WHERE vendorid = " + vendID;
                myReader = cmd.ExecuteReader();
                while (myReader.Read()) cboOrderType.Properties.Items.Add(myReader["OFDAOrderType"]);

                myReader.Close();

                List<ComboBoxObject> submissionTypes = new List<ComboBoxObject>();
                // The Value of each entry is what SubmitOFDA receives and what is stored as the
                // submission type.
                submissionTypes.Add(new ComboBoxObject { Text = "Pricing Only", Value = "ZQTP" });
                submissionTypes.Add(new ComboBoxObject { Text = "Pricing and Delivery Group Simulation", Value = "ZQTB" });
                submissionTypes.Add(new ComboBoxObject { Text = "Delivery Group Simulation Only", Value = "ZQTD" });
                LoadDropDownInfo(cboSubmissionType, new[] { new LookUpColumnInfo("Text", "Submission Type") }, submissionTypes);

                // When a vendor has exactly one bill, transaction or order type, it is selected
                // automatically; with zero or several the user must choose.
                if (cboBillType.Properties.Items.Count == 1) cboBillType.SelectedIndex = 0;
                if (cboTransactionType.Properties.Items.Count == 1) cboTransactionType.SelectedIndex = 0;
                if (cboOrderType.Properties.Items.Count == 1) cboOrderType.SelectedIndex = 0;

                // An empty price date defaults to the current time.
                if (dtPriceDate.EditValue == null) dtPriceDate.DateTime = DateTime.Now;
            }
        }

        #region Form Events
        /// <summary>
        /// The mock-up View button and the new-partner request button appear together only while
        /// mock-up is checked. chkNewPartner_CheckedChanged also sets the partner button's
        /// visibility, and whichever handler runs last decides it.
        /// </summary>
        private void chkMockUp_CheckedChanged(object sender, EventArgs e)
        {
            layoutItemOpenMockUp.Visibility = chkMockUp.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemNewPartnerURL.Visibility = chkMockUp.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        private void btnOpenMockUp_Click(object sender, EventArgs e)
        {
            // At most one mock-up window exists at a time; a second click only brings the open one
            // forward.
            if (mockupWindow is not null) { mockupWindow.BringToFront(); return; }

            // The control is created for this quote and project and fills the window.
            var mockUpCtl = new MockupInfoControl(PQuoteID, ProjeID)
            {
                ResizeParentForm = true,
                Dock = DockStyle.Fill,
            };

            // Create the dialog window with the content control automatically sizing itself
            mockupWindow = new XtraForm()
            {
                Text = "Zalvovex Mockup Quote Information",
                MaximizeBox = false,
                ClientSize = new System.Drawing.Size(887, -1).WithHeight(mockUpCtl.InnerClientHeight),
                StartPosition = FormStartPosition.CenterScreen,
            };

            // Listen for save event to close the dialog
            mockUpCtl.OnSave += (object sender, EventArgs e) =>
            {
                // Saving in the mock-up control closes the window, which in turn triggers the
                // HandleDestroyed handler below.
                mockupWindow.Close();
            };

            // Handle form dispose
            mockUpCtl.HandleDestroyed += (object sender, EventArgs e) =>
            {
                // Clearing the field lets the next click build a fresh window.
                mockupWindow = null;
            };
            mockupWindow.AddControl<MockupInfoControl>(mockUpCtl);
            // Show is non-modal, so this control stays usable while the mock-up window is open.
            mockupWindow.Show();
        }
        private void chkNewPartner_CheckedChanged(object sender, EventArgs e)
        {
            //Load partner company combobox
            if (chkNewPartner.Checked)
            {
                // finalList records IDs already added, so a company that is bill-to, ship-to,
                // install-to and deliver-to at once appears only once.
                Hashtable finalList = new Hashtable();
                List<ComboBoxObject> data = new List<ComboBoxObject>();
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.CommandText = "Select * from NewPartnerView where ProjectQuoteID = " + PQuoteID.ToString();
                SqlDataReader myReader = cmd.ExecuteReader();
                // Only the first row of NewPartnerView for the quote is read. The bill-to entry is
                // always added; each other role is added only when its ID is present, not yet
                // listed, and its name is not empty.
                if (myReader.Read())
                {
                    //bill to
                    data.Add(new ComboBoxObject
                    {
                        Text = myReader["BillTo"]?.ToString(),
                        Value = myReader["BillToID"]?.ToString()
                    });
                    finalList.Add(myReader["BillToID"], myReader["BillToID"]);
                    //ship to
                    if (myReader["ShipToID"] != DBNull.Value)
                    {
                        // Example: ShipToID equal to BillToID is skipped here, so the list keeps
                        // one entry for that ID.
                        if (!finalList.ContainsKey(myReader["ShipToID"]))
                        {
                            if (!string.IsNullOrEmpty(myReader["ShipTo"]?.ToString()))
                            {
                                data.Add(new ComboBoxObject
                                {
                                    Text = myReader["ShipTo"]?.ToString(),
                                    Value = myReader["ShipToID"]?.ToString()
                                });
                                finalList.Add(myReader["ShipToID"], myReader["ShipToID"]);
                            }
                        }
                    }
                    //install to
                    if (myReader["InstallToID"] != DBNull.Value)
                    {
                        if (!finalList.ContainsKey(myReader["InstallToID"]))
                        {
                            if (!string.IsNullOrEmpty(myReader["InstallTo"]?.ToString()))
                            {
                                data.Add(new ComboBoxObject
                                {
                                    Text = myReader["InstallTo"]?.ToString(),
                                    Value = myReader["InstallToID"]?.ToString()
                                });
                                finalList.Add(myReader["InstallToID"], myReader["InstallToID"]);
                            }
                        }
                    }
                    //deliver to
                    if (myReader["DeliverToID"] != DBNull.Value)
                    {
                        if (!finalList.ContainsKey(myReader["DeliverToID"]))
                        {
                            if (!string.IsNullOrEmpty(myReader["DeliverTo"]?.ToString()))
                            {
                                data.Add(new ComboBoxObject
                                {
                                    Text = myReader["DeliverTo"]?.ToString(),
                                    Value = myReader["DeliverToID"]?.ToString()
                                });
                                finalList.Add(myReader["DeliverToID"], myReader["DeliverToID"]);
                            }
                        }
                    }
                }
                myReader.Close();
                conn.Close();
                var lookupColumnInfo = new[] { new LookUpColumnInfo("Text", "Company") };
                // The Value of each company entry is its ID as a string; btnSubmitNewPartner_Click
                // converts it back with Convert.ToInt32.
                LoadDropDownInfo(cboPartnerCompany, lookupColumnInfo, data);

                List<ComboBoxObject> partnerData = new List<ComboBoxObject>();
                // These four Values are mapped to partner codes in btnSubmitNewPartner_Click.
                partnerData.Add(new ComboBoxObject { Text = "Sold To", Value = "SoldTo" });
                partnerData.Add(new ComboBoxObject { Text = "Ship To", Value = "ShipTo" });
                partnerData.Add(new ComboBoxObject { Text = "Bill To", Value = "BillTo" });
                partnerData.Add(new ComboBoxObject { Text = "Install At", Value = "InstallAt" });

                lookupColumnInfo = new[] { new LookUpColumnInfo("Text", "Partner Type") };
                LoadDropDownInfo(cboPartnerType, lookupColumnInfo, partnerData);

                layoutItemPartnerCompany.Visibility = LayoutVisibility.Always;
                layoutItemPartnerType.Visibility = LayoutVisibility.Always;
                layoutItemNewPartnerURL.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutItemPartnerCompany.Visibility = LayoutVisibility.Never;
                layoutItemPartnerType.Visibility = LayoutVisibility.Never;
                layoutItemNewPartnerURL.Visibility = LayoutVisibility.Never;
                // The location type row is hidden along with the rest, since it applies only to a
                // ShipTo partner type.
                layoutItemLocationType.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Only the "ShipTo" partner type shows the location type list, which is rebuilt with three
        /// fixed entries each time it is chosen.
        /// </summary>
        private void cboPartnerType_EditValueChanged(object sender, EventArgs e)
        {
            //this will show the location type combo dropdown if partner type is ShipTo
            if (cboPartnerType.EditValue?.ToString() == "ShipTo")
            {
                layoutItemLocationType.Visibility = LayoutVisibility.Always;
                List<ComboBoxObject> locationTypes = new List<ComboBoxObject>()
                {
                    new ComboBoxObject {Text = "JobSite", Value = "3"},
                    new ComboBoxObject {Text = "Warehouse", Value = "4"},
                    new ComboBoxObject {Text = "Residential", Value = "5"},
                };
                LoadDropDownInfo(cboLocationType, new[] { new LookUpColumnInfo("Text", "Location Type")}, locationTypes);
            }
            else
            {
                layoutItemLocationType.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Runs the whole submission: warnings and validation, closing out the earlier Lynx ID,
        /// building and saving the XML, then submitting with two retry cases chosen from the error
        /// message.
        /// </summary>
        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            //check for warnings
            if (chkNewPartner.Checked && !NewPartnerSent)
            {
                var dialogResult = XtraMessageBox.Show("You have checked the box to submit a New Partner Request but have not yet clicked Submit New Partner Request.\n\nAre you sure you would like to continue without submitting?", "No Partner Request Submitted", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // This is only a warning: answering Yes continues without a partner request.
                if (dialogResult != DialogResult.Yes) return;
            }
            // Checks run in this order and the first failure shows its message and stops. Lookup
            // edits are tested by ItemIndex and plain combo boxes by SelectedIndex, where -1 means
            // nothing matching is selected.
            if (cboSubmissionType.ItemIndex == -1)
            {
                XtraMessageBox.Show("Submission Type is required. Please try again.");
                return;
            }
            if (cboBillType.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Bill Type is required. Please choose dealer or direct bill and try again.");
                return;
            }
            if (cboContractType.ItemIndex == -1)
            {
                XtraMessageBox.Show("Please choose a valid pricing agreement and try again.");
                return;
            }
            if (cboTransactionType.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Please choose a valid Transaction Type and try again.");
                return;
            }
            if (cboOrderType.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Please choose a valid Order Type and try again.");
                return;
            }
            if (dtPriceDate.EditValue == null)
            {
                XtraMessageBox.Show("Please select a price date to retreive pricing for.");
                return;
            }

            var priceDate = dtPriceDate.DateTime;

            // Update the old submission so no one else pulls it while outdated
            if (!string.IsNullOrWhiteSpace(oldLynxID))
            {
                // Pending rows (Processed = 0) for the previous Lynx ID are marked processed,
                // errored and Incomplete. Single quotes in the ID are doubled for the SQL literal.
                // The PriceDate assignment is added only when the chosen year is not 1753.
                subs.PerformUpdateQry($@"
                        UPDATE OFDAAutoQuotePricing
                        SET Processed = 1,
                            IsError = 1,
                            ProcessedDate = GETDATE(),
                            CurrentStatus = 'Incomplete',
                            LastStatusCheck = GETDATE(),
                            ReturnedDate = GETDATE(),
                            ErrorString = 'Quote resubmitted with new values before completion',
                            CheckedOutBy = NULL,
                            UserNotificationDate = GETDATE()
                            {((priceDate.Year != 1753) ? ", PriceDate = '" + priceDate.ToShortDateString() + "'" : null)}
                        WHERE ManufacturerUniqueID = '{oldLynxID.Replace("'", "''")}'
                        AND Processed = 0
                ");
            }

            var vendorId = 0;
            // A non-numeric VendorID leaves vendorId at 0, which is then used both in the XML and
            // as the service lookup key.
            int.TryParse(VendorID, out vendorId);
            // The displayed contract text is split at its first " - " into the contract number
            // and type.
            var contractInfo = cboContractType.Text.Split(new[] { " - " }, 2, StringSplitOptions.None);
            // Account numbers come from EditValue and names from the second " - " segment of the
            // display text, and only when an item is selected; otherwise they are empty strings.
            // Install At is not part of this object.
            var webQuote = new EMWebServiceQuote()
            {
                VendorID = vendorId,
                ProjectID = project.ID,
                ProjectName = project.ProjectName?.Trim(),
                SoldToNumber = cboSoldTo.ItemIndex > -1 ? cboSoldTo.EditValue.ToString() : string.Empty,
                SoldToName = cboSoldTo.ItemIndex > -1 ? cboSoldTo.Text.Split(new[] { " - " }, StringSplitOptions.None)[1].Trim() : string.Empty,
                ShipToNumber = cboShipTo.ItemIndex > -1 ? cboShipTo.EditValue.ToString() : string.Empty,
                ShipToName = cboShipTo.ItemIndex > -1 ? cboShipTo.Text.Split(new[] { " - " }, StringSplitOptions.None)[1].Trim() : string.Empty,
                PricingContractNumber = contractInfo[0],
                PricingContractType = contractInfo[1],
                PricingOrderType = cboOrderType.EditValue?.ToString(),
                PricingBillType = cboBillType.EditValue?.ToString(),
                PricingTransactionCode = cboTransactionType.EditValue?.ToString(),
                PriceDate = (DateTime?)dtPriceDate.EditValue,
                Quote = quote
            };

            // Init Lynx Web Services
            var ofdaServices = await OFDAService.InitializeServices("Zalvovex");
            // The service is selected by the pair (vendor ID, corporate division ID).
            var ofdaService = ofdaServices[(vendorId, CID)];

            // Generate web service data
            XDocument quoteXml = await ofdaService.GenerateQuoteXML(webQuote);
            // With mock-up checked, the stored mock-up data is added to the XML; otherwise the
            // quote's MockupInfo rows are deleted on a background thread before continuing.
            if (chkMockUp.Checked) MockupInfoControl.AddMockupInfoToXML(quoteXml, PQuoteID);
            else
            {
                await Task.Run(() =>
                {
                    using var conn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("DELETE FROM MockupInfo WHERE QuoteID = " + PQuoteID, conn);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                });
            }

            // The XML must be on disk before submitting, because SubmitWebServiceQuote reads the
            // request bytes from this path.
            var path = Path.Combine(XMLSAVEPATH, PQuoteID + ".xml");
            quoteXml.Save(path);

            // Attempt submission
            try
            {
                await SubmitWebServiceQuote(quoteXml, path, priceDate);
            }
            catch (Exception ex)
            {
                // Error cases are told apart only by text in the exception message.
                if (ex.Message.Contains("Quote is not in a valid status to submit again"))
                {
                    var dialogResult = XtraMessageBox.Show("This quote is not in a valid status to submit again. Would you like to submit under a new Lynx ID?", "Invalid Status", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dialogResult == DialogResult.Yes)
                    {
                        // With the ID cleared, the retry passes an empty ID to SubmitOFDA, and the
                        // history record will carry the newly returned ID.
                        oldLynxID = string.Empty;
                        await SubmitWebServiceQuote(quoteXml, path, priceDate);
                    }
                    else
                    {
                        XtraMessageBox.Show("This quote was NOT succesfully submitted due to an invalid status in Lynx.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (ex.Message.Contains("Order Line Items is missing"))
                {
                    // When line items are missing, the quote items are rebuilt and submission is
                    // tried once more. The XML is generated and saved again before the retry.
                    try
                    {
                        // The quote items are rebuilt, then the XML is regenerated from the same
                        // webQuote, re-tagged with mock-up data, and saved again, because
                        // SubmitWebServiceQuote reads the file rather than the XDocument.
                        using var _context = new EMDataContext();
                        var quoteRepo = new EMQuoteRepository(_context);
                        await quoteRepo.RebuildQuoteItemsAsync(quote); //rebuild quote items
                        quoteXml = await ofdaService.GenerateQuoteXML(webQuote);
                        if (chkMockUp.Checked) MockupInfoControl.AddMockupInfoToXML(quoteXml, PQuoteID);
                        quoteXml.Save(path);
                        await SubmitWebServiceQuote(quoteXml, path, priceDate);
                    }
                    catch
                    {
                        // Any failure during the rebuild or retry shows this message and rethrows.
                        // Since the handler is async void, the exception reaches the UI
                        // synchronization context.
                        XtraMessageBox.Show("No Zalvovex Line Items were found on this Quote to Submit for Pricing.", "No Items to Price", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw;
                    }
                }
                else
                {
                    // Any other error is shown together with its inner exception and then thrown
                    // again.
                    XtraMessageBox.Show($"The following error was returned from Lynx:\n{ex.Message}\n{ex.InnerException}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Sends the saved file with its name, the selected submission type and oldLynxID. The
        /// reply array is read as: element 0 holds the ID before a colon, and element 1 holds a
        /// document URL.
        /// </summary>
        private async Task SubmitWebServiceQuote(XDocument quoteXml, string path, DateTime priceDate)
        {
            using var _context = new EMDataContext();
            // Quote Submit
            new ZalvovexLynxService(CID);
            // The instance created on the previous line is not kept; the submission itself is a
            // static call.
            string[] st = ZalvovexLynxService.SubmitOFDA(System.IO.File.ReadAllBytes(path), Path.GetFileName(path), cboSubmissionType.EditValue?.ToString(), oldLynxID);

            // A reply with fewer than two elements is treated as an error text and shown as-is.
            if (st.Length > 1)
            {
                // Dealer name and number come from the logged-in user's corporate division whose
                // ID equals CID.
                var div = Globals.LoggedInUser.CorporateDivisions.Where((EMCorporateDivision c) => c.ID == CID).FirstOrDefault();
                // Example: "12345:OK" gives "12345". Success requires this part to parse as a
                // number; otherwise it is shown as an error.
                string lynxID = st[0].Split(':')[0];
                string? lynxURL = st[1];
                if (double.TryParse(lynxID, out _))
                {
                    //all good submit information to server
                    var webSubmissionRepo = new EMWebServiceSubmssionRepository(_context);

                    // Every field on the form is recorded with the submission, including Install
                    // At and the do-not-price flag stored as IgnoreCustomerPrice.
                    var newSubmission = new EMWebServiceSubmssion()
                    {
                        UserID = Globals.LoggedInUser.ID,
                        Manufacturer = "Zalvovex",
                        SubmittedXML = quoteXml.ToString(),
                        ManufacturersUniqueID = lynxID,
                        ManufacturerParameter = cboSubmissionType.EditValue?.ToString(),
                        ProjectID = ProjeID,
                        DealerName = div.ZalvovexDealerName,
                        DealerNumber = div.ZalvovexDealerNumber,
                        SoldTo = cboSoldTo.EditValue?.ToString(),
                        InstallAt = cboInstallAt.EditValue?.ToString(),
                        ShipTo = cboShipTo.EditValue?.ToString(),
                        TransactionType = cboTransactionType.EditValue?.ToString(),
                        BillType = cboBillType.EditValue?.ToString(),
                        OrderType = cboOrderType.EditValue?.ToString(),
                        SubmissionType = cboSubmissionType.EditValue?.ToString(),
                        URLToDocument = lynxURL,
                        ContractType = cboContractType.EditValue?.ToString(),
                        IgnoreCustomerPrice = chkDoNotPrice.Checked,
                        PriceDate = priceDate.Year == 1753 ? null : (DateTime?)priceDate,
                        QuoteID = PQuoteID
                    };

                    // History is saved before the success message, the timer is enabled and the
                    // host form is closed.
                    await webSubmissionRepo.SaveWebServiceHistory(newSubmission);
                    subs.GenerateShowInfo2("Quote Submission Successfull", "\ne-manage will periodically check for pricing completion and alert you when more information is available", false, "Zalvovex Quote Pricing");
                    // Enables the explorer form's timer.
                    Functions.ShowExplorer.tmrGalteZa.Enabled = true;
                    ParentForm.Close();
                }
                else
                {
                    XtraMessageBox.Show(lynxID + " Error Occurred. Please Try Again", "Zalvovex Quote Error");
                }
            }
            else
            {
                XtraMessageBox.Show(st[0]);
            }
        }
        #endregion Form Events

        #region Methods
        /// <summary>
        /// Binds a ComboBoxObject list to a lookup. Value is stored and Text is shown, the list is
        /// sorted ascending on the first column and filtered by prefix, and null input is allowed.
        /// </summary>
        void LoadDropDownInfo(LookUpEdit cbo, LookUpColumnInfo[] cols, List<ComboBoxObject> data)
        {
            var properties = cbo.Properties;
            properties.Columns.Clear();
            properties.DataSource = data;
            cbo.Properties.ValueMember = "Value";
            properties.DisplayMember = "Text";
            properties.NullText = "";
            properties.Columns.AddRange(cols);
            properties.SearchMode = SearchMode.AutoSearch;
            properties.PopupFilterMode = PopupFilterMode.StartsWith;
            properties.SortColumnIndex = 0;
            properties.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            properties.BestFit();

            //Add clear button
            if (cbo.Name == "cboSubmissionType" || cbo.Name == "cboContractType") return;

            // The two lookups named cboSubmissionType and cboContractType return before this, so
            // they get no clear button. The check uses the control's Name string, and clicking
            // Clear sets EditValue to null.
            cbo.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Clear));
            cbo.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Clear)
                {
                    ((LookUpEdit)s).EditValue = null;
                }
            };
        }
        #endregion Methods

        /// <summary>
        /// LoadDropDownInfo binds to these properties by the strings "Text" and "Value", so
        /// renaming either property breaks every lookup.
        /// </summary>
        public sealed class ComboBoxObject
        {
            public string Text { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Requires both a partner company and a partner type. It builds a query string from the
        /// company record and the user's settings, starts it as a process, and marks the request as
        /// sent.
        /// </summary>
        private async void btnSubmitNewPartner_Click(object sender, EventArgs e)
        {
            if (cboPartnerCompany.EditValue is null || cboPartnerType.EditValue is null)
            {
                XtraMessageBox.Show("Partner Company and Partner Type are required to submit a new partner request.", "Invalid Submission");
                return;
            }
            try
            {
                //build url
                var partnerType = "";
                // ShipTo maps to Z002 and SoldTo to Z001; every other value, BillTo and InstallAt
                // included, maps to Z005.
                switch (cboPartnerType.EditValue?.ToString())
                {
                    case "ShipTo":
                        partnerType = "Z002"; break;
                    case "SoldTo":
                        partnerType = "Z001"; break;
                    default:
                        partnerType = "Z005";
                        break;
                }
                using (var _context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var compRepo = new EMCompanyRepository(_context);
                    // The company ID is the Value string loaded from NewPartnerView.
                    var compInfo = await compRepo.GetForPartnerRequestAsync(Convert.ToInt32(cboPartnerCompany.EditValue));
                    string baseUrl = "https://customer.zalvovex.com/?";
                    // The location is appended as " - location" only when the company has one.
                    string compAndLocation = !string.IsNullOrEmpty(compInfo.Location)
                        ? compInfo.Name + " - " + compInfo.Location : compInfo.Name;
                    // Only spaces are replaced with %20; all other characters in the name and
                    // address pass through unchanged.
                    string companyName = compAndLocation.Replace(" ", "%20");
                    string companyAddress = compInfo.Address.Replace(" ", "%20");
                    // The country is "CAN" when the user's UseGST flag is set, otherwise "US".
                    string country = em7User.CurrentUser.UseGST ? "CAN" : "US";
                    var zip = compInfo.ZipCodeInfo;
                    // locationName is added only when a location type is selected, carrying its
                    // Value (3, 4 or 5).
                    var locationType = cboLocationType.EditValue != null ? "&locationName=" + cboLocationType.EditValue : "";
                    string fullUrl = baseUrl + "companyName=" + companyName +
                                     "&city=" + zip.City +
                                     "&postalcode=" + zip.ZipCode +
                                     "&regionName=" + zip.State +
                                     "&countryName=" + country +
                                     "&customerName=" + partnerType +
                                     "&address=" + companyAddress + locationType;
                    System.Diagnostics.Process.Start(fullUrl);
                    NewPartnerSent = true;
                }
            }
            catch (Exception ex)
            {
                // On failure the flag is reset, so btnSubmit_Click will warn again, and the
                // exception is rethrown after the message.
                NewPartnerSent = false;
                XtraMessageBox.Show("There was a problem building the URL to submit a new partner request.\n\nThis Request will still be sent together with your quote using the web service integration when you click Submit.");
                throw ex;
            }
        }
    }
}
