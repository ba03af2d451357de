/*
 * A user control for editing report themes, with one row for the company default and one for each
 * active division. LoadThemes reads themes and divisions into _rows, binds them to the grid and
 * focuses a row. ShowSelected copies that row's effective theme into the editors and redraws the
 * preview. Editor changes redraw the preview from the unsaved values. _loading stops the event
 * handlers from reacting while the code itself sets grid focus or editor values. Save, Use default
 * and Reset each write through a fresh data context and then reload, focusing the same division
 * again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using bribeRia.Theming;

namespace evneNix
{
    public partial class ReportThemeSettings : UserControl
    {
        /// <summary>
        /// The company default plus each active division. A division that has
        /// no theme rides on the company default, which is how this screen
        /// tells them apart.
        /// </summary>
        private class ThemeRow
        {
            /// <summary>
            /// Null marks the company-default row; LoadThemes builds exactly one such row and puts
            /// it first.
            /// </summary>
            public int? DivisionID { get; set; }
            public string Name { get; set; }
            public string Status { get; set; }
            /// <summary>
            /// Null when no theme is saved for this row.
            /// </summary>
            public EMReportTheme Theme { get; set; }
        }

        public ReportThemeSettings()
        {
            InitializeComponent();
            // The font lists are filled once here; the designer hides the text editor, so users
            // pick only from these lists.
            cboHeadingFont.Properties.Items.AddRange(ThemeSettings.HeadingFonts.ToArray());
            cboBodyFont.Properties.Items.AddRange(ThemeSettings.BodyFonts.ToArray());
        }

        // -- Themes ------------------------------------------------------------

        private bool _loading;
        /// <summary>
        /// Replaced on every LoadThemes; the grid binds to the list itself, so the grid is rebound
        /// each time.
        /// </summary>
        private List<ThemeRow> _rows = new List<ThemeRow>();

        private void ReportThemeSettings_Load(object sender, EventArgs e)
        {
            LoadThemes(null);
        }

        /// <summary>
        /// selectDivision picks the row to focus after loading. If it is not found, the first row
        /// is focused: FindIndex returns -1 and Math.Max turns it into 0, the company default. A
        /// null value also matches that first row.
        /// </summary>
        private void LoadThemes(int? selectDivision)
        {
            try
            {
                using (EMDataContext edm = new EMDataContext())
                {
                    List<EMReportTheme> themes = new EMReportThemeRepository(edm).GetAll();
                    List<EMCorporateDivision> divisions =
                        new EMCorporateDivisionRepository(edm).GetAllActive()
                            .OrderBy(d => d.Name).ToList();

                    _rows = new List<ThemeRow>();
                    _rows.Add(new ThemeRow
                    {
                        DivisionID = null,
                        Name = "Company default",
                        Theme = themes.FirstOrDefault(t => !t.CorporateDivisionID.HasValue)
                    });
                    _rows.AddRange(divisions.Select(d => new ThemeRow
                    {
                        DivisionID = d.ID,
                        Name = d.Name?.Trim(),
                        Theme = themes.FirstOrDefault(t => t.CorporateDivisionID == d.ID)
                    }));

                    // A division with no theme gets "Uses company default", the company row with
                    // no theme gets "e-manage default", and any row with a saved theme gets
                    // "Custom".
                    foreach (ThemeRow row in _rows)
                        row.Status = row.Theme == null
                            ? (row.DivisionID.HasValue ? "Uses company default" : "e-manage default")
                            : "Custom";
                }

                // Binding and focusing raise FocusedRowChanged; the flag skips it, and
                // ShowSelected then runs once explicitly.
                _loading = true;
                gridThemes.DataSource = _rows;
                viewThemes.FocusedRowHandle = viewThemes.GetRowHandle(
                    Math.Max(0, _rows.FindIndex(r => r.DivisionID == selectDivision)));
                _loading = false;

                ShowSelected();
            }
            catch (Exception ex)
            {
                // Clears the flag so later grid and editor events are not ignored, then rethrows
                // after the message.
                _loading = false;
                XtraMessageBox.Show(ex.Message, "Report Theme");
                throw;
            }
        }

        /// <summary>
        /// Null when the grid has no focused ThemeRow.
        /// </summary>
        private ThemeRow Selected => viewThemes.GetFocusedRow() as ThemeRow;

        /// <summary>
        /// The theme saved as the company default, or null if none is saved.
        /// </summary>
        private EMReportTheme CompanyDefault =>
            _rows.FirstOrDefault(r => !r.DivisionID.HasValue)?.Theme;

        /// <summary>
        /// Uses the row's own theme, else the company default; when neither exists,
        /// ThemeSettings.From receives null.
        /// </summary>
        private ThemeSettings EffectiveTheme(ThemeRow row)
        {
            return ThemeSettings.From(row?.Theme ?? CompanyDefault);
        }

        private void ShowSelected()
        {
            ThemeRow row = Selected;
            if (row == null) return;

            ThemeSettings theme = EffectiveTheme(row);
            // Without the flag, each of the three assignments would fire EditValueChanged and
            // rebuild the preview; it is rebuilt once at the end instead.
            _loading = true;
            colorAccent.Color = theme.Accent;
            cboHeadingFont.EditValue = theme.HeadingFont;
            cboBodyFont.EditValue = theme.BodyFont;
            _loading = false;

            // A company default sits above every division, so it has nothing
            // to fall back on.
            btnUseDefault.Enabled = row.DivisionID.HasValue && row.Theme != null;
            // Reset is enabled only when it would change something. A company row with no theme
            // disables it. A division with no theme still enables it while a company default
            // exists, because Reset then saves a copy of the e-manage default.
            btnReset.Enabled = (row.Theme ?? CompanyDefault) != null;

            RefreshPreview();
        }

        /// <summary>
        /// Built from the editors' current values, so it includes unsaved changes; the combos are
        /// read through Text.
        /// </summary>
        private ThemeSettings Edited => new ThemeSettings(
            colorAccent.Color, cboHeadingFont.Text, cboBodyFont.Text);

        // -- Preview -----------------------------------------------------------

        private static string BaseStyleSheet()
        {
            // The stylesheet in the reports folder wins when it exists; the startup-path copy is
            // used without checking that it exists.
            string deployed = ReportsFolder.File("eManageOne.repss");
            return File.Exists(deployed)
                ? deployed
                : Path.Combine(Application.StartupPath, "Reports", "eManageOne.repss");
        }

        private void RefreshPreview()
        {
            ThemeSettings theme = Edited;
            // The warning label is shown only when ColorMath reports the accent as hard to read
            // with white text.
            itemContrast.Visibility = ColorMath.IsReadableOnWhiteText(theme.Accent)
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                var report = ThemePreviewReport.Create(theme, BaseStyleSheet());
                viewerPreview.DocumentSource = report;
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                // Clears the viewer so an outdated preview is not left on screen, then rethrows.
                viewerPreview.DocumentSource = null;
                XtraMessageBox.Show("The preview could not be shown: " + ex.Message,
                                    "Report Theme");
                throw;
            }
        }

        private void viewThemes_FocusedRowChanged(object sender,
                                                  FocusedRowChangedEventArgs e)
        {
            // Ignores focus changes made by LoadThemes itself.
            if (_loading) return;
            ShowSelected();
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            RefreshPreview();
        }

        // -- Save / Reset ------------------------------------------------------

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the edited values as this row's theme; a null DivisionID saves the company
            // default.
            ThemeRow row = Selected;
            if (row == null) return;
            ThemeSettings theme = Edited;

            try
            {
                using (EMDataContext edm = new EMDataContext())
                {
                    new EMReportThemeRepository(edm).Save(new EMReportTheme
                    {
                        CorporateDivisionID = row.DivisionID,
                        AccentColor = theme.Accent.ToArgb(),
                        HeadingFont = theme.HeadingFont,
                        BodyFont = theme.BodyFont,
                        UserID = Globals.LoggedInUser.ID
                    });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Report Theme");
                return;
            }

            // Runs only after a successful save. It reloads so Status, the button states and
            // CompanyDefault match the database, and focuses the same row again.
            LoadThemes(row.DivisionID);
        }

        /// <summary>Useable for a division only: a company default has nothing above it.</summary>
        private void btnUseDefault_Click(object sender, EventArgs e)
        {
            ThemeRow row = Selected;
            if (row == null || !row.DivisionID.HasValue) return;

            try
            {
                using (EMDataContext edm = new EMDataContext())
                {
                    // Once its theme is deleted, the division falls back on the company default.
                    new EMReportThemeRepository(edm).DeleteForDivision(row.DivisionID.Value);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Report Theme");
                return;
            }

            LoadThemes(row.DivisionID);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ThemeRow row = Selected;
            if (row == null) return;

            try
            {
                using (EMDataContext edm = new EMDataContext())
                {
                    EMReportThemeRepository repo = new EMReportThemeRepository(edm);
                    // CompanyDefault here comes from the last load, not a fresh query. With no
                    // company default, deleting the division's theme is enough to reach the
                    // e-manage default, because EffectiveTheme then passes null.
                    if (!row.DivisionID.HasValue)
                        repo.DeleteCompanyDefault();
                    else if (CompanyDefault == null)
                        repo.DeleteForDivision(row.DivisionID.Value);
                    else
                        // Reset to the e-manage default by saving a copy of it,
                        // so the division does not fall back on the company default.
                        repo.Save(new EMReportTheme
                        {
                            CorporateDivisionID = row.DivisionID,
                            AccentColor = ThemeSettings.Default.Accent.ToArgb(),
                            HeadingFont = ThemeSettings.Default.HeadingFont,
                            BodyFont = ThemeSettings.Default.BodyFont,
                            UserID = Globals.LoggedInUser.ID
                        });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Report Theme");
                return;
            }

            LoadThemes(row.DivisionID);
        }
    }
}
