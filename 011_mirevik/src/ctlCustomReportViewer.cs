/*
 * Hosts a report viewer in a user control and drives it from a ribbon toolbar. The constructor
 * decrypts a stored connection string into the "Marketplace" connection setting and may show a
 * logo dialog. It then builds a URI report source from the report name and parameters, renders it,
 * and opens in print preview. Every ribbon click goes through UltraToolbarsManager1_ToolClick,
 * which pages, prints, exports, refreshes, or opens the save and email tool windows. After each
 * page move, EnablePrevious brings the Next and Previous buttons back in line with the viewer's
 * current page, and rName supplies the report title for save and email.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlCustomReportViewer
    {
        /// <summary>
        /// ReportName is a report file name resolved through the reports folder, and pCollect is
        /// iterated directly, so it must not be null. When AddUserID is set, a "UserID" parameter
        /// is added ahead of the collection's parameters.
        /// </summary>
        public ctlCustomReportViewer(string ReportName, TelerikParameterCollection pCollect, bool AddUserID)
        {
            InitializeComponent();
            // Trailing spaces are trimmed from the stored encrypted value before it is decrypted.
            string connectionString = Functions.strKey.Decrypt(Strings.RTrim(Functions.profile.encr));
            rName = ReportName;
            string reportPath;
            // The decrypted connection string is written into the in-memory "Marketplace" entry
            // of the loaded configuration so that reports reading that named connection pick it up;
            // this throws if the entry is absent.
            ConnectionStringSettings marketplaceSettings = ConfigurationManager.ConnectionStrings["Marketplace"];
            // The read-only flag is "_bReadOnly" on .NET Framework and "readOnly" under Mono.
            (typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic) ?? typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic)).SetValue(marketplaceSettings, false);
            marketplaceSettings.ConnectionString = connectionString;
            Telerik.Reporting.UriReportSource reportSource;
            if (Conversions.ToDouble(Interaction.GetSetting("mirevik", "StartUp", "ShowLogoOption", "0")) == 0d)
            {
                frmDefaultReportLogo logoForm = new frmDefaultReportLogo();
                logoForm.ShowDialog();
            }

            reportSource = new Telerik.Reporting.UriReportSource();
            // The bare report name becomes a full path through the reports folder, and that path
            // is the URI the viewer loads.
            reportPath = mirevik.Updates.ReportsFolder.File(ReportName);
            reportSource.Uri = reportPath;
            ReportViewer1.ReportSource = reportSource;
            if (AddUserID)
            {
                reportSource.Parameters.Add(new Telerik.Reporting.Parameter("UserID", em7User.CurrentUser.UserID));
            }

            foreach (TelerikReportParameter param in pCollect)
                reportSource.Parameters.Add(new Telerik.Reporting.Parameter(param.ParameterName, param.BaseValue));
            // The source is assigned again after all parameters are added, and RefreshReport then
            // renders it with those values.
            ReportViewer1.ReportSource = reportSource;
            ReportViewer1.RefreshReport();
            EnablePrevious();
            UltraToolbarsManager1.Tools["btnPreviousPage"].SharedProps.Enabled = false;
            EnablePrevious();
            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["btnPreview"]).Checked = true;
            // The btnPreview Checked state and the viewer's ViewMode should agree, because
            // ToolClick reads Checked to pick the mode on the next toggle.
            ReportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
        }

        /// <summary>
        /// Both page-stepping buttons are derived from the current page. For example, on page 1 of
        /// 3 Next is enabled and Previous disabled; on page 3 of 3 the reverse holds; a one-page
        /// report disables both.
        /// </summary>
        public void EnablePrevious()
        {
            if (ReportViewer1.CurrentPage < ReportViewer1.TotalPages)
            {
                UltraToolbarsManager1.Tools["btnNextPage"].SharedProps.Enabled = true;
            }
            else
            {
                UltraToolbarsManager1.Tools["btnNextPage"].SharedProps.Enabled = false;
            }

            if (ReportViewer1.CurrentPage > 1)
            {
                UltraToolbarsManager1.Tools["btnPreviousPage"].SharedProps.Enabled = true;
            }
            else
            {
                UltraToolbarsManager1.Tools["btnPreviousPage"].SharedProps.Enabled = false;
            }
        }

        /// <summary>
        /// The report is rendered anew from the viewer's source, with expType as the rendering
        /// format name and an empty Hashtable as device info. Rendering sits outside the try, so
        /// only file-writing errors reach the message box. FileMode.Create overwrites an existing
        /// file.
        /// </summary>
        private void SaveReport(string fileLocation, string expType)
        {
            Telerik.Reporting.Processing.ReportProcessor processor = new Telerik.Reporting.Processing.ReportProcessor();
            Telerik.Reporting.Processing.RenderingResult result = processor.RenderReport(expType, ReportViewer1.ReportSource, new System.Collections.Hashtable());
            try
            {
                FileStream fs = new FileStream(fileLocation, FileMode.Create, FileAccess.Write);
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Dispatch is by tool key, and a null key becomes "" and matches no case.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "btnSave":
                    // The ".trdx" extension is stripped for the title, so "Quote.trdx" becomes
                    // "Quote".
                    ctlSaveTelerikReport saveControl = new ctlSaveTelerikReport(RecordType.Empty, 0, 0.ToString(), rName.Replace(".trdx", ""), ReportViewer1.ReportSource);
                    subs.AddDXToolWindow(saveControl, "Save Report to e-manage One", null);
                    break;
                case "btnFirstPage":
                    ReportViewer1.CurrentPage = 1;
                    EnablePrevious();
                    break;
                case "btnPreviousPage":
                    // Stepping back relies on EnablePrevious having disabled this button on page
                    // 1; EnablePrevious then runs again for the new page.
                    ReportViewer1.CurrentPage = ReportViewer1.CurrentPage - 1;
                    EnablePrevious();
                    break;
                case "btnNextPage":
                    ReportViewer1.CurrentPage = ReportViewer1.CurrentPage + 1;
                    EnablePrevious();
                    break;
                case "btnLastPage":
                    ReportViewer1.CurrentPage = ReportViewer1.TotalPages;
                    EnablePrevious();
                    break;
                case "PDF":
                case "CSV":
                case "XLSX":
                case "DOCX":
                case "PPTX":
                case "RTF":
                case "IMAGE":
                case "XPS":
                    // The inner switch only chooses the save-dialog filter for the chosen format;
                    // the same key is later the render format.
                    switch (e.Tool.Key ?? "")
                    {
                        case "PDF":
                            dlgSave.Filter = "PDF (Adobe Acrobat)|*.pdf";
                            break;
                        case "DOCX":
                            dlgSave.Filter = "Microsoft Word Document|*.docx";
                            break;
                        case "XLSX":
                            dlgSave.Filter = "Microsoft Excel Document|*.xlsx";
                            break;
                        case "CSV":
                            dlgSave.Filter = "CSV (Comma Separated Values)|*.csv";
                            break;
                        case "PPTX":
                            dlgSave.Filter = "Microsoft Power Point Document|*.pptx";
                            break;
                        case "IMAGE":
                            dlgSave.Filter = "TIFF (Multi-Page Image)|*.tif";
                            break;
                        case "RTF":
                            dlgSave.Filter = "RTF (Rich Text Format)|*.rtf";
                            break;
                        case "XPS":
                            dlgSave.Filter = "XPS Print Document|*.xps";
                            break;
                    }

                    // Saving needs both OK and a file name that sorts after the empty string,
                    // which means any non-empty name.
                    if (dlgSave.ShowDialog() == DialogResult.OK && Operators.CompareString(dlgSave.FileName, "", false) > 0)
                    {
                        // The tool key, for example "XLSX", is passed through unchanged as the
                        // rendering format name.
                        SaveReport(dlgSave.FileName + dlgSave.DefaultExt, e.Tool.Key);
                    }
                    break;
                case "btnPrint":
                    // Printing goes through the viewer's own print path, with no custom settings
                    // passed.
                    ReportViewer1.PrintReport();
                    break;
                case "btnEmail":
                    ctlTelerikSendAsEmail emailControl = new ctlTelerikSendAsEmail(RecordType.Empty, 0, 0, rName.Replace(".trdx", ""), ReportViewer1.ReportSource);
                    subs.AddDXToolWindow(emailControl, "Send Report to an e-mail Recipient", null);
                    break;
                case "btnRefreshReport":
                    ReportViewer1.RefreshReport();
                    break;
                case "btnPreview":
                    // The button's Checked state picks the view: checked gives print preview,
                    // unchecked gives interactive.
                    if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool).Checked)
                    {
                        ReportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
                    }
                    else
                    {
                        ReportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.Interactive;
                    }
                    break;
                case "btnShowParameters":
                    // The viewer's built-in toolbar and its parameters area both follow this one
                    // toggle; both start hidden from the designer settings.
                    ReportViewer1.ToolbarVisible = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool).Checked;
                    ReportViewer1.ParametersAreaVisible = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool).Checked;
                    break;
            }
        }
    }
}
