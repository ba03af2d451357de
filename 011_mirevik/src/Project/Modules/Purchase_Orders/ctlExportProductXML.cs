/*
 * Exports either a set of purchase orders or a list of bill-of-materials parts as one XML envelope
 * in the OFDA namespace. The data handed to the constructor picks the mode: a non-empty PO list
 * wins, and the BOM parts are used only when there are no POs. Load shows the list for that mode,
 * proposes a file name and fills the save-path combo from the registry, and for a single matching
 * PO it fills the header-info lookups through LoadAISFields. The export click checks the folder
 * and, when the header box is ticked, the header fields, then builds the document through
 * CreateOfdaXml, which nests BuildHeader, BuildPurchaseOrder and the per-part builders, and writes
 * it as indented UTF-8.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using System.Xml;
using System.Xml.Linq;

namespace mirevik.Project.Modules.Purchase_Orders
{
    public partial class ctlExportProductXML : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Source of the project ID and name, used in the proposed file name, the Project title and
        /// the SpecifierFile name fallback.
        /// </summary>
        EMProject ParentProject;
        /// <summary>
        /// When non-null and non-empty, this list puts the control in PO mode, both in Load and in
        /// the export click; BuildPurchaseOrder also reads its first entry for the order header.
        /// </summary>
        List<EMVendorPurchaseOrder> PurchaseOrders;
        /// <summary>
        /// Used only when PurchaseOrders is null or empty; its parts are exported directly, without
        /// a repository fetch.
        /// </summary>
        List<EMPart> BOMParts;
        /// <summary>
        /// Read once when the control is built, and written as the Version attribute of
        /// SpecifierSoftware, or as an empty string when it is null.
        /// </summary>
        string EMVersion = Updates.AppInstall.DisplayVersion;
        /// <summary>
        /// Stores the references as given; nothing is loaded until the Load event, so the control
        /// must be shown before export can run.
        /// </summary>
        public ctlExportProductXML(EMProject parentProj, List<EMVendorPurchaseOrder> pos, List<EMPart> parts)
        {
            InitializeComponent();
            ParentProject = parentProj;
            PurchaseOrders = pos;
            BOMParts = parts;
        }
        #region Events

        /// <summary>
        /// The two branches exclude each other, and if both lists are empty neither group is hidden
        /// and no name is proposed; the saved-path combo is filled in every case.
        /// </summary>
        private async void ctlExportProductXML_Load(object sender, EventArgs e)
        {
            if(PurchaseOrders != null && PurchaseOrders.Count > 0)
            {
                // In PO mode the vendor list has no data, so its group is hidden and the PO list
                // takes its place.
                layoutGroupBOMVendors.Visibility = LayoutVisibility.Never;

                // One PO gives a name equal to its number, and a null number gives an empty name;
                // several POs with project ID 42 give "Project 42".
                if (PurchaseOrders.Count == 1)
                    txtName.Text = PurchaseOrders.First().Number ?? "";
                else
                    txtName.Text = string.Format("Project {0}", ParentProject.ID);                

                // Binds the PO objects themselves; the single tree column shows their Number
                // field.
                listPOs.DataSource = PurchaseOrders;

                // Awaited last, so the name and list are already set before the database lookups
                // start.
                await LoadAISFields();
            }
            else if(BOMParts != null && BOMParts.Count > 0)
            {
                // The PO group is hidden here, but the header checkbox keeps its designer state,
                // unchecked and visible, because LoadAISFields runs only in PO mode.
                layoutGroupPOs.Visibility = LayoutVisibility.Never;

                // Distinct relies on how the vendor objects compare for equality, and one entry
                // per distinct vendor is bound to the list, whose column shows Name.
                var vendors = BOMParts.Select(s => s.Vendor).Distinct().ToList();

                // With exactly one vendor, named V, in project 42, the name becomes "V (Project:
                // 42)"; otherwise it becomes "Project 42".
                if (vendors.Count == 1)
                    txtName.Text = string.Format("{0} (Project: {1})", vendors.First().Name, ParentProject.ID);
                else
                    txtName.Text = string.Format("Project {0}", ParentProject.ID);

                // Shown for display only; the export groups vendors again by VendorRef, not by
                // this list.
                listVendors.DataSource = vendors;
            }

            // The registry value holds several folders joined by "@@"; for example "X@@Y  @@"
            // becomes ["X", "Y"], because empty pieces are dropped and trailing spaces are trimmed
            // before blank entries are filtered out.
            var savedPaths = subs.GetRegistryString("emanage", "StartUp", "sifPath", "")
                .Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.TrimEnd()) // remove trailing spaces
                .Where(p => !string.IsNullOrEmpty(p))
                .ToList();

            // With no saved paths the combo stays empty and the user must type a folder or browse
            // to one.
            if (savedPaths.Count > 0)
            {
                // Saved paths are added after any items already in the combo, so a second Load
                // would add them again.
                cboPath.Properties.Items.AddRange(savedPaths);

                // A single saved folder is preselected so the user can export at once; with
                // several, nothing is selected.
                if(cboPath.Properties.Items.Count == 1)
                    cboPath.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Decides whether the order-header section applies and, if it does, fills its lookups; it
        /// runs only from Load in PO mode.
        /// </summary>
        private async Task LoadAISFields()
        {
            // The check is null-safe for each PO and its vendor, and a match is a case-insensitive
            // substring test against either of two fixed strings, so any vendor name that contains
            // the short code also matches.
            bool hasAIS = PurchaseOrders.Any(p =>
                !string.IsNullOrWhiteSpace(p?.Vendor?.Name) &&
                (p.Vendor.Name.Contains("AIS", StringComparison.OrdinalIgnoreCase) ||
                 p.Vendor.Name.Contains("Affordable Interior Systems", StringComparison.OrdinalIgnoreCase)));

            // Both conditions are needed because BuildPurchaseOrder reads its header data from
            // PurchaseOrders[0] only.
            if (hasAIS && PurchaseOrders.Count == 1) //There is an AIS PO in the list & there is only one PO in the list of all POs
            {
                // Setting Checked raises chkIncludeOFDAHeaderInfo_CheckedChanged, which makes the
                // OFDA field group visible.
                chkIncludeOFDAHeaderInfo.Checked = true;
                // The checkbox itself stays visible so the user can untick it and export without
                // the header section.
                layoutItemIncludeOFDAHeaderInfo.Visibility = LayoutVisibility.Always;

                // The context is disposed once the lookups are filled; the loaded objects are then
                // read back later through GetSelectedDataRow at export time.
                using(EMDataContext context = new EMDataContext())
                {
                    // The same company list feeds both Ship To and Sold To, so the same company
                    // can be picked for each.
                    var compRepo = new EMCompanyRepository(context);
                    var comps = await compRepo.GetCompaniesForDropDownWithZipCodeInfoAsync();

                    var compCols = new LookUpColumnInfo[]
                    {
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address")
                    };

                    // The value member is "ID", so EditValue holds the company key while the
                    // editor shows Name.
                    subs.LoadDevExpressDropDown(cboShipTo, comps, compCols, "ID", "Name", 0);
                    subs.LoadDevExpressDropDown(cboSoldTo, comps, compCols, "ID", "Name", 0);

                    var conRepo = new EMContactRepository(context);
                    // Contacts are keyed by "ID" and display FirstLastName, which is also the
                    // field that ShippingRequest writes out.
                    var cons = await conRepo.GetOFDAContactsForDropDownAsync();

                    var conCols = new LookUpColumnInfo[]
                    {
                        new LookUpColumnInfo("FirstLastName", "Name"),
                        new LookUpColumnInfo("CompanyName", "Company Name")
                    };

                    // The contact's PhoneNumber is taken from this selected row at export time.
                    subs.LoadDevExpressDropDown(cboDeliverySiteContact, cons, conCols, "ID", "FirstLastName", 0);

                    var salesRepo = new EMSalespersonRepository(context);
                    // Limited to the salespeople of the current project, identified by
                    // ParentProject.ID.
                    var sales = await salesRepo.GetProjectSalesPeopleForWebServiceAsync(ParentProject.ID);

                    var salesCols = new LookUpColumnInfo[]
                    {
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Email")
                    };

                    // Unlike the other lookups, both the value member and the display member are
                    // "Name", so EditValue here is the salesperson's name string.
                    subs.LoadDevExpressDropDown(cboSoldToContact, sales, salesCols, "Name", "Name", 0);

                    // The requested ship date is prefilled from the PO; when it has no value the
                    // editor stays null, which HandleAISValidation then rejects.
                    if (PurchaseOrders[0].RequestedShipDate.HasValue)
                        dtReqShip.EditValue = PurchaseOrders[0].RequestedShipDate;

                }
            }
            else
            {
                // Any other case, including a matching vendor among several POs, leaves the header
                // section off and the checkbox hidden.
                chkIncludeOFDAHeaderInfo.Checked = false;
                layoutItemIncludeOFDAHeaderInfo.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// The combo has two buttons; only the one tagged "btnBrowse" opens a dialog, and the
        /// dropdown button is handled by the editor itself.
        /// </summary>
        private void cboPath_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() == "btnBrowse")
            {
                // A file dialog is used to pick a folder: the user opens the wanted folder and
                // confirms the placeholder file name.
                using (XtraOpenFileDialog dlg = new XtraOpenFileDialog())
                {
                    dlg.Title = "Select a Save Location";

                    // With the file check off and name validation off, the nonexistent placeholder
                    // name is accepted when OK is pressed, while the folder itself must exist.
                    dlg.CheckFileExists = false;
                    dlg.CheckPathExists = true;
                    dlg.ValidateNames = false;
                    dlg.Multiselect = false;

                    // This placeholder only needs to occupy the file name box; its text is thrown
                    // away below.
                    dlg.FileName = "Select Folder";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        var filePath = dlg.FileName;

                        // Keeps only the folder, so a returned path of D:\Out\Select Folder sets
                        // the combo text to D:\Out.
                        cboPath.Text = Path.GetDirectoryName(filePath);
                    }
                }
            }
        }
        /// <summary>
        /// Steps run in a fixed order: folder check, optional header validation, file name, build,
        /// then write; any failed step shows a message and stops before the file is created.
        /// </summary>
        private async void btnExportXML_Click(object sender, EventArgs e)
        {
            // EditValue holds the typed text or the selected saved path, so a folder typed by hand
            // is accepted as long as it exists.
            string exportPath = cboPath.EditValue?.ToString();

            if (string.IsNullOrWhiteSpace(exportPath) || !Directory.Exists(exportPath))
            {
                XtraMessageBox.Show("Please select a valid export path before saving.", "Invalid Path");
                return;
            }

            // The header fields are validated only when the box is ticked; otherwise those editors
            // are ignored.
            if (chkIncludeOFDAHeaderInfo.Checked && !HandleAISValidation())
                return;

            // The proposed name plus ".xml", with every invalid file-name character removed; for
            // example "PO 12/34" becomes "PO 1234.xml", and an empty name becomes ".xml".
            string fileName = txtName.Text + ".xml";
            fileName = string.Concat(fileName.Split(Path.GetInvalidFileNameChars()));
            // An existing file at this path is overwritten by XmlWriter.Create without a prompt.
            string fullPath = Path.Combine(exportPath, fileName);

            XDocument xml = new XDocument();

            // PO mode takes priority; the BOM builder runs only when there are no POs.
            if (PurchaseOrders != null && PurchaseOrders.Any())
                xml = await BuildXMLForPOs();
            else if (BOMParts != null && BOMParts.Any())
                xml = BuildXMLForBOMParts();

            // Null comes from BuildXMLForPOs when the repository returns no parts, and that method
            // has already shown its own message.
            if(xml == null)
            {
                XtraMessageBox.Show("There was an error when compiling the XML. Please try again.", "XML Creation Failed");
                return;
            }

            try
            {
                // UTF8Encoding(false) writes no byte-order mark, and the output is indented with
                // attributes kept on the element line.
                var settings = new XmlWriterSettings
                {
                    Encoding = new System.Text.UTF8Encoding(false),
                    Indent = true,
                    NewLineOnAttributes = false
                };

                using (XmlWriter writer = XmlWriter.Create(fullPath, settings))
                {
                    // Saving through the writer applies these settings; the XDeclaration built in
                    // CreateOfdaXml supplies the version and encoding of the prolog.
                    xml.Save(writer);
                }

                XtraMessageBox.Show($"XML exported successfully:\n{fullPath}", "Export Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error saving XML:\n{ex.Message}", "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }

        }
        /// <summary>
        /// Shows or hides the whole OFDA field group together with the checkbox state, both for
        /// user clicks and for the value set in LoadAISFields.
        /// </summary>
        private void chkIncludeOFDAHeaderInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIncludeOFDAHeaderInfo.Checked)
                layoutGroupOFDAInfo.Visibility = LayoutVisibility.Always;
            else
                layoutGroupOFDAInfo.Visibility = LayoutVisibility.Never;
        }
        /// <summary>
        /// Returns false after showing the message; the caller then stops the export.
        /// </summary>
        private bool HandleAISValidation()
        {
            // Only a null EditValue counts as missing, so a lookup with no selection fails the
            // check.
            if(dtReqShip.EditValue == null ||
                cboShipTo.EditValue == null ||
                cboSoldTo.EditValue == null ||
                cboSoldToContact.EditValue == null ||
                cboDeliverySiteContact.EditValue == null ||
                txtAckEmail.EditValue == null)
            {
                XtraMessageBox.Show("All OFDA Fields are Required when generating an OFDA XML. Please ensure you have filled out all the required informaiton.", 
                    "Invalid Values", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        #endregion

        #region Private Methods

        #region XML Builders

        /// <summary>
        /// Loads the export parts from the database for the selected PO IDs rather than using
        /// BOMParts, and returns null when there are none.
        /// </summary>
        private async Task<XDocument> BuildXMLForPOs()
        {
            // The loading panel is shown on the PO list while the query runs and hidden again on
            // both the empty and the success return.
            listPOs.LoadingPanelVisible = true;
            // A set of PO IDs, so the same PO listed twice is queried only once.
            var poIds = PurchaseOrders.Select(s => s.ID).ToHashSet();

            var xml = new XDocument();

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var poRepo = new EMProjectPurchaseOrderRepository(context);
                // The message below states the rule this query enforces: only parts that came from
                // the BOM and have a VendorRef are returned.
                var parts = await poRepo.GetPOPartsForExportAsync(poIds);

                if(parts.Count == 0)
                {
                    listPOs.LoadingPanelVisible = false;
                    XtraMessageBox.Show("No parts found for the selected purchase orders." +
                        "\n\nPlease Note that parts must have originated from the BOM and must have a VendorRef to export.", "No Parts");
                    return null;
                }

                // Vendors: unique VendorRef groups; Name from Vendor
                var vendors = parts
                    .GroupBy(p => p.VendorRef)
                    .Select(g =>
                    {
                        // The first non-blank vendor name in the group is used, so a group whose
                        // parts mix vendors takes the name from the earliest part.
                        var name = g.Select(x => x.Vendor?.Name)
                                    .FirstOrDefault(n => !string.IsNullOrWhiteSpace(n));

                        // Grouping is by VendorRef, not by vendor: parts with refs "A", "A" and
                        // "B" give two header Vendor entries, and a null ref groups under an empty
                        // Code.
                        return new OfdaVendor
                        {
                            Code = g.Key ?? string.Empty,
                            EnterpriseCode = g.Key ?? string.Empty,
                            EnterpriseName = name ?? string.Empty
                        };
                    })
                    .ToList();

                // The fetched parts, in repository order, become the line items, and the vendors
                // become the header entries.
                xml = CreateOfdaXml(parts, vendors);
            }

            listPOs.LoadingPanelVisible = false;
            return xml;
        }
        /// <summary>
        /// Same vendor grouping as in PO mode, applied to the parts passed to the constructor; it
        /// makes no database call, so the loading panel is shown only while the XML is built.
        /// </summary>
        private XDocument BuildXMLForBOMParts()
        {
            listVendors.LoadingPanelVisible = true;
            var xml = new XDocument();

            // Vendors: unique VendorRef groups; Name from Vendor
            var vendors = BOMParts
                .GroupBy(p => p.VendorRef)
                .Select(g =>
                {
                    var name = g.Select(x => x.Vendor?.Name)
                                .FirstOrDefault(n => !string.IsNullOrWhiteSpace(n));

                    return new OfdaVendor
                    {
                        Code = g.Key ?? string.Empty,
                        EnterpriseCode = g.Key ?? string.Empty,
                        EnterpriseName = name ?? string.Empty
                    };
                })
                .ToList();

            xml = CreateOfdaXml(BOMParts, vendors);
            listVendors.LoadingPanelVisible = false;
            return xml;
        }
        /// <summary>
        /// One header Vendor entry; Code and EnterpriseCode both carry the group's VendorRef, and
        /// EnterpriseName carries the vendor name.
        /// </summary>
        public sealed class OfdaVendor
        {
            public string Code { get; set; } = string.Empty;            // VendorRef
            public string EnterpriseCode { get; set; } = string.Empty;  // VendorRef
            public string EnterpriseName { get; set; } = string.Empty;  // Vendor name
        }
        /// <summary>
        /// Currency and language are fixed to "USD" and "en-US" unless a caller passes other
        /// values; neither builder in this control does so.
        /// </summary>
        private XDocument CreateOfdaXml(
            IEnumerable<EMPart> parts,
            IEnumerable<OfdaVendor> vendors,
            string currency = "USD",
            string language = "en-US")
        {
            // Both arguments are checked before any element is built, so a null list throws at
            // once instead of producing a partial document.
            if (parts == null) throw new ArgumentNullException(nameof(parts));
            if (vendors == null) throw new ArgumentNullException(nameof(vendors));

            // Every element is created in this namespace; the other four are only declared as
            // prefixes on the root.
            XNamespace ns = "http://www.ofdaxml.org/schema";
            XNamespace xs = "http://www.w3.org/2001/XMLSchema";
            XNamespace fn = "http://www.w3.org/2005/xpath-functions";
            XNamespace xdt = "http://www.w3.org/2005/xpath-datatypes";
            XNamespace msxsl = "urn:schemas-microsoft-com:xslt";

            // The child order is fixed: the Header with the vendors first, then the PurchaseOrder.
            var root = new XElement(ns + "Envelope",
                new XAttribute("SchemaVersion", "04.04.00"),
                new XAttribute(XNamespace.Xmlns + "xs", xs.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "fn", fn.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "xdt", xdt.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "msxsl", msxsl.NamespaceName),
                BuildHeader(ns, vendors, language, currency),
                BuildPurchaseOrder(ns, parts)
            );

            // Declares UTF-8 to match the writer's encoding in btnExportXML_Click.
            return new XDocument(new XDeclaration("1.0", "utf-8", null), root);
        }
        /// <summary>
        /// Writes one Vendor per OfdaVendor, in list order, then Language and Currency after all
        /// the vendors.
        /// </summary>
        XElement BuildHeader(XNamespace ns, IEnumerable<OfdaVendor> vendors, string language, string currency)
        {
            var hdr = new XElement(ns + "Header");

            foreach (var v in vendors)
            {
                // Inside Vendor, the Enterprise block comes first and the vendor Code follows it.
                hdr.Add(new XElement(ns + "Vendor",
                    new XElement(ns + "Enterprise",
                        new XElement(ns + "Code", v.EnterpriseCode ?? string.Empty),
                        new XElement(ns + "Name", v.EnterpriseName ?? string.Empty)),
                    new XElement(ns + "Code", v.Code ?? string.Empty)
                ));
            }

            hdr.Add(new XElement(ns + "Language", language));
            hdr.Add(new XElement(ns + "Currency", currency));
            return hdr;
        }
        /// <summary>
        /// Builds Project, then the optional order-header elements, then one OrderLineItem per
        /// part, then the optional acknowledgement field, and the output keeps that order.
        /// </summary>
        XElement BuildPurchaseOrder(XNamespace ns, IEnumerable<EMPart> parts)
        {
            var oli = new XElement(ns + "PurchaseOrder");

            // Header
            var project = new XElement(ns + "Project",
                new XElement(ns + "Title", $"{ParentProject?.ID} - {ParentProject?.ProjectName}"),
                new XElement(ns + "SpecifierFile",
                new XElement(ns + "Name", string.IsNullOrWhiteSpace(txtName.Text) ? $"{ParentProject.ID} - {ParentProject.ProjectName}" : txtName.Text),
                new XElement(ns + "SpecifierSoftware",
                    new XAttribute("Version", EMVersion ?? string.Empty),
                    "e-manage|ONE")),
                new XElement(ns + "BusinessSoftware", $"e-manage|ONE")
            );

            // The Project element is always written, whether or not the header box is ticked.
            oli.Add(project);

            if(chkIncludeOFDAHeaderInfo.Checked)
            {
                // Reads only the first PO; LoadAISFields ticks the box only when exactly one PO is
                // present.
                var po = PurchaseOrders[0];

                // CreateDate and RequestedDate use the current culture's short date pattern,
                // unlike the prices, which are formatted with the invariant culture.
                var ordHeader = new XElement(ns + "Header",
                    new XElement(ns + "PONumber", po.Number?.Trim()),
                    new XElement(ns + "TransactionCode", "New"),
                    new XElement(ns + "CreateDate", DateTime.Now.ToShortDateString()),
                    new XElement(ns + "RequestedDate",
                        new XAttribute("Type", "DeliverOn"),
                        dtReqShip.DateTime.ToShortDateString()),
                    new XElement(ns + "Comment",
                        new XElement(ns + "Type", "GeneralNote"),
                        new XElement(ns + "Description", po.MarkFor)),
                    new XElement(ns + "OrderType", "")
                );

                oli.Add(ordHeader);

                // HandleAISValidation has already required a non-null EditValue on each lookup.
                // EditValue holds only the key, so each selected object is read back as the
                // lookup's selected data row.
                var shipToComp = cboShipTo.GetSelectedDataRow() as EMCompany;

                // The Ship To profile: an empty Code, then a Location with two Address lines,
                // city, state, country and postal code, then the company Name; the country is
                // upper-cased but not converted to another code.
                var shipTo = new XElement(ns + "Profile",
                    new XElement(ns + "Type", "ShipTo"),
                    new XElement(ns + "Code", ""),
                    new XElement(ns + "Location",
                        new XElement(ns + "Address", shipToComp.Address.Trim()),
                        new XElement(ns + "Address", shipToComp.AddressLine2?.Trim()),
                        new XElement(ns + "City", shipToComp.ZipCodeInfo?.City?.Trim()),
                        new XElement(ns + "StateOrProvince", shipToComp.ZipCodeInfo?.State?.Trim()),
                        new XElement(ns + "Country",
                            new XAttribute("Type", "ISO 3166 ALPHA-3"),
                            shipToComp.ZipCodeInfo?.Country?.ToUpper()),
                        new XElement(ns + "PostalCode", shipToComp.ZipCodeInfo?.ZipCode?.Trim())),
                    new XElement(ns + "Name", shipToComp.Name.Trim())
                    );

                oli.Add(shipTo);

                // Both objects are the rows behind the selected lookup values; the salesperson
                // lookup is keyed by name, so its row is the one whose Name matches.
                var soldToComp = cboSoldTo.GetSelectedDataRow() as EMCompany;
                var soldSales = cboSoldToContact.GetSelectedDataRow() as EMSalesperson;

                // The Sold To profile carries the company name and one Salesperson contact with a
                // name and an email.
                var soldTo = new XElement(ns + "Profile",
                    new XElement(ns + "Type", "SoldTo"),
                    new XElement(ns + "Code", ""),
                    new XElement(ns + "Name", soldToComp.Name.Trim()),
                    new XElement(ns + "Contact", 
                        new XElement(ns + "Type", "Salesperson"),
                        new XElement(ns + "Name", soldSales.Name.Trim()),
                        new XElement(ns + "Email", soldSales.Email?.Trim())
                    )
                    );

                oli.Add(soldTo);

                // The delivery contact's phone number is written as it is stored, without
                // trimming.
                var con = cboDeliverySiteContact.GetSelectedDataRow() as EMContact;

                var shippingRequest = new XElement(ns + "ShippingRequest",
                    new XElement(ns + "DeliverySiteContact",
                        new XElement(ns + "Name", con.FirstLastName.Trim()),
                        new XElement(ns + "Phone",
                            new XElement(ns + "Type", "Business"),
                            new XElement(ns + "Number", con.PhoneNumber))));

                oli.Add(shippingRequest);
            }

            // Numbering starts at 1 and advances for every part, and it is used only when a part
            // has no LineItemNumber of its own.
            int lineItemIndex = 1;

            foreach (var part in parts)
            {
                oli.Add(BuildOrderLineItem(ns, part, lineItemIndex++));
            }

            // The acknowledgement email is appended after all line items, so it is the last child
            // of PurchaseOrder.
            if(chkIncludeOFDAHeaderInfo.Checked)
            {
                var ackField = new XElement(ns + "UserDefined",
                    new XAttribute("Type", "AcknowledgementEmail"),
                    txtAckEmail.Text);

                oli.Add(ackField);
            }

            return oli;
        }
        /// <summary>
        /// Child order: VendorRef, Status, LineItemNumber, Quantity, Price, Comment, the ten Tag
        /// entries, then SpecItem.
        /// </summary>
        XElement BuildOrderLineItem(XNamespace ns, EMPart part, int lineItemIndex)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            decimal qty = part.Quantity;

            // The fallback applies only to a null LineItemNumber; for example, the third part with
            // a null number gets "3", while an empty string is written as it is.
            var oli = new XElement(ns + "OrderLineItem",
                new XElement(ns + "VendorRef",
                    new XAttribute("EnterpriseRef", part.Vendor?.Name ?? string.Empty),
                    part.VendorRef ?? string.Empty),
                new XElement(ns + "Status", "Complete"),
                new XElement(ns + "LineItemNumber", part.LineItemNumber ?? lineItemIndex.ToString(ci)),
                new XElement(ns + "Quantity", qty.ToString(ci)),
                BuildPricing(ns, ci, qty, part),
                BuildComment(ns, part)
            );

            // Tags are read from the part's SIFPart; a null SIFPart still produces all ten Tag
            // elements, each with an empty Value.
            AddTags(ns, oli, part.SIFPart);

            oli.Add(BuildSpecItem(ns, ci, part));

            return oli;
        }
        /// <summary>
        /// Always written, with an empty Description when the part has no OFDA comment.
        /// </summary>
        XElement BuildComment(XNamespace ns, EMPart part)
        {
            var com = new XElement(ns + "Comment",
                new XElement(ns + "Type", "LineNote"),
                new XElement(ns + "Description", part.OFDAComments ?? string.Empty)
                );

            return com;
        }
        /// <summary>
        /// Each extended price is the unit price times the quantity, and every figure is formatted
        /// to two places in the invariant culture; for example, 12.50 × 4 gives PublishedPriceExt
        /// "50.00".
        /// </summary>
        XElement BuildPricing(XNamespace ns, CultureInfo ci, decimal qty, EMPart part)
        {
            decimal pubPrice = part.PublishedPrice;
            decimal ecPrice = part.EndCustomerPrice;
            decimal odPrice = part.OrderDealerPrice;

            decimal pubPriceExt = pubPrice * qty;
            decimal ecPriceExt = ecPrice * qty;
            decimal odPriceExt = odPrice * qty;

            // A discount above 1 is taken as already being a percentage, and any other value as a
            // fraction: 0.35 and 35 both become "35.00000", while exactly 1 becomes 100.
            decimal disOD = part.OrderDealerDiscount > 1 ? part.OrderDealerDiscount : part.OrderDealerDiscount * 100;
            decimal disEC = part.EndCustomerDiscount > 1 ? part.EndCustomerDiscount : part.EndCustomerDiscount * 100;

            var price = new XElement(ns + "Price",
                new XElement(ns + "PublishedPrice", pubPrice.ToString("0.00", ci)),
                new XElement(ns + "PublishedPriceExt", pubPriceExt.ToString("0.00", ci)),
                new XElement(ns + "EndCustomerPrice", ecPrice.ToString("0.00", ci)),
                new XElement(ns + "EndCustomerPriceExt", ecPriceExt.ToString("0.00", ci)),
                new XElement(ns + "OrderDealerPrice", odPrice.ToString("0.00", ci)),
                new XElement(ns + "OrderDealerPriceExt", odPriceExt.ToString("0.00", ci)),
                new XElement(ns + "Taxable", part.Taxable ? "1" : "0"),
                new XElement(ns + "DiscountCategory", string.Empty),
                new XElement(ns + "OrderDealerDiscount", disOD.ToString("0.00000", ci)),
                new XElement(ns + "EndCustomerDiscount", disEC.ToString("0.00000", ci))
                );

            return price;
        }
        /// <summary>
        /// Always adds ten Tag elements in a fixed order, from Tag through Tag5, then ALIAS1 to
        /// ALIAS3, then PNL_LBL, so every line item has the same shape.
        /// </summary>
        void AddTags(XNamespace ns, XElement oli, EMSIFPart part)
        {
            // Each call appends directly to oli, so the order of these calls is the order of the
            // Tag elements.
            fen("Tag");
            fen("Tag1");
            fen("Tag2");
            fen("Tag3");
            fen("Tag4");
            fen("Tag5");
            fen("ALIAS1");
            fen("ALIAS2");
            fen("ALIAS3");
            fen("PNL_LBL");

            // Maps each tag type to one field of the part; a null part or a blank value gives an
            // empty Value, while the element is still written.
            void fen(string type) //fen = fill extra nodes
            {
                bool addBlankNode = false;
                string value = "";

                // A type not listed in the switch would also be written with an empty Value.
                switch (type)
                {
                    case "Tag":
                        if (string.IsNullOrWhiteSpace(part?.TG))
                            addBlankNode = true;
                        else
                            value = part.TG;
                        break;
                    case "Tag1":
                        if (string.IsNullOrWhiteSpace(part?.T1))
                            addBlankNode = true;
                        else
                            value = part.T1;
                        break;
                    case "Tag2":
                        if (string.IsNullOrWhiteSpace(part?.T2))
                            addBlankNode = true;
                        else
                            value = part.T2;
                        break;
                    case "Tag3":
                        if (string.IsNullOrWhiteSpace(part?.T3))
                            addBlankNode = true;
                        else
                            value = part.T3;
                        break;
                    case "Tag4":
                        if (string.IsNullOrWhiteSpace(part?.T4))
                            addBlankNode = true;
                        else
                            value = part.T4;
                        break;
                    case "Tag5":
                        if (string.IsNullOrWhiteSpace(part?.T5))
                            addBlankNode = true;
                        else
                            value = part.T5;
                        break;
                    case "ALIAS1":
                        if (string.IsNullOrWhiteSpace(part?.L1))
                            addBlankNode = true;
                        else
                            value = part.L1;
                        break;
                    case "ALIAS2":
                        if (string.IsNullOrWhiteSpace(part?.L2))
                            addBlankNode = true;
                        else
                            value = part.L2;
                        break;
                    case "ALIAS3":
                        if (string.IsNullOrWhiteSpace(part?.L3))
                            addBlankNode = true;
                        else
                            value = part.L3;
                        break;
                    case "PNL_LBL":
                        if (string.IsNullOrWhiteSpace(part?.PNL_LBL))
                            addBlankNode = true;
                        else
                            value = part.PNL_LBL;
                        break;
                }

                // The element name is always "Tag"; the tag type is carried in the Type child.
                oli.Add(new XElement(ns + "Tag",
                    new XElement(ns + "Type", type),
                    new XElement(ns + "Value", addBlankNode ? string.Empty : value)
                ));
            }
        }
        /// <summary>
        /// The catalog Name and the version Code are always written empty; only the MFG code fills
        /// the catalog.
        /// </summary>
        XElement BuildSpecItem(XNamespace ns, CultureInfo ci, EMPart part)
        {
            var spi = new XElement(ns + "SpecItem",
                new XElement(ns + "Number", part.PartNumber ?? string.Empty),
                new XElement(ns + "Description", part.Description ?? string.Empty),
                new XElement(ns + "Catalog",
                    new XElement(ns + "Code", part.MFGCode ?? string.Empty),
                    new XElement(ns + "Name", string.Empty),
                    new XElement(ns + "Version",
                        new XElement(ns + "Code", string.Empty)
                ))
                );

            // Options are written in order of Level and then Sequence, whatever their order in the
            // list; a part with no options gets a SpecItem without any Option elements.
            if (part.PartOptions != null && part.PartOptions.Count > 0)
            {
                var options = part.PartOptions
                    .OrderBy(o => o.Level)
                    .ThenBy(o => o.Sequence);

                foreach (var opt in options)
                {
                    spi.Add(BuildOption(ns, ci, opt));
                }
            }

            return spi;
        }
        /// <summary>
        /// Sequence and Level go out as attributes; the missing text fields become empty elements.
        /// </summary>
        XElement BuildOption(XNamespace ns, CultureInfo ci, EMPartOption opt)
        {
            var o = new XElement(ns + "Option",
                new XAttribute("Sequence", opt.Sequence),
                new XAttribute("Level", opt.Level),
                new XElement(ns + "Code", opt.Code ?? string.Empty),
                new XElement(ns + "GroupCode", opt.GroupCode ?? string.Empty),
                new XElement(ns + "GroupDescription", opt.GroupDescription ?? string.Empty),
                new XElement(ns + "Description", opt.Description ?? string.Empty)
            );

            // Only when price != 0
            if (Math.Abs(opt.CustomPrice) > 0.001m)
            {
                // Only options whose custom price has an absolute value above 0.001 get this
                // field: 0.0005 is left out, and -2.5 is written as "-2.50".
                o.Add(new XElement(ns + "UserDefined",
                    new XAttribute("Type", "OptionList"),
                    opt.CustomPrice.ToString("0.00", ci)
                ));
            }

            return o;
        }
        #endregion

        #endregion

    }
}
