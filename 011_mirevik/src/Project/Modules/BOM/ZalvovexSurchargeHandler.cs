/*
 * Turns surcharge lines from acknowledgement XML into small two-line CSV files (a header of column
 * names, then one row of quoted values), and later reads one back into a window that adds the
 * surcharge to an option's BOM or dismisses it. Both SaveFromAcknowledgement overloads reduce to
 * Save, which takes a delegate that reads an element by a slash path. The window's constructor
 * parses the CSV into a name-to-text dictionary, builds the controls and preselects an option.
 * "Add to BOM" runs AddToBOMAsync and calls FinishAsync only on success, "Dismiss" goes straight
 * to FinishAsync, and "Later" closes without touching the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.Modules.BOM
{
    /// <summary>
    /// Surcharges a Zalvovex acknowledgement returns for a pricing quote (order lines numbered from 89000).
    /// The acknowledgement readers keep each surcharge line as a small CSV file under
    /// SURCHARGESFOLDERPATH\{project}\ (in an {option} subfolder when the quote has one option); the BOM screen opens
    /// this window for each file it finds, which adds the surcharge to an option's BOM as a part (found or added in
    /// the master parts by its number) or dismisses it, and then deletes the file.
    /// </summary>
    public class ZalvovexSurchargeHandler : XtraForm
    {
        /// <summary>Where surcharges wait to be handled, per project.</summary>
        public static readonly string SURCHARGESFOLDERPATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "mirevik", "Surcharges");

        /// <summary>
        /// Header order must match the values array built in Save; ReadCsv pairs fields by
        /// position, so every Value lookup depends on these exact names.
        /// </summary>
        static readonly string[] Columns = { "QuoteID", "LineItemNumber", "MfgLineItemNumber", "PartNumber", "Description", "Quantity", "ListPrice", "SellPrice" };

        readonly EMProject project;
        readonly string csvFilePath;
        readonly Func<Task> onHandled;
        /// <summary>
        /// Column name to raw CSV text; Value turns a missing column into an empty string rather
        /// than failing.
        /// </summary>
        readonly Dictionary<string, string> surcharge;
        readonly LookUpEdit cboOption = new LookUpEdit { Dock = DockStyle.Top };

        public ZalvovexSurchargeHandler(EMProject project, string csvFilePath, Func<Task> onHandled, int optionNumber = 0)
        {
            this.project = project;
            this.csvFilePath = csvFilePath;
            this.onHandled = onHandled;
            surcharge = ReadCsv(csvFilePath);
            Text = "Zalvovex Surcharge for Project #" + project.ID;
            ClientSize = new Size(480, 230);
            var details = new Label
            {
                Dock = DockStyle.Fill,
                Text = $"Quote {Value("QuoteID")}, line {Value("LineItemNumber")} ({Value("MfgLineItemNumber")})\r\n" +
                       $"{Value("PartNumber")} - {Value("Description")}\r\n" +
                       $"Quantity {Value("Quantity")}, list {Value("ListPrice")}, sell {Value("SellPrice")}\r\n\r\nAdd it to this option:"
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btnLater = new SimpleButton { Text = "Later" };
            var btnDismiss = new SimpleButton { Text = "Dismiss" };
            var btnAdd = new SimpleButton { Text = "Add to BOM" };
            buttons.Controls.AddRange(new Control[] { btnLater, btnDismiss, btnAdd });
            Controls.Add(details); Controls.Add(cboOption); Controls.Add(buttons);
            // Closing here leaves the CSV file in place.
            btnLater.Click += (s, e) => Close();
            btnDismiss.Click += async (s, e) => await FinishAsync();
            // When AddToBOMAsync returns false (no option chosen, or no BOM), the file is kept and
            // the window stays open.
            btnAdd.Click += async (s, e) => { if (await AddToBOMAsync()) await FinishAsync(); };
            LoadOptions(optionNumber);
        }

        string Value(string column) => surcharge.TryGetValue(column, out var value) ? value : "";

        void LoadOptions(int optionNumber)
        {
            using (var context = new EMDataContext())
            {
                // A null Deleted counts as not deleted.
                var options = context.ProjectOptions.Where(o => o.ProjectId == project.ID && (o.Deleted ?? 0) == 0)
                    .Select(o => new { o.ProjectOptionId, o.OptionName }).ToList();
                cboOption.Properties.DataSource = options;
                cboOption.Properties.ValueMember = "ProjectOptionId";
                cboOption.Properties.DisplayMember = "OptionName";
                // The option passed in is preselected only if it is among the live options;
                // otherwise a project with exactly one option gets that one, and with several the
                // user must choose.
                if (options.Any(o => o.ProjectOptionId == optionNumber)) cboOption.EditValue = optionNumber;
                else if (options.Count == 1) cboOption.EditValue = options[0].ProjectOptionId;
            }
        }

        /// <summary>Adds the surcharge part to the first BOM of the chosen option and to the quote; false when it cannot.</summary>
        async Task<bool> AddToBOMAsync()
        {
            // EditValue is not an int while nothing is selected.
            if (!(cboOption.EditValue is int optionId))
            {
                XtraMessageBox.Show("Choose the option the surcharge goes on.", Text);
                return false;
            }
            using (var context = new EMDataContext())
            {
                var option = context.ProjectOptions.First(o => o.ProjectOptionId == optionId);
                // The lowest ProjectBomid counts as the option's first BOM; its phase is passed on
                // with it.
                var bom = context.ProjectBom.Where(b => b.ProjectOptionId == optionId).OrderBy(b => b.ProjectBomid)
                    .Select(b => new { b.ProjectBomid, b.ProjectPhaseId }).FirstOrDefault();
                if (bom == null)
                {
                    XtraMessageBox.Show("The option has no BOM to add the surcharge to.", Text);
                    return false;
                }
                // Unparsable or blank prices become 0; the published price falls back to the sell
                // price, so list "" and sell "12.50" give 12.50 for both prices.
                decimal list = Number(Value("ListPrice")), sell = Number(Value("SellPrice"));
                var masterPart = new EMMasterPartRepository(context).GetorAddByPartNumber(new EMPart
                {
                    PartNumber = Value("PartNumber"),
                    Description = Value("Description"),
                    PublishedPrice = list != 0 ? list : sell,
                    OrderDealerPrice = sell,
                }).First();
                // Quantity is never below 1: blank, "0" or "0.5" give 1, while "3" stays 3.
                masterPart.QuantityToAdd = Math.Max(Number(Value("Quantity")), 1m);
                var partRepo = new EMPartRepository(context);
                // Division falls back to the user's default division, then 0; state and tax rate
                // become "" and 0 when the company has no zip information.
                var parts = await partRepo.AddPartsToBillOfMaterialsAsync(new List<EMMasterPart> { masterPart }, 0,
                    project.CorporateDivision?.ID ?? Globals.LoggedInUser.DefaultDivision?.ID ?? 0,
                    project.Company?.ZipCodeInfo?.State ?? "", project.Company?.ZipCodeInfo?.TotalTaxRate ?? 0,
                    Globals.LoggedInUser.AdjustMFGDiscount, project.Company?.CustDisc ?? 0,
                    optionId, bom.ProjectPhaseId, bom.ProjectBomid, option.PricingType?.Trim(), em7User.CurrentUser.UseGST, null);
                // The quote is updated only when QuoteID parses to a positive number; otherwise
                // the part goes on the BOM alone.
                if (int.TryParse(Value("QuoteID"), out int quoteId) && quoteId > 0)
                    await partRepo.AddBOMPartsToQuoteAsync(parts, quoteId);
            }
            return true;
        }

        async Task FinishAsync()
        {
            // The file is deleted before the window closes and before onHandled runs, so it is
            // already gone when the callback runs.
            System.IO.File.Delete(csvFilePath);
            Close();
            if (onHandled != null) await onHandled();
        }

        /// <summary>
        /// Invariant culture makes "1,234.50" read as 1234.50 whatever the machine's locale; any
        /// failure gives 0.
        /// </summary>
        static decimal Number(string text) => decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : 0m;

        /// <summary>Keeps a surcharge line of an acknowledgement (XmlDocument readers) in the project's folder.</summary>
        public static void SaveFromAcknowledgement(int projectId, int quoteId, XmlNode lineItem) =>
            Save(projectId, 0, quoteId, name => lineItem.SelectSingleNode(name)?.InnerText);

        /// <summary>Keeps a surcharge line of an acknowledgement (XDocument readers); it goes under the option when the quote's parts are on one.</summary>
        public static Task SaveFromAcknowledgement(int projectId, int quoteId, XElement lineItem, HashSet<int> optionIds)
        {
            // Only a single option id sends the file to an option subfolder; null or several ids
            // keep it in the project folder.
            int optionId = optionIds != null && optionIds.Count == 1 ? optionIds.First() : 0;
            Save(projectId, optionId, quoteId, name =>
            {
                XElement node = lineItem;
                // Walks a path such as "Price/PublishedPrice" one child element at a time; a
                // missing element anywhere yields null.
                foreach (var part in name.Split('/')) node = node?.Element(part);
                return node?.Value;
            });
            return Task.CompletedTask;
        }

        static void Save(int projectId, int optionId, int quoteId, Func<string, string> read)
        {
            // Folder is SURCHARGESFOLDERPATH\{projectId}, with \{optionId} added only for a
            // positive option.
            string folder = Path.Combine(SURCHARGESFOLDERPATH, projectId.ToString(CultureInfo.InvariantCulture));
            if (optionId > 0) folder = Path.Combine(folder, optionId.ToString(CultureInfo.InvariantCulture));
            Directory.CreateDirectory(folder);
            string[] values =
            {
                quoteId.ToString(CultureInfo.InvariantCulture), read("LineItemNumber"), read("MfgLineItemNumber"), read("SpecItem/Number"),
                read("SpecItem/Description"), read("Quantity"), read("Price/PublishedPrice"), read("Price/EndCustomerPrice")
            };
            // Quote 512 with manufacturer line " 3 " gives 512_3.csv; a missing line number gives
            // 512_0.csv, and saving the same pair again overwrites the file.
            string file = Path.Combine(folder, $"{quoteId}_{(read("MfgLineItemNumber") ?? "0").Trim()}.csv");
            // Header names are written bare and every value is quoted, so commas in descriptions
            // survive Split.
            System.IO.File.WriteAllLines(file, new[] { string.Join(",", Columns), string.Join(",", values.Select(Quote)) });
        }

        /// <summary>
        /// Null becomes "", the text is trimmed and inner quotes doubled: He said "x" becomes "He
        /// said ""x""".
        /// </summary>
        static string Quote(string value) => "\"" + (value ?? "").Trim().Replace("\"", "\"\"") + "\"";

        static Dictionary<string, string> ReadCsv(string path)
        {
            var lines = System.IO.File.ReadAllLines(path);
            var result = new Dictionary<string, string>();
            // With fewer than two lines the dictionary stays empty, so every Value shows "".
            if (lines.Length < 2) return result;
            var names = Split(lines[0]); var values = Split(lines[1]);
            // Pairs names with values up to the shorter list; extra fields are ignored, and a
            // repeated header name keeps its last value.
            for (int i = 0; i < names.Count && i < values.Count; i++) result[names[i]] = values[i];
            return result;
        }

        /// <summary>One CSV line's fields; quoted fields may hold commas and doubled quotes.</summary>
        static List<string> Split(string line)
        {
            var fields = new List<string>(); var field = new System.Text.StringBuilder(); bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                // Inside quotes a doubled quote yields one quote and skips its partner: "a,""b"""
                // reads as a,"b".
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            // The last field is added after the loop, so an empty line gives one empty field and a
            // trailing comma gives a trailing empty field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
