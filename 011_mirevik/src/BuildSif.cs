/*
 * Builds a SIF text file from a quote's parts for the vendors ticked in the list, and either
 * writes it to a chosen folder or shows it in a preview window. On load, the control fills the
 * vendor list from the quote, the folder combo from the stored sifPath value, and the export-type
 * combo with a fixed list. Export and Preview each check their inputs, clean the file name in
 * txtFileName and call BuildSIFString. That method fetches the parts, writes a header, writes one
 * block of key=value lines per part with a field mapping chosen by export type, then writes an end
 * line. After writing the file, export can also upload it as a project document. The three pricing
 * checkboxes are kept mutually exclusive, and they decide which of the S-, M%, S+, SP and TS
 * values are filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class BuildSif : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Quote key passed to the vendor query and the part query.
        /// </summary>
        private int ProjectQuoteID;
        /// <summary>
        /// Quote name with '/', ':' and '.' turned into '-', used for default file names and the
        /// preview title; "Q1/2: A." becomes "Q1-2- A-".
        /// </summary>
        private string qName;
        /// <summary>
        /// Project key used to mark older documents and to map the uploaded file.
        /// </summary>
        private int PID;

        public BuildSif(int QuoteID, string QuoteName, int ProjID)
        {
            this.InitializeComponent();
            this.ProjectQuoteID = QuoteID;
            // The initial file name below uses the raw quote name, so "Q1/2: A." gives "Q1/2:
            // A..sif" until an export type is chosen or the name is cleaned.
            this.qName = QuoteName.Replace("/", "-").Replace(":", "-").Replace(".", "-").TrimEnd();
            this.txtFileName.Text = QuoteName.TrimEnd() + ".sif";
            this.PID = ProjID;
        }
        private async void BuildSif_Load(object sender, EventArgs e)
        {
            // The context is disposed once the vendor list is loaded, so the list binds to the
            // returned objects and not to a live query.
            using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var compRepo = new EMCompanyRepository(context);
                var vendors = await compRepo.GetQuoteVendorListAsync(this.ProjectQuoteID);
                this.listVendors.DataSource = vendors;
            }

            // Folders are stored as one string joined by "@@"; empty entries and entries that are
            // blank after trimming are dropped, so "A@@@@B " gives A and B.
            var savedPaths = subs.GetRegistryString("emanage", "StartUp", "sifPath", "").Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.TrimEnd()).Where(p => !string.IsNullOrEmpty(p)).ToList();

            if (savedPaths.Count > 0)
            {
                this.cboSaveTo.Properties.Items.AddRange(savedPaths);
                // A folder is preselected only when exactly one is stored; with several, the user
                // must pick one.
                if (this.cboSaveTo.Properties.Items.Count == 1)
                    this.cboSaveTo.SelectedIndex = 0;
            }

            // The item text is compared by string in BuildSIFString, so renaming an entry here
            // also means changing every comparison and case label there.
            var exportTypes = new[] { "Zalvovex Lynx", "e-manage to e-manage", "HON",
                                      "Teknion", "Allsteel", "Ixrelin Office",
                                      "Gunlocke", "AIS", "Allsteel-APG", "KI" };
            this.cboExportType.Properties.Items.AddRange(exportTypes);
        }
        private void listVendors_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
        {
            // Every item is expected to be an EMCompany, as returned by GetQuoteVendorListAsync;
            // the shown text is "Name - Location".
            var vendor = e.Item as EMCompany;
            e.DisplayText = vendor.Name + " - " + vendor.Location;
        }
        private void cboSaveTo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The designer gives the Browse button the tag "btnBrowse"; the drop-down button has
            // no such tag and is ignored here.
            if (e.Button.Tag?.ToString() == "btnBrowse")
            {
                this.FolderBrowserDialog1.ShowDialog(this);
                // The dialog result is not checked, so the code only goes on when SelectedPath is
                // not empty.
                if (!string.IsNullOrEmpty(this.FolderBrowserDialog1.SelectedPath))
                {
                    var selected = this.FolderBrowserDialog1.SelectedPath;
                    this.cboSaveTo.Text = selected;

                    // The chosen folder is added to the stored list so it shows up in the combo
                    // next time.
                    string existing = subs.GetRegistryString("emanage", "StartUp", "sifPath", "");

                    // Any case-insensitive match is removed before the folder is appended, so it
                    // appears once and is last; stored "A@@B" plus a choice of "a" gives "B@@a".
                    string updated = string.IsNullOrEmpty(existing)
                        ? this.cboSaveTo.Text
                        : string.Join("@@", existing.Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries)
                                                    .Where(p => !p.Equals(selected, StringComparison.OrdinalIgnoreCase))
                                                    .Append(selected));

                    subs.SaveRegistryString("emanage", "StartUp", "sifPath", updated);
                }
            }
        }
        private async void btnExport_Click(object sender, EventArgs e)
        {
            // Export needs an export type, at least one selected vendor, a folder and a file name;
            // Preview asks only for the first two.
            if (this.cboExportType.SelectedIndex > -1 && this.listVendors.SelectedItems.Count > 0 && !string.IsNullOrEmpty(this.cboSaveTo.Text) && !string.IsNullOrEmpty(this.txtFileName.Text))
            {
                try
                {
                    // The button stays disabled while the file is built, so a second click cannot
                    // start a parallel export; the finally block turns it back on even if an
                    // exception is thrown.
                    this.btnExport.Enabled = false;
                    var result = await GenerateSifFile();
                    // GenerateSifFile shows its own error message and returns false, so only
                    // success is reported here.
                    if (result)
                        XtraMessageBox.Show("Export Successful");
                }
                finally
                {
                    this.btnExport.Enabled = true;
                }
            }
            else
                XtraMessageBox.Show("Please choose an EXPORT TYPE, select at least one VENDOR from the grid, choose a folder to save the .sif file to and enter a file name.", "Export Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Cleans the name, replaces any existing file, writes the built text, and can then store
        /// the file as a project document. Returns true when this finishes; returns false after
        /// showing the error when anything throws.
        /// </summary>
        public async Task<bool> GenerateSifFile()
        {
            try
            {
                // The cleaned name is written back to the text box, because the SF and SL lines
                // and the document name read it from there; "A/B (x)" becomes "AB (x ".
                this.txtFileName.Text = this.txtFileName.Text.Replace("*", "").Replace(")", " ").Replace("/", "").Replace(@"\", "").Replace(":", "").Replace(";", "").Replace(",", "").Replace(",", "").Replace("'", "");

                // The path is always built as folder + "\" + name without ".sif" + ".sif", so "Q"
                // and "Q.sif" both resolve to "Q.sif".
                if (System.IO.File.Exists(this.cboSaveTo.Text + "\\" + this.txtFileName.Text.Replace(".sif", "") + ".sif"))
                {
                    System.IO.File.Delete(this.cboSaveTo.Text + "\\" + this.txtFileName.Text.Replace(".sif", "") + ".sif");
                }

                Cursor.Current = Cursors.WaitCursor;
                var sifString = await BuildSIFString();
                // The second argument false means the file is overwritten rather than appended to.
                using (var writer = new System.IO.StreamWriter(this.cboSaveTo.Text + "\\" + this.txtFileName.Text.Replace(".sif", "") + ".sif", false))
                {
                    writer.Write(sifString);
                }

                if (chkSaveToDocs.Checked)
                {
                    using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                    {
                        var docRepo = new EMDocumentRepository(context);
                        // Earlier documents of this project with the same name are marked first,
                        // so the upload below becomes the current one.
                        await docRepo.MarkDocsNotCurrentForProjectByNameAsync(PID, txtFileName.Text);
                    }
                    // The file just written is read back whole, and those bytes are the ones
                    // uploaded.
                    System.IO.FileStream fs = new(this.cboSaveTo.Text + "\\" + this.txtFileName.Text.Replace(".sif", "") + ".sif", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    System.IO.BinaryReader reader = new(fs);
                    byte[] barray = reader.ReadBytes((int)fs.Length);
                    reader.Close();
                    fs.Close();
                    Document docRef = new();
                    // Stored name and display name are both the cleaned name with a single ".sif"
                    // suffix.
                    var file = new File(barray, txtFileName.Text.Replace(".sif", "") + ".sif", txtFileName.Text.Replace(".sif", "") + ".sif");
                    file.Type = "e-manage One .sif";
                    file.IsPublic = true;
                    file.IsCustomerViewable = false;
                    file.UserID = em7User.CurrentUser.UserID;
                    file.KeywordsDescription = "";
                    file.CreatedBy = em7User.CurrentUser.FullName;
                    file.CreatedDate = DateTime.Now;
                    file.SecurityLevel = "Low";
                    // TableMapping, ColumnMapping and ColumnMappingID together attach the upload
                    // to this project's documents through PID.
                    file.TableMapping = "ProjectDocuments";
                    file.ColumnMapping = "ProjectID";
                    file.ColumnMappingID = PID;
                    file.DocumentRef = docRef;
                    FileTransferManager.UploadFile(file);
                }

                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ex.Message}\n\n{ex.InnerException}", "Error Occured");
                return false;
            }
        }
        private async void btnPreview_Click(object sender, EventArgs e)
        {
            if (cboExportType.SelectedIndex > -1 && listVendors.SelectedItems.Count > 0)
            {
                await GenerateSifPreview();
            }
            else
                XtraMessageBox.Show("Please choose an export type and select at least one vendor to preview the .sif content");
        }
        /// <summary>
        /// Builds the same text as the export, but shows it in a non-modal window instead of
        /// writing a file; the file name is cleaned first because the SF and SL lines use it.
        /// </summary>
        public async Task GenerateSifPreview()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.txtFileName.Text = this.txtFileName.Text.Replace("*", "").Replace(")", " ").Replace("/", "").Replace(@"\", "").Replace(":", "").Replace(";", "").Replace(",", "").Replace(",", "").Replace("'", "");
            string sifString = await BuildSIFString();
            Cursor.Current = Cursors.Default;
            System.Windows.Forms.Form newForm = new()
            {
                Height = 800,
                Width = 600,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen,
                ShowIcon = false,
                ShowInTaskbar = true,
                Text = "SIF Preview For Quote " + this.qName
            };

            // A rich edit control in Simple view shows the text as one continuous page.
            RichEditControl txtField = new()
            {
                Text = sifString,
                Dock = System.Windows.Forms.DockStyle.Fill,
                TabStop = false,
                ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple
            };
            newForm.Controls.Add(txtField);
            newForm.Show();
        }

        private void cboExportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboExportType.SelectedIndex > -1)
            {
                // Choosing a type overwrites any typed name with "qName - type.sif", for example
                // "Q1-2- A- - HON.sif".
                this.txtFileName.Text = this.qName + " - " + this.cboExportType.Text + ".sif";
            }
        }
        private void chkExportCustDisc_CheckedChanged(object sender, EventArgs e)
        {
            // The three pricing checkboxes behave like radio buttons that can all be off. Clearing
            // the other two fires their handlers, which do nothing when unchecked, so the handlers
            // do not call each other in a loop.
            if (this.chkExportCustDisc.Checked)
            {
                this.chkExportMargin.Checked = false;
                this.chkExportMarkup.Checked = false;
            }
        }
        private void chkExportMarkup_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExportMarkup.Checked)
            {
                this.chkExportCustDisc.Checked = false;
                this.chkExportMargin.Checked = false;
            }
        }
        private void chkExportMargin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExportMargin.Checked)
            {
                this.chkExportCustDisc.Checked = false;
                this.chkExportMarkup.Checked = false;
            }
        }
        private async Task<string> BuildSIFString()
        {
            // Parts are fetched only for vendors that are selected in the list.
            var isSelected = this.listVendors.SelectedItems.OfType<EMCompany>().Select(v => v.ID).ToHashSet();
            // Only selected vendor IDs are passed to the repository, so the vendor filter is
            // applied in the query.
            var partData = new List<EMPart>();

            using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var partRepo = new EMPartRepository(context);
                partData = await partRepo.GetPartsForSIFExportOnQuoteAsync(this.ProjectQuoteID, isSelected);
            }

            // With no parts, the user is told and an empty string is returned.
            if (partData == null || partData.Count == 0)
            {
                XtraMessageBox.Show("No Parts available to create a SIF from based on the selected Vendors");
                return string.Empty;
            }

            string errCode = String.Empty;
            // The totals cover every fetched part, including any that the type check below leaves
            // out.
            decimal lTotal = partData.Sum(s => s.PublishedPriceExt);
            decimal pTotal = partData.Sum(s => s.OrderDealerPriceExt);
            // The customer total is written only when one of the pricing checkboxes is on;
            // otherwise TS is "0".
            decimal cTotal = (this.chkExportCustDisc.Checked || this.chkExportMargin.Checked || this.chkExportMarkup.Checked) ? partData.Sum(s => s.EndCustomerPriceExt) : 0;
            DateTime runDate = DateTime.Now;

            StringBuilder sb = new();
            // SF always ends in ".sif". The closing SL line uses the text as typed.
            string fileName = this.txtFileName.Text.EndsWith(".sif") ? this.txtFileName.Text : this.txtFileName.Text + ".sif";
            KV(sb, "SF", fileName);

            // One export type gets a fixed order-entry header with mostly empty fields and an
            // empty Types group. The other types get VR and ST lines.
            if (this.cboExportType.Text == "Teknion")
            {
                KV(sb, "ST", "e-manage|ONE");
                KV(sb, "HQT", "1");
                KV(sb, "SV", "3.0");
                KV(sb, "OE", "TeknionOrderEntry");
                KV(sb, "TYP", "");
                KV(sb, "CON", "");
                KV(sb, "PIN", "");
                KV(sb, "POA", "");
                KV(sb, "PNT", "");
                KV(sb, "DLT", "");
                KV(sb, "DEM", "");
                KV(sb, "VIA", "");
                KV(sb, "STE", "");
                KV(sb, "SBG", "");
                KV(sb, "SQN", "");
                KV(sb, "DAT", "");
                KV(sb, "DAR", "");
                KV(sb, "DAS", "");
                KV(sb, "CBD", "");
                KV(sb, "CBH", "");
                KV(sb, "CBP", "");
                KV(sb, "AHC", "");
                KV(sb, "AHP", "");
                KV(sb, "REM", "");
                KV(sb, "M1", "");
                KV(sb, "M2", "");
                KV(sb, "M3", "");
                KV(sb, "DPOS", "");
                KV(sb, "VAT", "");
                KV(sb, "END", "OE");
                KV(sb, "GR", "Types");
                KV(sb, "END", "GR");
            }
            else
            {
                KV(sb, "VR", Functions.ShowExplorer.Text);
                KV(sb, "ST", this.qName);
            }
            // Date and time use the current culture's short formats, while the numbers use the
            // invariant culture.
            KV(sb, "DT", runDate.ToShortDateString());
            KV(sb, "TM", runDate.ToShortTimeString());
            KV(sb, "NR", ""); 
            // The decimal overload writes up to four decimals with no thousands separator, so
            // 1234.5 gives "TL=1234.5".
            KV(sb, "TL", lTotal);
            KV(sb, "TS", cTotal);
            KV(sb, "TP", pTotal);

            // Parts are grouped by packaging tag, then phase, then priority; a missing priority
            // sorts as its default value.
            foreach (var part in partData
                .OrderBy(p => p.PackagingTag)
                .ThenBy(p => p.PhaseName)
                .ThenBy(p => p.Priority.GetValueOrDefault()))
            {
                // Zalvovex Lynx lines need a manufacturer code to split into MC and CG. Parts
                // without one are left out of the file and listed in the message shown after the
                // build.
                if (this.cboExportType.Text == "Zalvovex Lynx" && string.IsNullOrEmpty(part.MFGCode))
                {
                    errCode += $@"Part#: {part.PartNumber} was skipped due to a missing CAT Code.{Environment.NewLine}";
                    continue;
                }

                // Fractions are written as percentages, so 0.15 becomes "15" and 0.1234567 becomes
                // "12.3457" under the "0.####" format.
                decimal disc1 = part.OrderDealerDiscount * 100.0M;
                decimal disc2 = part.EndCustomerDiscount * 100.0M;
                decimal profmargin = part.ProfitMargin * 100.0M;
                decimal markup = part.Markup * 100.0M;
                // When the unit customer price is zero, it is derived from the extended price; an
                // extended price of 150 with quantity 3 gives 50, and a zero quantity gives 0.
                decimal endPrice = part.EndCustomerPrice > 0 ? part.EndCustomerPrice : (part.Quantity > 0 ? part.EndCustomerPriceExt / part.Quantity : 0);
                string vendorCode = part.MFGCode;

                KV(sb, "PN", part.PartNumber);
                KV(sb, "PD", part.Description);
                KV(sb, "QT", part.Quantity.ToString("0.####", Inv));
                KV(sb, "PL", part.PublishedPrice.ToString("0.####", Inv));
                KV(sb, "P%", disc1.ToString("0.####", Inv));
                KV(sb, "BP", part.OrderDealerPrice.ToString("0.####", Inv));

                // Each type adds its own extra fields between the common price lines and the
                // pricing lines.
                switch (this.cboExportType.Text)   // field mapping per export type
                {
                    case "Zalvovex Lynx":
                        KV(sb, "TG", part.PhaseName);
                        KV(sb, "GC", part.PackagingTag);
                        // The code is split after its first three characters: "ABC12" gives MC
                        // "ABC" and CG "12".
                        string Cat = vendorCode.Substring(0, Math.Min(3, vendorCode.Length));
                        KV(sb, "MC", Cat);
                        KV(sb, "EC", "HAW");
                        // For a code of three characters or fewer, CG comes from the SIF part with
                        // trailing zeros removed, so "1200" becomes "12"; with no SIF part CG is
                        // left out.
                        if (vendorCode.Length > 3)
                            KV(sb, "CG", vendorCode.Substring(3));
                        else if (!string.IsNullOrEmpty(part.SIFPart?.CG))
                            KV(sb, "CG", part.SIFPart.CG.TrimEnd('0'));
                        break;

                    case "e-manage to e-manage":
                        KV(sb, "EC", part.VendorRef);
                        KV(sb, "TG", part.PhaseName);
                        KV(sb, "GC", part.PackagingTag);
                        KV(sb, "MC", vendorCode);
                        KV(sb, "L1", part.PhaseName);
                        break;

                    // These seven types share one mapping, with the phase name written as L1.
                    case "HON":
                    case "Teknion":
                    case "Allsteel":
                    case "Ixrelin Office":
                    case "Gunlocke":
                    case "AIS":
                    case "Allsteel-APG":
                        KV(sb, "EC", part.VendorRef);
                        KV(sb, "MC", vendorCode);
                        KV(sb, "L1", part.PhaseName);
                        break;

                    case "KI":
                        KV(sb, "EC", part.VendorRef);
                        KV(sb, "MC", vendorCode);
                        // This type puts the phase name into CG after the prefix "WG.=".
                        KV(sb, "CG", "WG.=" + part.PhaseName);
                        break;
                }

                // The pricing keys are always written, but they are empty unless their checkbox is
                // on. Because the checkboxes exclude each other, at most one of S-, M% and S+ has
                // a value.
                KV(sb, "S-", this.chkExportCustDisc.Checked ? disc2.ToString("0.####", Inv) : "");
                KV(sb, "M%", this.chkExportMargin.Checked ? profmargin.ToString("0.####", Inv) : "");
                KV(sb, "S+", this.chkExportMarkup.Checked ? markup.ToString("0.####", Inv) : "");
                KV(sb, "SP", (this.chkExportCustDisc.Checked || this.chkExportMargin.Checked || this.chkExportMarkup.Checked) ? endPrice.ToString("0.####", Inv) : "");

                // VO is empty when the part has no SIF part. BI holds the part ID.
                KV(sb, "VO", part.SIFPart?.VO);
                KV(sb, "BI", part.ID.ToString(Inv));

                if (this.cboExportType.Text == "Teknion")
                {
                    KV(sb, "SN", part.SIFPart?.SN);
                    KV(sb, "NL", part.SIFPart?.NL);
                    KV(sb, "NE", part.SIFPart?.NE);
                }

                // Options are written in source order, then by sequence, after all of the part's
                // own lines.
                foreach (var opt in part.PartOptions.OrderBy(p => p.SourceIndex).ThenBy(p => p.Sequence))
                {
                    if (this.cboExportType.Text == "Teknion")
                    {
                        // OSL maps a sequence to a level, so sequence 30 gives (30 - 10) / 10 = 2.
                        // Each option block is closed by END=OSL.
                        KV(sb, "OSL", ((opt.Sequence - 10) / 10).ToString());
                        KV(sb, "OG", opt.GroupDescription);
                        KV(sb, "ON", opt.Code);
                        KV(sb, "OD", opt.Description);
                        KV(sb, "OP", opt.CustomPrice.ToString());
                        KV(sb, "END", "OSL");
                    }
                    else
                    {
                        KV(sb, "ON", opt.Code);
                        KV(sb, "OD", opt.Description);
                        KV(sb, "OG", opt.GroupDescription);
                        KV(sb, "OL", opt.CustomPrice.ToString());
                    }
                }
            }

            KV(sb, "SL", "END OF " + this.txtFileName.Text);

            // Parts left out for a missing manufacturer code are listed once, after the whole file
            // is built.
            if (!string.IsNullOrEmpty(errCode))
                XtraMessageBox.Show(errCode);

            return sb.ToString();
        }
        /// <summary>
        /// One invariant culture keeps decimal points as '.' in every number written by this class.
        /// </summary>
        private static readonly System.Globalization.CultureInfo Inv =
            System.Globalization.CultureInfo.InvariantCulture;

        /// <summary>
        /// A null value is written as an empty value, so the key line is still written.
        /// </summary>
        private static void KV(StringBuilder sb, string key, string value)
            => sb.Append(key).Append('=').AppendLine(value ?? string.Empty);

        /// <summary>
        /// With no format given, "0.####" is used, so 10 gives "10" and 0.12345 gives "0.1235".
        /// </summary>
        private static void KV(StringBuilder sb, string key, decimal value, string fmt = null)
            => sb.Append(key).Append('=').AppendLine(value.ToString(fmt ?? "0.####", Inv));
    }
}
