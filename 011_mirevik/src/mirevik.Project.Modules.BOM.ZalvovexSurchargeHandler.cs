using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using jalvoTec.BusinessObjects;

namespace mirevik.Project.Modules.BOM
{
    /// <summary>
    /// Surcharges Zalvovex returns on a quote's acknowledgement (its lines numbered 89000 and up, which the pricing
    /// imports skip): the imports keep each such line in a CSV file under SURCHARGESFOLDERPATH, in a folder named by
    /// the project (one file per quote); the BOM window, on load, opens this window for each file (an option's
    /// subfolder, if there is one, names its option), and the main windows mention that surcharges are waiting.
    /// No part of this snapshot holds how a surcharge was turned into a BOM line, so this window lists the file's
    /// surcharges for the user to enter: "Done" removes the file and lets the BOM window reload, "Later" keeps it for
    /// the next time the BOM is opened.
    /// </summary>
    public class ZalvovexSurchargeHandler : Form
    {
        /// <summary>Where the surcharge files wait, one folder per project.</summary>
        public static readonly string SURCHARGESFOLDERPATH =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "ZalvovexSurcharges");

        private static readonly string[] Columns = { "QuoteID", "LineItemNumber", "MfgLineItemNumber", "SpecNumber", "Description", "Quantity", "PublishedPrice", "EndCustomerPrice", "Options" };

        /// <summary>Keeps a surcharge line of an acknowledgement read as XElement (with the quote's priced options).</summary>
        public static Task SaveFromAcknowledgement(int projectId, int quoteId, XElement lineItem, IEnumerable<int> optionIds = null)
        {
            XElement spec = lineItem.Element("SpecItem");
            XElement price = lineItem.Element("Price");
            Append(projectId, quoteId, new[]
            {
                quoteId.ToString(),
                lineItem.Element("LineItemNumber")?.Value,
                lineItem.Element("MfgLineItemNumber")?.Value,
                spec?.Element("Number")?.Value,
                spec?.Element("Description")?.Value,
                lineItem.Element("Quantity")?.Value,
                price?.Element("PublishedPrice")?.Value,
                price?.Element("EndCustomerPrice")?.Value,
                optionIds == null ? "" : string.Join(" ", optionIds),
            });
            return Task.CompletedTask;
        }

        /// <summary>Keeps a surcharge line of an acknowledgement read as XmlNode.</summary>
        public static void SaveFromAcknowledgement(int projectId, int quoteId, XmlNode lineItem)
        {
            Append(projectId, quoteId, new[]
            {
                quoteId.ToString(),
                lineItem.SelectSingleNode("LineItemNumber")?.InnerText,
                lineItem.SelectSingleNode("MfgLineItemNumber")?.InnerText,
                lineItem.SelectSingleNode("SpecItem/Number")?.InnerText,
                lineItem.SelectSingleNode("SpecItem/Description")?.InnerText,
                lineItem.SelectSingleNode("Quantity")?.InnerText,
                lineItem.SelectSingleNode("Price/PublishedPrice")?.InnerText,
                lineItem.SelectSingleNode("Price/EndCustomerPrice")?.InnerText,
                "",
            });
        }

        private static void Append(int projectId, int quoteId, string[] values)
        {
            string folder = Path.Combine(SURCHARGESFOLDERPATH, projectId.ToString());
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, quoteId + ".csv");
            var text = new StringBuilder();
            if (!File.Exists(file)) text.AppendLine(string.Join(",", Columns));
            text.AppendLine(string.Join(",", values.Select(Quote)));
            File.AppendAllText(file, text.ToString());
        }

        private static string Quote(string value) => "\"" + (value ?? "").Trim().Replace("\"", "\"\"") + "\"";

        private static List<string> SplitCsv(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }

        private readonly string csvFilePath;
        private readonly Func<Task> onDone;

        /// <param name="project">The project whose BOM the surcharges belong to.</param>
        /// <param name="csvFilePath">The file of surcharges to show.</param>
        /// <param name="onDone">Run when the user is done with the file (the BOM window reloads).</param>
        /// <param name="optionNumber">The option the file's folder names, 0 when none.</param>
        public ZalvovexSurchargeHandler(EMProject project, string csvFilePath, Func<Task> onDone, int optionNumber = 0)
        {
            this.csvFilePath = csvFilePath;
            this.onDone = onDone;
            Project = project;
            OptionNumber = optionNumber;

            Text = "Zalvovex surcharges" + (optionNumber > 0 ? $" (option {optionNumber})" : "");
            Width = 900;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;

            var table = new DataTable();
            var lines = File.Exists(csvFilePath) ? File.ReadAllLines(csvFilePath) : Array.Empty<string>();
            foreach (string column in lines.Length > 0 ? SplitCsv(lines[0]) : Columns.ToList()) table.Columns.Add(column);
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0))
            {
                var values = SplitCsv(line);
                table.Rows.Add(values.Take(table.Columns.Count).Cast<object>().ToArray());
            }

            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            var note = new Label
            {
                Dock = DockStyle.Top,
                Height = 36,
                Text = $"Zalvovex returned these surcharges for project {project?.ID}. Enter them on the BOM, then choose Done; Later keeps them for the next time the BOM opens.",
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var later = new Button { Text = "Later", DialogResult = DialogResult.Cancel };
            var done = new Button { Text = "Done" };
            done.Click += async (sender, e) =>
            {
                if (File.Exists(this.csvFilePath)) File.Delete(this.csvFilePath);
                Close();
                if (this.onDone != null) await this.onDone();
            };
            later.Click += (sender, e) => Close();
            buttons.Controls.Add(later);
            buttons.Controls.Add(done);
            Controls.Add(grid);
            Controls.Add(note);
            Controls.Add(buttons);
        }

        /// <summary>The project whose surcharges these are.</summary>
        public EMProject Project { get; }

        /// <summary>The option the file's folder names, 0 when none.</summary>
        public int OptionNumber { get; }
    }
}
