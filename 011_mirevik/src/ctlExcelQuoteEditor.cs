/*
 * Loads a quote's fill data and the list of Excel quote templates, then shows one of two things in
 * an editable spreadsheet: a saved filled form refreshed against current quote values, or a fresh
 * copy of a template filled from that data. Above the sheet is a bar with the template picker, the
 * file name box and Save. The fill data is loaded once in the Load handler and reused by every
 * later fill when the user switches templates. Saving writes the sheet's current workbook as xlsx
 * under the chosen template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using bribeRia.ExcelQuotes;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    // The spreadsheet's document format (the OpenXml library's root namespace DocumentFormat would hide it).
    using DocumentFormat = DevExpress.Spreadsheet.DocumentFormat;
    /// <summary>
    /// A quote filled into an Excel quote template, in a spreadsheet the user can edit and save as a
    /// filled form of the quote (opened from the quotes tab's "Fill Excel Quote", or with a saved form
    /// from the BOM window). A new fill starts from the company's default template, else the first
    /// active one; another template can be chosen. A saved form is opened with its values refreshed
    /// from the quote.
    /// </summary>
    public class ctlExcelQuoteEditor : UserControl
    {
        private readonly EMProject project;
        private readonly EMQuote quote;
        private readonly EMExcelQuoteDocument form;
        private readonly SpreadsheetControl sheet = new SpreadsheetControl { Dock = DockStyle.Fill };
        private readonly ComboBox cboTemplate = new ComboBox { Dock = DockStyle.Left, Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtName = new TextBox { Dock = DockStyle.Fill };
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Right, Width = 90 };
        private List<EMExcelQuoteTemplate> templates = new List<EMExcelQuoteTemplate>();
        /// <summary>
        /// The template the sheet was last filled from, or the saved form's template; it stays null
        /// when none was found, and then Save does nothing.
        /// </summary>
        private EMExcelQuoteTemplate template;
        /// <summary>
        /// Loaded once in LoadFormAsync, before any fill or refresh reads it.
        /// </summary>
        private EMExcelQuoteData data;

        public ctlExcelQuoteEditor(EMProject project, EMQuote quote, EMExcelQuoteDocument form = null)
        {
            this.project = project;
            this.quote = quote;
            this.form = form;
            var bar = new Panel { Dock = DockStyle.Top, Height = 26 };
            bar.Controls.Add(txtName);
            bar.Controls.Add(btnSave);
            bar.Controls.Add(cboTemplate);
            // The sheet is added before the bar so that, with WinForms docking, the bar takes its
            // top strip first and the sheet fills the rest.
            Controls.Add(sheet);
            Controls.Add(bar);
            Size = new System.Drawing.Size(900, 600);
            // ?? binds looser than +, so without a saved form the name is the trimmed quote name
            // plus the suffix, e.g. " Pump Job " becomes "Pump Job - Excel Quote.xlsx".
            txtName.Text = form?.DocumentName ?? quote.Name?.Trim() + " - Excel Quote.xlsx";
            btnSave.Click += async (s, e) => await SaveAsync();
            Load += async (s, e) => await LoadFormAsync();
        }

        private async Task LoadFormAsync()
        {
            using (var context = new EMDataContext())
            {
                data = await new EMExcelQuoteRepository(context).GetFillDataAsync(quote.ID);
                var templateRepo = new EMExcelQuoteTemplateRepository(context);
                templates = await templateRepo.GetAllAsync(false);
                // A saved form keeps its own template; if that template is not in the loaded list,
                // the refresh gets no field keys and template stays null.
                if (form != null)
                {
                    template = templates.FirstOrDefault(t => t.ID == form.TemplateID);
                    sheet.LoadDocument(await new EMExcelQuoteRepository(context).GetFilledFormContentAsync(form.ID), DocumentFormat.Xlsx);
                    ShowWarnings(ExcelQuoteFiller.Refresh(sheet.Document, data, template?.Fields.Select(f => f.FieldKey) ?? Enumerable.Empty<string>()));
                }
                else
                {
                    // Without a project or company there is no default, and the first template in
                    // the list is used.
                    int? defaultId = project?.Company == null ? null : await templateRepo.GetDefaultTemplateIdForCompanyAsync(project.Company.ID);
                    template = templates.FirstOrDefault(t => t.ID == defaultId) ?? templates.FirstOrDefault();
                }
            }
            cboTemplate.DataSource = templates;
            cboTemplate.DisplayMember = nameof(EMExcelQuoteTemplate.Name);
            cboTemplate.SelectedItem = template;
            cboTemplate.Enabled = form == null;
            // Subscribed only after the data source and selection are set, so binding the list
            // does not trigger a fill; a new form's first fill is made explicitly below.
            cboTemplate.SelectedIndexChanged += (s, e) => FillFrom(cboTemplate.SelectedItem as EMExcelQuoteTemplate);
            if (form == null)
            {
                if (template == null) XtraMessageBox.Show("There is no active Excel quote template to fill.", "Excel Quote", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else FillFrom(template);
            }
        }

        /// <summary>Opens the template's workbook and fills it with the quote.</summary>
        private void FillFrom(EMExcelQuoteTemplate chosen)
        {
            if (chosen == null) return;
            using (var context = new EMDataContext())
                template = new EMExcelQuoteTemplateRepository(context).Get(chosen.ID) ?? chosen;
            sheet.LoadDocument(template.TemplateFile, DocumentFormat.Xlsx);
            // Loading the template replaces the sheet's contents, so edits made before switching
            // templates are discarded.
            ShowWarnings(ExcelQuoteFiller.Fill(sheet.Document, template, data));
        }

        private static void ShowWarnings(ExcelQuoteFillResult result)
        {
            // A null result or an empty warning list shows nothing; otherwise all warnings appear
            // in one box, one per line.
            if (result?.Warnings.Count > 0)
                XtraMessageBox.Show(string.Join(Environment.NewLine, result.Warnings), "Excel Quote", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private async Task SaveAsync()
        {
            if (template == null) return;
            string name = txtName.Text.Trim();
            // Case-insensitive check, so "Quote 7" becomes "Quote 7.xlsx" while "Quote 7.XLSX" is
            // kept as typed.
            if (!name.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) name += ".xlsx";
            using (var context = new EMDataContext())
                await new EMExcelQuoteRepository(context).SaveFilledFormAsync(project.ID, quote.ID, template.ID, name, "xlsx", sheet.Document.SaveDocument(DocumentFormat.Xlsx));
            XtraMessageBox.Show("The Excel quote was saved to the project's documents.", "Excel Quote", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
