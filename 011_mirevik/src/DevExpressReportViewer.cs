/*
 * Hosts a report preview with a ribbon of commands, from choosing which report file to build
 * through to printing, exporting, emailing and saving it to the record's history. Construction
 * only records the arguments and wires events; the first load is posted from the viewer's
 * HandleCreated event to LoadInitialReport, which either hands off to a chooser of alternatives or
 * calls LoadReport. LoadReport gathers parameters, CreateReport builds the report, and ShowReport
 * makes it the current `_report`, disposing the one it replaces. Every later command works on
 * `_report`, and most check DocumentReady first because the document is built in the background.
 * `_syncingPanels` and `_scaleApplied` are shared flags that keep the ribbon toggles and the
 * document's scaling from feeding back into each other.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using bribeRia;
using bribeRia.Conversion;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentKind = bribeRia.DocumentKind;

namespace mirevik
{
    /// <summary>
    /// Previews and exports reports rendered with DevExpress: checks for report alternatives, saves the
    /// report to the record's history, emails it, and exports it to the supported file formats.
    /// </summary>
    public partial class DevExpressReportViewer : DevExpress.XtraEditors.XtraUserControl
    {
        public string ReportName { get; }
        /// <summary>
        /// Set by LoadInitialReport, or from outside before LoadReport is called; it names the
        /// report file that is actually built, while ReportName stays the report that was asked
        /// for.
        /// </summary>
        public string SelectedReportName { get; set; }
        public string LegacyReportName { get; set; }
        /// <summary>
        /// Read only when alternatives exist; if it is false the chooser is built but not shown.
        /// </summary>
        public bool ShowChooser { get; set; }

        /// <summary>
        /// Never null: the constructor turns a null option id into an empty string, so Split and
        /// TryParse can run on it directly.
        /// </summary>
        private readonly string _optionId;
        /// <summary>
        /// Zero when the entity id was missing or not a whole number; zero also disables saving to
        /// history.
        /// </summary>
        private readonly int _entityId;
        private readonly string _documentName;
        /// <summary>
        /// Filled from the database for an alternative report, or from the caller for a custom one;
        /// ShowReport pushes each value into the report, so a refresh reuses the values already
        /// entered.
        /// </summary>
        private TelerikParameterCollection _customParameters = new TelerikParameterCollection();
        /// <summary>
        /// The report currently shown. It is replaced as a whole on each load or refresh, and the
        /// old one is disposed in ShowReport.
        /// </summary>
        private XtraReport _report;
        private bool _custom;
        /// <summary>
        /// Guards LoadInitialReport so the first load runs once even if the viewer's handle is
        /// created again.
        /// </summary>
        private bool _initialLoadDone;
        /// <summary>
        /// A copy of the report's own watermark, taken before any mark is stamped, so ApplyMarks
        /// can restore it when both marks are cleared.
        /// </summary>
        private XRWatermark _reportWatermark;
        private string _reportWatermarkId;
        /// <summary>
        /// True while SetChecked changes a toggle to match a panel, so the toggle's handler does
        /// not send the same change back to the viewer.
        /// </summary>
        private bool _syncingPanels;
        /// <summary>
        /// Once set, later builds of a quote skip the question about its unconverted terms, so a
        /// refresh does not ask again.
        /// </summary>
        private bool _printWithoutTerms;
        /// <summary>
        /// Cleared before each document build; the first AfterBuildPages after that applies
        /// scale-to-fit and sets it again.
        /// </summary>
        private bool _scaleApplied;
        private readonly DateTime? _fromDate;
        private readonly DateTime? _toDate;

        public DevExpressReportViewer(string reportName, string userId, string optionId, string entityId,
            DateTime? fromDate, DateTime? toDate, string documentName = "")
        {
            InitializeComponent();

            // The control owns the current report, so disposing the control disposes it too.
            Disposed += (s, e) =>
            {
                _report?.Dispose();
            };

            // Everything that needs the viewer's window is deferred until its handle has been created.
            documentViewer.HandleCreated += (s, e) =>
            {
                // The panel buttons follow the actual panels, so anything that shows or hides a panel
                // keeps them in step.
                FollowPanel(PreviewDockPanelKind.Parameters, parametersBarCheckItem);
                // A panel that GetDockPanel cannot find is simply not followed, and its button
                // only changes when clicked.
                FollowPanel(PreviewDockPanelKind.DocumentMap, documentMapBarCheckItem);
                FollowPanel(PreviewDockPanelKind.Thumbnails, thumbnailsBarCheckItem);

                // Posted rather than called, so the first load runs from the message loop once the
                // handle has been created.
                documentViewer.BeginInvoke(new Action(LoadInitialReport));
            };

            // The find panel is created on demand and added to the viewer's controls.
            documentViewer.ControlAdded += (s, e) => FollowFindPanel(e.Control);

            // These two handlers turn cells that carry a record link into clickable links that
            // open the record.
            documentViewer.BrickClick += documentViewer_BrickClick;
            documentViewer.BrickMouseMove += documentViewer_BrickMouseMove;

            ReportName = reportName;
            _documentName = documentName;
            _fromDate = fromDate;
            _toDate = toDate;
            _optionId = optionId ?? "";
            // A failed parse leaves _entityId at 0, the same as no entity at all.
            int.TryParse(entityId, out _entityId);

            // Saving to history needs a record to attach the document to.
            if (_entityId == 0)
                saveToHistoryBarButtonItem.Enabled = false;

            // Paging and parameters stay disabled until a report is shown; ShowReport and
            // UpdatePageButtons turn them on.
            previousBarButtonItem.Enabled = false;
            nextBarButtonItem.Enabled = false;
            parametersBarCheckItem.Enabled = false;

            // The setting is stored as text and parsed as a number; a missing setting defaults to
            // "0", so any non-numeric or zero value counts as off.
            var showLogo = double.TryParse(subs.GetRegistryString("emanage", "StartUp", "ShowLogoOption", "0"),
                                           out double showLogoOption) && showLogoOption != 0;
            // The logo form is shown modally, before the control is returned, whenever the option
            // is off or the user has no report logo id.
            if (!showLogo || !Globals.LoggedInUser.ReportLogoID.HasValue)
            {
                new frmDefaultReportLogo().ShowDialog();
            }
        }

        /// <summary>
        /// Previews a custom report built with the designer, with its parameters filled in by the user.
        /// </summary>
        public static DevExpressReportViewer ForCustomReport(string reportFile, TelerikParameterCollection parameters, bool includeUserId)
        {
            // The report file name is passed as the report name and as the document name, and with
            // no option or entity id the entity id becomes 0, which disables saving to history.
            var viewer = new DevExpressReportViewer(reportFile, Globals.LoggedInUser.ID.ToString(), "", "", null, null, reportFile)
            {
                _custom = true
            };
            // The caller's parameters are copied into the viewer's collection, which LoadReport
            // does not clear for a custom report.
            foreach (TelerikReportParameter parameter in parameters)
                viewer._customParameters.Add(parameter);
            return viewer;
        }

        /// <summary>
        /// Checks whether the selected report has any alternatives before printing it, showing the
        /// report chooser if it does.
        /// </summary>
        private void LoadInitialReport()
        {
            // The handle-created event can fire more than once, but the report must only be loaded
            // on the first.
            if (_initialLoadDone)
                return;
            _initialLoadDone = true;

            try
            {
                // A custom report has no alternatives to look up, so it is shown straight away
                // under its own name.
                if (_custom)
                {
                    SelectedReportName = ReportName;
                    LoadReport();
                    return;
                }

                List<EMTelerikAlternativeReport> alternatives;
                using (var context = new EMDataContext())
                {
                    var repository = new EMTelerikRepository(context);
                    // ReportName is trimmed at the end because a padded name would not match the
                    // stored report name.
                    alternatives = repository.GetAlternativesForReport(ReportName.TrimEnd(), true);
                }

                // The stored file name may carry an extension; strip it so the name matches the report file.
                foreach (var a in alternatives)
                    a.ReplacementFileName = StripReportExtension(a.ReplacementFileName);

                // Alternatives whose file is not on this computer are dropped, so the chooser only
                // offers reports that can be built; if none remain, the requested report is loaded
                // instead.
                alternatives = alternatives.Where(a => System.IO.File.Exists(ReportFile(a.ReplacementFileName))).ToList();

                if (alternatives.Count > 0)
                {
                    // The chooser gets this viewer, so it can set SelectedReportName and call
                    // LoadReport once a report is picked.
                    var chooser = new DevExpressReplacementChooser(this, alternatives);

                    if (ShowChooser)
                    {
                        subs.AddDXToolWindow(chooser, "Alternatives Available", null);
                    }
                }
                else
                {
                    SelectedReportName = ReportName;
                    LoadReport();
                }
            }
            catch (Exception ex)
            {
                // Failures are reported in a message box rather than thrown, because this runs
                // from a posted message with no caller to catch them.
                XtraMessageBox.Show(DescribeException(ex), "Print Error");
            }
        }

        private static string ReportFile(string reportName) => bribeRia.ReportEngine.ReportFile(reportName);


        /// <summary>
        /// The report file name, trimmed and without its extension.
        /// </summary>
        private static string StripReportExtension(string fileName)
        {
            // Each extension is removed wherever it appears, and a null name stays null. For
            // example " Quote.repx " becomes "Quote".
            return fileName?.Trim().Replace(".repx", "").Replace(".trdx", "").Replace(".trdp", "");
        }

        /// <summary>
        /// Prepares and shows the selected report, loading any custom parameters first.
        /// </summary>
        public void LoadReport()
        {
            try
            {
                // Checked before anything else so a missing file gives a clear message instead of
                // an error from the report engine.
                if (!System.IO.File.Exists(ReportFile(SelectedReportName)))
                {
                    XtraMessageBox.Show("The selected report below could not be found on your computer:" + "\n" +
                                        SelectedReportName + ".repx" + "\n\n" +
                                        "Please try downloading custom reports and base reports and printing again.",
                                        "Could Not Find Specified Report", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // For a built-in report the parameters are rebuilt on every load; only an
                // alternative (a name that differs from ReportName) has stored parameters to load.
                if (!_custom)
                {
                    _customParameters.Clear();

                    if (SelectedReportName != ReportName)
                        LoadCustomParameters();
                }

                // A null report means the user cancelled at the terms question or the report has
                // no DevExpress version; either way the user has already been told, so it returns
                // quietly.
                var report = CreateReport();
                if (report == null)
                    return;

                // A custom report already has its values from the caller, so only an alternative
                // with stored parameters asks for them.
                if (_custom || _customParameters.Count == 0)
                {
                    ShowReport(report);
                    return;
                }

                // The form receives the collection by reference and fills in each parameter's
                // BaseValue.
                var customForm = new ctlCustomParameters(ref _customParameters);
                subs.AddDXToolWindow(customForm, "Enter Custom Parameters", (s, e) =>
                {
                    // The report is shown only if every parameter was given a value; otherwise it
                    // was never shown, so it is disposed here.
                    if (_customParameters.Cast<TelerikReportParameter>().All(p => p.BaseValue != null))
                        ShowReport(report);
                    else
                        report.Dispose();
                });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(DescribeException(ex), "Print Error");
            }
        }

        /// <summary>
        /// Loads the parameters for a custom report, stored in the database rather than in the report file.
        /// </summary>
        private void LoadCustomParameters()
        {
            // One row is read per stored parameter of the report, newest parameter id first.
            using (var conn = new SqlConnection(Globals.ConnectionString))
            using (var cmd = new SqlCommand("Select * from CustomParameterView where CustomReportID in (Select CustomReportID from CustomReports where ReportName = @reportName) order by CustomReportParameterID desc", conn))
            {
                // Stored report names carry the .repx extension, so it is added back to the
                // stripped name.
                cmd.Parameters.AddWithValue("@reportName", SelectedReportName + ".repx");
                conn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        _customParameters.Add(new TelerikReportParameter(
                            Convert.ToInt32(dr["CustomReportParameterID"]),
                            Convert.ToString(dr["ParameterName"]),
                            Convert.ToString(dr["ParameterDataType"]),
                            Convert.ToString(dr["CreatedBy"]),
                            Convert.ToInt32(dr["UserID"]),
                            Convert.ToDateTime(dr["CreateDate"]),
                            Convert.ToInt32(dr["CustomReportID"]),
                            Convert.ToString(dr["ParameterPrompt"]),
                            dr["DropDownList"]?.ToString() ?? ""));
                    }
                }
            }
        }

        private XtraReport CreateReport()
        {
            // Custom reports skip the quote terms check and are built straight from the file.
            if (_custom)
                return ReportEngine.CreateCustom(SelectedReportName);

            // A quote with an unconverted Telerik terms document has to be asked about here, before the
            // report is built.
            if (!TermsCanPrint())
                return null;

            // The entity id is passed as text; when it did not parse, "0" is passed.
            var report = ReportEngine.Create(ReportName, SelectedReportName, _optionId, _entityId.ToString(), LegacyReportName, _fromDate, _toDate);
            if (report == null)
            {
                XtraMessageBox.Show("The " + ReportName + " report is not available in the DevExpress report viewer yet.",
                                    "Report Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return report;
        }

        /// <summary>
        /// Whether the report can go ahead. A quote with a Telerik terms document that hasn't been
        /// converted asks whether to convert it, print without it, or cancel.
        /// </summary>
        private bool TermsCanPrint()
        {
            // Only quotes have terms to check, and once the user chose to print without them the
            // question is not asked again.
            if (_printWithoutTerms || ReportEngine.KindOf(ReportName) != DocumentKind.Quote)
                return true;

            var first = ReportEngine.FirstId(_optionId);
            // Without a first id, or without a terms record, there are no terms to ask about.
            if (first == null)
                return true;

            var terms = ReportEngine.QuoteTerms(first.Value);
            // Terms already in DevExpress layout print as they are, so no question is needed.
            if (terms == null || ReportEngine.IsDevExpressLayout(ReportEngine.PrintableTerms(terms.Value.DocumentData, terms.Value.DocEditorData)))
                return true;

            var answer = XtraMessageBox.Show(
                "The terms and conditions on this quote, \"" + terms.Value.FullName + "\", are a Telerik report that hasn't been converted to DevExpress yet.\n\n" +
                "Yes: convert them now and print the quote with them.\n" +
                "No: print the quote without its terms and conditions.\n" +
                "Cancel: don't print the quote.",
                "Terms and Conditions Not Converted", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Cancel stops the build; CreateReport then returns null and nothing is shown.
            if (answer == DialogResult.Cancel)
                return false;

            // A successful conversion lets the quote print with its terms; a failed one falls
            // through to the next question.
            if (answer == DialogResult.Yes && ConvertTerms(terms.Value.ID, terms.Value.FullName))
                return true;

            // Choosing No prints without terms directly; after a failed conversion the user is
            // asked once more, and answering No to that returns false and cancels the print.
            _printWithoutTerms = answer == DialogResult.No || XtraMessageBox.Show(
                "Print the quote without its terms and conditions?", "Terms and Conditions Not Converted",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            return _printWithoutTerms;
        }

        private bool ConvertTerms(int termsId, string name)
        {
            var notes = new List<string>();
            EMReportConversion result;
            // The current cursor is saved so the finally block can put it back even when the
            // lookup or conversion throws.
            var cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                EMConvertibleReport candidate;
                using (var context = new EMDataContext())
                {
                    var repository = new EMReportConversionRepository(context);
                    candidate = repository.GetConvertibleTerms(termsId);
                }
                // A null candidate leaves result null, which is treated below as a failed
                // conversion with no notes.
                result = candidate == null ? null : ReportConversionService.ConvertAndSave(candidate, Globals.LoggedInUser.ID, notes);
            }
            finally
            {
                Cursor.Current = cursor;
            }

            // Covers both a null result and a result that did not succeed.
            if (result?.Succeeded != true)
            {
                XtraMessageBox.Show("\"" + name + "\" could not be converted.\n\n" + result?.Notes,
                                    "Convert Terms and Conditions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A conversion can succeed and still return notes; they are shown, but printing goes
            // ahead with the terms.
            if (!string.IsNullOrEmpty(result.Notes))
            {
                XtraMessageBox.Show("\"" + name + "\" was converted, but some parts need a manual touch-up. " +
                                    "The details are under Show Notes in Tools > Custom Reports > Convert Reports to DevExpress.\n\n" + result.Notes,
                                    "Convert Terms and Conditions", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return true;
        }

        /// <summary>
        /// Sets each custom parameter and renders the report in the viewer. The report's own watermark
        /// is kept aside so the marks can be cleared again.
        /// </summary>
        private void ShowReport(XtraReport report)
        {
            // Each value is written by parameter name; the values may come from the database
            // parameters or from the caller of ForCustomReport.
            foreach (TelerikReportParameter parameter in _customParameters)
                ReportEngine.SetParameter(report, parameter.ParameterName, parameter.BaseValue);

            // The parameters have been set above, so the viewer shouldn't ask for them.
            report.RequestParameters = false;

            // A blank bookmark is filled in so the document map has a label for the top entry: the
            // document name if one was given, else the selected report name.
            if (string.IsNullOrWhiteSpace(report.Bookmark))
                report.Bookmark = string.IsNullOrWhiteSpace(_documentName) ? SelectedReportName : _documentName;

            // The old report is kept until the new one is in the viewer, and disposed in the
            // finally block whether or not the build succeeded.
            var previous = _report;
            _report = report;

            // Copied before ApplyMarks changes the watermark, so the report's own watermark can be
            // restored later.
            _reportWatermark = new XRWatermark();
            _reportWatermark.CopyFrom(report.Watermark);
            _reportWatermarkId = report.WatermarkId;
            ApplyMarks();

            report.PrintingSystem.CreateDocumentException += printingSystem_CreateDocumentException;

            _scaleApplied = false;
            // AfterBuildPages can fire off the UI thread, so the ribbon updates are posted to it;
            // the flag limits scaling to the first build after it is cleared.
            report.PrintingSystem.AfterBuildPages += (s, e) => BeginInvoke(new Action(() =>
            {
                UpdatePageButtons();
                UpdateDocumentMap();
                if (!_scaleApplied)
                {
                    _scaleApplied = true;
                    ApplyScale();
                }
            }));

            try
            {
                documentViewer.DocumentSource = report;
                // The document is built in the background, which is why other commands check
                // DocumentReady first.
                report.CreateDocument(true);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(DescribeException(exception), "Print Error");
            }
            finally
            {
                previous?.Dispose();
            }

            // Hidden parameters cannot be edited in the panel, so the toggle is enabled only when
            // at least one parameter is visible.
            parametersBarCheckItem.Enabled = report.Parameters.Cast<Parameter>().Any(p => p.Visible);
            UpdatePageButtons();
        }

        private void printingSystem_CreateDocumentException(object sender, ExceptionEventArgs e)
        {
            // Handled here, with the inner exceptions included in the message.
            e.Handled = true;
            XtraMessageBox.Show(DescribeException(e.Exception), "Print Error");
        }

        /// <summary>
        /// Walks the exception chain from outer to inner and keeps each distinct message once,
        /// separated by a blank line; for messages "A", "A", "B" the text is "A", a blank line,
        /// then "B".
        /// </summary>
        private static string DescribeException(Exception ex)
        {
            var messages = new List<string>();
            for (var current = ex; current != null; current = current.InnerException)
            {
                if (!messages.Contains(current.Message))
                    messages.Add(current.Message);
            }
            return string.Join(Environment.NewLine + Environment.NewLine, messages);
        }

        /// <summary>
        /// Used by the commands that need a finished document: false with no report, and false with
        /// a message while it is still being built.
        /// </summary>
        private bool DocumentReady()
        {
            if (_report == null)
                return false;
            if (_report.PrintingSystem.Document.IsCreating)
            {
                XtraMessageBox.Show("The document is still being created. Please try again once it has finished.", "Creating Document");
                return false;
            }
            return true;
        }

        #region Panels and cursors

        /// <summary>
        /// Shows the document map button only when the finished document has bookmarks to map.
        /// </summary>
        private void UpdateDocumentMap()
        {
            // With no report the comparison on a null count is false, so the button is disabled.
            var hasMap = _report?.PrintingSystem.Document.BookmarkNodes.Count > 0;
            documentMapBarCheckItem.Enabled = hasMap;
            // Without bookmarks the map panel is closed too, so an empty panel does not stay open.
            if (!hasMap)
                ShowPanel(PrintingSystemCommand.DocumentMap, false);
        }

        /// <summary>
        /// Keeps the ribbon button in step with the panel, however the panel gets shown or hidden.
        /// </summary>
        private void FollowPanel(PreviewDockPanelKind kind, BarCheckItem item)
        {
            var panel = documentViewer.GetDockPanel(kind);
            if (panel != null)
                panel.VisibilityChanged += (s, e) => SetChecked(item, panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible);
        }

        /// <summary>
        /// Places the find panel directly after the first filled control once it is added to the viewer,
        /// and keeps the Find button in step with the panel.
        /// </summary>
        private void FollowFindPanel(Control control)
        {
            // The find panel is recognised by the name of its type, and any other control added to
            // the viewer is ignored.
            if (control.GetType().Name != "FindPanel")
                return;

            var anchor = documentViewer.Controls.Cast<Control>().FirstOrDefault(c => c.Dock == DockStyle.Fill);
            if (anchor != null)
                documentViewer.Controls.SetChildIndex(control, documentViewer.Controls.GetChildIndex(anchor) + 1);

            // The find panel has no visibility event here, so its size changes are used as the
            // signal to compare the button with FindPanelVisible.
            control.SizeChanged += (s, e) => SetChecked(findBarCheckItem, documentViewer.FindPanelVisible);
        }

        private void SetChecked(BarCheckItem item, bool value)
        {
            // Returns early when nothing changes, so the flag is only raised around a real change.
            if (item.Checked == value)
                return;
            // The flag is cleared in finally so an exception in a handler cannot leave every later
            // toggle ignored.
            _syncingPanels = true;
            try
            {
                item.Checked = value;
            }
            finally
            {
                _syncingPanels = false;
            }
        }

        private void ShowPanel(PrintingSystemCommand command, bool show)
        {
            // Skipped during syncing, before a report exists, or before the viewer has a window,
            // since the command would have nothing to act on.
            if (_syncingPanels || _report == null || !documentViewer.IsHandleCreated)
                return;
            documentViewer.ExecCommand(command, new object[] { show });
        }

        /// <summary>
        /// Applies or clears scale-to-fit on the document. With the button checked the document is fitted
        /// to one page across, unless that would enlarge it; otherwise the scaling is reset.
        /// </summary>
        private void ApplyScale()
        {
            var document = _report?.PrintingSystem.Document;
            if (document == null || document.IsCreating)
                return;

            if (scaleToFitBarCheckItem.Checked)
            {
                // One page across is asked for first; the resulting scale factor then decides
                // whether the fit is kept.
                document.AutoFitToPagesWidth = 1;
                // A factor at or below 1 shrinks the report or leaves it as is, so it is kept. For
                // example a wide report fitted at 0.8 stays at 0.8, while a narrow one that would
                // be enlarged to 1.25 falls through and is reset.
                if (document.ScaleFactor <= 1f)
                    return;
            }

            // Already at normal size with no fitting, so nothing is changed.
            if (document.AutoFitToPagesWidth == 0 && document.ScaleFactor == 1f)
                return;

            document.AutoFitToPagesWidth = 0;
            document.ScaleFactor = 1f;
        }

        /// <summary>
        /// Stamps the selected marks as the page watermark. With nothing selected the report's own
        /// watermark is put back.
        /// </summary>
        private void ApplyMarks()
        {
            // Draft comes before copy, so with both checked the watermark reads "DRAFT COPY".
            var list = new List<string>
            {
                markDraftBarCheckItem.Checked ? "DRAFT" : null,
                markCopyBarCheckItem.Checked ? "COPY" : null
            }.Where(m => m != null).ToList();

            if (list.Count == 0)
            {
                // With both marks off, the saved watermark and its id are put back, as they were
                // before any mark was stamped.
                _report.Watermark.CopyFrom(_reportWatermark);
                _report.WatermarkId = _reportWatermarkId;
                return;
            }

            // Clearing the id makes the report use the text set below instead of the watermark the
            // id refers to.
            _report.WatermarkId = null; // Otherwise the report's own watermark would go straight back on
            _report.Watermark.Text = string.Join(" ", list);
            _report.Watermark.TextDirection = DirectionMode.ForwardDiagonal;
            _report.Watermark.Font = new DevExpress.Drawing.DXFont("Segoe UI", 96, DevExpress.Drawing.DXFontStyle.Bold);
            _report.Watermark.ForeColor = System.Drawing.Color.Gray;
            // The mark is drawn in front of the content, so it stays visible over filled areas.
            _report.Watermark.TextTransparency = 190;
            _report.Watermark.ShowBehind = false;
            _report.Watermark.ImageSource = null;
        }

        private void documentViewer_BrickMouseMove(object sender, BrickEventArgs e)
        {
            // The hand cursor shows only over cells that carry a record link, the same test that
            // BrickClick uses.
            documentViewer.Cursor = e.Brick == null || ReportEngine.RecordLinkOf(e.Brick) == null
                ? Cursors.Default
                : Cursors.Hand;
        }

        private void documentViewer_BrickClick(object sender, BrickEventArgs e)
        {
            var link = e.Brick == null ? null : ReportEngine.RecordLinkOf(e.Brick);
            if (link == null)
                return;
            try
            {
                // The first item names the kind of record and the second its id; a kind not listed
                // here is ignored.
                switch (link.Value.Item1)
                {
                    case "project":
                        subs.openProject(link.Value.Item2);
                        break;
                    case "company":
                        subs.OpenCompany(link.Value.Item2);
                        break;
                    case "ticket":
                        subs.STicket(link.Value.Item2, 0, 0, 0);
                        break;
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(DescribeException(exception), "Open Record");
            }
        }

        #endregion

        #region Ribbon update

        private void UpdatePageButtons()
        {
            // With no report the count is 0, which disables both buttons.
            var count = _report?.PrintingSystem.PageCount ?? 0;
            // For example with 5 pages, page index 0 disables Previous and enables Next (0 < 4),
            // and index 4 disables Next.
            previousBarButtonItem.Enabled = documentViewer.SelectedPageIndex > 0;
            nextBarButtonItem.Enabled = documentViewer.SelectedPageIndex < count - 1;
        }

        #endregion

        #region Export

        private void SaveAs(string filter, string format)
        {
            if (!DocumentReady())
                return;
            // The filter limits the dialog to the one file type asked for.
            dlgSave.Filter = filter;
            if (dlgSave.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // The whole file is exported into memory and then written in one go, replacing any
                // file already chosen under that name.
                System.IO.File.WriteAllBytes(dlgSave.FileName, ReportEngine.Export(_report, format));
            }
            catch (Exception exception)
            {
                // Any error while exporting or writing is shown as its message only.
                XtraMessageBox.Show(exception.Message);
            }
        }
        #endregion

        #region Ribbon buttons

        /// <summary>
        /// The name a history document is saved under: the vendor and PO number for a purchase order,
        /// the quote for a quote or its deposit invoice, and otherwise the document name or the
        /// report's own name.
        /// </summary>
        private string GetSuggestedFileName()
        {
            // A purchase order is named by vendor and PO number, looked up by the option id when
            // it parses as a number.
            if (ReportEngine.KindOf(ReportName) == DocumentKind.PurchaseOrder && int.TryParse(_optionId, out var poId))
            {
                using (var context = new EMDataContext())
                {
                    var ponum = context.ProjectPurchaseOrders.AsNoTracking()
                        .Join(context.Companies.AsNoTracking(), p => p.VendorId, v => v.CompanyId, (p, v) => new { p, v })
                        .Where(h => h.p.Poid == poId)
                        .Select(h => new { h.v.CompanyName, h.p.AssignedPo })
                        .SingleOrDefault();

                    // For example vendor "Acme " and PO "1001 " give "Acme - 1001".
                    if (ponum != null)
                        return ponum.CompanyName?.Trim() + " - " + ponum.AssignedPo?.Trim();
                }

                // When the PO is not found, the user is told and the name falls back to the rules
                // below.
                XtraMessageBox.Show("There was an error retrieving the PO with ID of " + _optionId + ". ");
            }

            // For example entity 42 and option 7 give "Quote 42-7".
            if (ReportName == "LineItemQuote") return "Quote " + _entityId + "-" + _optionId;
            if (ReportName == "DepositInvoice") return "Deposit Invoice for Quote " + _optionId;
            if (!string.IsNullOrEmpty(_documentName)) return _documentName;

            return ReportName;
        }

        private void saveToHistoryBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!DocumentReady())
                return;
            // A snapshot of the current report is passed, rather than the report itself.
            subs.AddDXToolWindow(new ctlSaveDevExpressReport(_entityId, GetSuggestedFileName(), ReportEngine.Snapshot(_report)),
                                 "Save Report to e-manage | ONE", null);
        }

        private void emailBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!DocumentReady())
                return;

            // Only the part before the first '@' is read as the reference id; for example "15@x"
            // gives 15, and anything that is not a number gives -1.
            var refId = int.TryParse(_optionId.Split('@')[0], out var parsed) ? parsed : -1;
            // A document name given to the constructor wins; otherwise a quote or deposit invoice
            // is named by its reference id, and any other report by its name.
            var suggested = string.IsNullOrEmpty(_documentName)
                ? ReportName == "LineItemQuote" ? "Quote " + refId
                  : ReportName == "DepositInvoice" ? "Deposit Invoice for Quote " + refId
                  : ReportName
                : _documentName;

            // Picks the email type for purchase orders, quotes and invoices; every other report
            // gets an empty type.
            var typeText = ReportEngine.KindOf(ReportName) == DocumentKind.PurchaseOrder ? "PO Email"
                         : ReportName == "LineItemQuote" ? "Quote Email"
                         : ReportName == "DepositInvoice" || ReportName == "Invoice" ? "Invoice Email"
                         : string.Empty;

            subs.AddDXToolWindow(new ctlDevExpressSendAsEmail(_entityId, refId, suggested, typeText, ReportEngine.Snapshot(_report)),
                                 "Send Report to an e-mail Recipient", null);
        }

        // Opens the print dialog to choose the printer, pages and copies.
        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!DocumentReady())
                return;
            new DevExpress.XtraPrinting.PrintTool(_report.PrintingSystem).PrintDialog();
        }

        // Prints straight to the default printer without opening the print dialog.
        private void quickPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!DocumentReady())
                return;
            try
            {
                // Any error while printing is shown in a message box.
                new PrintTool(_report.PrintingSystem).Print();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(DescribeException(exception), "Print Error");
            }
        }

        private void documentMapBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
            => ShowPanel(PrintingSystemCommand.DocumentMap, documentMapBarCheckItem.Checked);

        private void thumbnailsBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
            => ShowPanel(PrintingSystemCommand.Thumbnails, thumbnailsBarCheckItem.Checked);

        private void findBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // When the button is only being set to match the panel, the panel is left alone.
            if (_syncingPanels)
                return;

            // With no report there is nothing to search, so the button is unchecked again.
            if (_report == null)
            {
                SetChecked(findBarCheckItem, false);
            }
            else if (findBarCheckItem.Checked)
            {
                documentViewer.ShowFindControl();
            }
            else
            {
                documentViewer.CloseFindControl();
            }
        }

        private void zoomInBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.ZoomIn();

        private void zoomOutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.ZoomOut();

        private void pageWidthBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.ExecCommand(PrintingSystemCommand.ZoomToPageWidth);

        private void wholePageBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.ExecCommand(PrintingSystemCommand.ZoomToWholePage);

        private void twoPagesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.ExecCommand(PrintingSystemCommand.ZoomToTwoPages);

        private void scaleToFitBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
            => ApplyScale();

        /// <summary>
        /// Both mark toggles share this handler; the watermark is part of the built pages, so the
        /// document has to be rebuilt for the change to show.
        /// </summary>
        private void markBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Ignored while a build is running, so the watermark is never changed during a build.
            if (_report == null || _report.PrintingSystem.Document.IsCreating)
                return;
            ApplyMarks();
            _scaleApplied = false; // The scale is applied again once the document has been rebuilt
            _report.CreateDocument(true);
        }

        private void pdfBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => SaveAs("PDF (Adobe Acrobat)|*.pdf", "PDF");

        private void csvBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => SaveAs("CSV (Comma Separated Values)|*.csv", "CSV");

        private void xlsxBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => SaveAs("Microsoft Excel Document|*.xlsx", "XLSX");

        private void docxBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => SaveAs("Microsoft Word Document|*.docx", "DOCX");

        private void rtfBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => SaveAs("RTF (Rich Text Format)|*.rtf", "RTF");

        private void imageBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => SaveAs("TIFF (Multi-Page Image)|*.tif", "IMAGE");

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refresh needs a report already shown; it builds a fresh one from the same names and
            // parameters and replaces it.
            if (_report == null)
                return;
            try
            {
                // For a quote this may ask about its terms again, unless printing without them was
                // already chosen.
                var refreshed = CreateReport();
                if (refreshed != null)
                    ShowReport(refreshed);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(DescribeException(exception), "Print Error");
            }
        }

        #endregion

        private void firstBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.SelectFirstPage();

        private void previousBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.SelectPrevPage();

        private void nextBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.SelectNextPage();

        private void lastBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
            => documentViewer.SelectLastPage();

        /// <summary>
        /// Keeps Previous and Next in step whichever way the page was changed.
        /// </summary>
        private void documentViewer_SelectedPageChanged(object sender, EventArgs e)
            => UpdatePageButtons();

        /// <summary>
        /// Goes through ShowPanel, so it does nothing while the button is only being synced to the
        /// panel.
        /// </summary>
        private void parametersBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
            => ShowPanel(PrintingSystemCommand.Parameters, parametersBarCheckItem.Checked);
    }
}
