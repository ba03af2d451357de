/*
 * Lets the user choose an alternative version of a report, or keep the original, before the parent
 * viewer loads it. The constructor fills the lookup with the alternatives and preselects the one
 * flagged as default. It then looks up a choice this user saved earlier for this report name. If
 * that choice still applies, the controls are set to match, the viewer's ShowChooser flag is
 * cleared and the print click runs at once; otherwise the flag is set so the panel is shown. The
 * print handler resolves the report name, optionally saves the choice, and asks the viewer to load
 * the report.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraLayout.Utils;
using Globals = jalvoTec.BusinessObjects.Globals;
using Font = System.Drawing.Font;
using LayoutControl = DevExpress.XtraLayout.LayoutControl;
using LayoutControlGroup = DevExpress.XtraLayout.LayoutControlGroup;
using LayoutControlItem = DevExpress.XtraLayout.LayoutControlItem;
using FontFamily = System.Drawing.FontFamily;
using FontStyle = System.Drawing.FontStyle;
using SmoothingMode = System.Drawing.Drawing2D.SmoothingMode;
using EmptySpaceItem = DevExpress.XtraLayout.EmptySpaceItem;

#endregion

namespace mirevik
{
    public class DevExpressReplacementChooser : DevExpress.XtraEditors.XtraUserControl
    {

        #region Properties

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControlReportChooser;
        private ToggleSwitch tglRemember;
        private ToggleSwitch tglUseOriginal;
        private LookUpEdit cboReport;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemReport;
        private LayoutControlItem layoutItemUseOriginal;
        private LayoutControlItem layoutItemRemember;
        private SimpleButton btnPrint;
        private LayoutControlItem layoutItemPrint;
        private LayoutControlGroup layoutGroupSelectAlternative;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Viewer that receives the chosen name through SelectedReportName and LoadReport, and
        /// whose ShowChooser flag decides whether the host form is closed after printing.
        /// </summary>
        private readonly DevExpressReportViewer _parentReport;
        /// <summary>
        /// Alternative flagged IsDefault, or null when none is; it is restored in the lookup
        /// whenever the Use Original toggle is switched off.
        /// </summary>
        private readonly EMTelerikAlternativeReport _defaultReport;

        #endregion

        #region Methods

        #region Constructor and Dispose

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressReplacementChooser));
            layoutControlReportChooser = new DevExpress.XtraLayout.LayoutControl();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            tglRemember = new DevExpress.XtraEditors.ToggleSwitch();
            tglUseOriginal = new DevExpress.XtraEditors.ToggleSwitch();
            cboReport = new DevExpress.XtraEditors.LookUpEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupSelectAlternative = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemRemember = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUseOriginal = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemReport = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlReportChooser).BeginInit();
            layoutControlReportChooser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tglRemember.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglUseOriginal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboReport.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSelectAlternative).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRemember).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseOriginal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControlReportChooser
            // 
            layoutControlReportChooser.Controls.Add(btnPrint);
            layoutControlReportChooser.Controls.Add(tglRemember);
            layoutControlReportChooser.Controls.Add(tglUseOriginal);
            layoutControlReportChooser.Controls.Add(cboReport);
            layoutControlReportChooser.Dock = DockStyle.Fill;
            layoutControlReportChooser.Location = new Point(0, 0);
            layoutControlReportChooser.Name = "layoutControlReportChooser";
            layoutControlReportChooser.Root = Root;
            layoutControlReportChooser.Size = new Size(692, 261);
            layoutControlReportChooser.TabIndex = 10;
            layoutControlReportChooser.Text = "layoutControl1";
            // 
            // btnPrint
            // 
            btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
            btnPrint.ImageOptions.SvgImageSize = new Size(16, 16);
            btnPrint.Location = new Point(479, 210);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(194, 32);
            btnPrint.StyleController = layoutControlReportChooser;
            btnPrint.TabIndex = 8;
            btnPrint.Text = "Print";
            btnPrint.Click += btnPrint_Click;
            // 
            // tglRemember
            // 
            tglRemember.Location = new Point(191, 127);
            tglRemember.Name = "tglRemember";
            tglRemember.Properties.OffText = "Off";
            tglRemember.Properties.OnText = "On";
            tglRemember.Size = new Size(482, 34);
            tglRemember.StyleController = layoutControlReportChooser;
            tglRemember.TabIndex = 7;
            // 
            // tglUseOriginal
            // 
            tglUseOriginal.Location = new Point(191, 87);
            tglUseOriginal.Name = "tglUseOriginal";
            tglUseOriginal.Properties.OffText = "Off";
            tglUseOriginal.Properties.OnText = "On";
            tglUseOriginal.Size = new Size(482, 34);
            tglUseOriginal.StyleController = layoutControlReportChooser;
            tglUseOriginal.TabIndex = 6;
            tglUseOriginal.Toggled += tglUseOriginal_Toggled;
            // 
            // cboReport
            // 
            cboReport.Location = new Point(19, 49);
            cboReport.Name = "cboReport";
            cboReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboReport.Properties.NullText = "Select A Report";
            cboReport.Size = new Size(654, 32);
            cboReport.StyleController = layoutControlReportChooser;
            cboReport.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupSelectAlternative });
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new Size(692, 261);
            this.Root.TextVisible = false;
            // 
            // layoutGroupSelectAlternative
            // 
            layoutGroupSelectAlternative.CustomizationFormText = "Select an Alternative Report or Check Use Original";
            layoutGroupSelectAlternative.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemRemember, layoutItemUseOriginal, layoutItemReport, layoutItemPrint, emptySpaceItem1 });
            layoutGroupSelectAlternative.Location = new Point(0, 0);
            layoutGroupSelectAlternative.Name = "layoutGroupSelectAlternative";
            layoutGroupSelectAlternative.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutGroupSelectAlternative.Size = new Size(680, 249);
            layoutGroupSelectAlternative.Text = "Select an Alternative Report or Check Use Original";
            // 
            // layoutItemRemember
            // 
            layoutItemRemember.Control = tglRemember;
            layoutItemRemember.Location = new Point(0, 78);
            layoutItemRemember.Name = "layoutItemRemember";
            layoutItemRemember.Size = new Size(660, 40);
            layoutItemRemember.Text = "Remember My Choice";
            layoutItemRemember.TextSize = new Size(154, 19);
            // 
            // layoutItemUseOriginal
            // 
            layoutItemUseOriginal.Control = tglUseOriginal;
            layoutItemUseOriginal.Location = new Point(0, 38);
            layoutItemUseOriginal.Name = "layoutItemUseOriginal";
            layoutItemUseOriginal.Size = new Size(660, 40);
            layoutItemUseOriginal.Text = "Use Original Report";
            layoutItemUseOriginal.TextSize = new Size(154, 19);
            // 
            // layoutItemReport
            // 
            layoutItemReport.Control = cboReport;
            layoutItemReport.Location = new Point(0, 0);
            layoutItemReport.Name = "layoutItemReport";
            layoutItemReport.Size = new Size(660, 38);
            layoutItemReport.TextVisible = false;
            // 
            // layoutItemPrint
            // 
            layoutItemPrint.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            layoutItemPrint.Control = btnPrint;
            layoutItemPrint.Location = new Point(460, 118);
            layoutItemPrint.Name = "layoutItemPrint";
            layoutItemPrint.Size = new Size(200, 81);
            layoutItemPrint.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 118);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(460, 81);
            // 
            // DevExpressReplacementChooser
            // 
            Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControlReportChooser);
            this.MinimumSize = new Size(408, 175);
            Name = "DevExpressReplacementChooser";
            Size = new Size(692, 261);
            ((System.ComponentModel.ISupportInitialize)layoutControlReportChooser).EndInit();
            layoutControlReportChooser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tglRemember.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglUseOriginal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboReport.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSelectAlternative).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRemember).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseOriginal).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);

        }

        #endregion

        public DevExpressReplacementChooser(DevExpressReportViewer parentReport, List<EMTelerikAlternativeReport> alternatives)
        {
            InitializeComponent();
            _parentReport = parentReport;

            // The lookup shows the Description and ReplacementFileName columns, keys rows by "ID"
            // and displays "Description".
            subs.LoadDevExpressDropDown(
                cboReport,
                alternatives,
                new[]
                {
                    new LookUpColumnInfo("Description"),
                    new LookUpColumnInfo("ReplacementFileName")
                },
                "ID",
                "Description",
                0);

            _defaultReport = alternatives.FirstOrDefault(r => r.IsDefault);
            if (_defaultReport != null)
                cboReport.EditValue = _defaultReport;

            // Try to load remembered choice for this user + report
            EMRememberedReport remembered;
            using (EMDataContext dataContext = new EMDataContext())
            {
                // The report name has trailing blanks trimmed so it matches the form used when the
                // choice is saved; a null ReportName is passed through as null.
                remembered = new EMTelerikRepository(dataContext).GetRememberedReportForUser(
                    Globals.LoggedInUser.ID,
                    parentReport.ReportName?.TrimEnd(),
                    true);
            }

            // A remembered alternative is matched by its whole file name against the stored text;
            // if no alternative still matches, the panel is shown instead of guessing.
            var selectedAlt = remembered != null && !remembered.Original
                ? alternatives.FirstOrDefault(r => r.ReplacementFileName == remembered.SelectedText?.Trim())
                : null;

            // A remembered choice is applied only when it is "original" or still names an existing
            // alternative. For example, if the saved choice was the original, selectedAlt is null,
            // so the lookup is cleared and the toggle is turned on.
            if (remembered != null && (remembered.Original || selectedAlt != null))
            {
                // Apply remembered choice and auto-print
                cboReport.EditValue = selectedAlt;
                tglUseOriginal.IsOn = remembered.Original;
                parentReport.ShowChooser = false;
                // This runs the print handler while the control is still being constructed.
                // Because ShowChooser was just set to false, that handler does not close the
                // parent form.
                btnPrint.PerformClick();
            }
            else
            {
                parentReport.ShowChooser = true;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Turning the toggle on clears and locks the lookup, so the print handler sees no variant
        /// and falls back to the original report name.
        /// </summary>
        private void tglUseOriginal_Toggled(object sender, EventArgs e)
        {
            if (tglUseOriginal.IsOn)
            {
                cboReport.EditValue = null;
                cboReport.Enabled = false;
            }
            else
            {
                cboReport.Enabled = true;
                cboReport.EditValue = _defaultReport;
            }
        }

        /// <summary>
        /// Because the handler is async void, every failure, including one from saving the choice,
        /// is caught below and shown as a message instead of being thrown to the caller.
        /// </summary>
        private async void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the selected data row when EditValue holds the key rather than the
                // alternative object itself.
                EMTelerikAlternativeReport selectedVariant = cboReport.EditValue as EMTelerikAlternativeReport
                    ?? cboReport.GetSelectedDataRow() as EMTelerikAlternativeReport;

                if (selectedVariant == null && !tglUseOriginal.IsOn)
                {
                    XtraMessageBox.Show("You must choose an alternative report or check the 'Use Original' checkbox to continue");
                    return;
                }
                else
                {
                    // When no variant is chosen, the toggle must be on, so the original ReportName
                    // is used.
                    _parentReport.SelectedReportName = selectedVariant == null ? _parentReport.ReportName : selectedVariant.ReplacementFileName;
                }

                if (tglRemember.IsOn)
                {
                    // The saved text is the resolved file name, trimmed at the end, so that it can
                    // be matched against whole alternative file names when the panel opens again.
                    using (EMDataContext dataContext = new EMDataContext())
                    {
                        // The stored text is later matched against whole alternative file names
                        // when the panel opens again.
                        await new EMTelerikRepository(dataContext).AddNewRememberedReport(
                            Globals.LoggedInUser.ID,
                            _parentReport.ReportName.TrimEnd(),
                            tglUseOriginal.IsOn,
                            _parentReport.SelectedReportName?.TrimEnd(),
                            true);
                    }
                }

                // The report is loaded only after any save has finished, and the host form is
                // closed only when the panel was actually shown.
                _parentReport.LoadReport();
                if (_parentReport.ShowChooser)
                    ParentForm.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
