/*
 * A user control with a ribbon that shows a purchase order's items next to an acknowledgment's
 * lines. Matching, editing and processing are handed to one AckDiffGrids instance built in the
 * constructor. Most ribbon buttons only forward to that instance. Before processing, the control
 * queries the database for a later version of the same acknowledgment and stops with a warning if
 * it finds one. A static entry point runs acknowledgment without the control, using the same
 * settings. The rest of the code runs an optional walkthrough: six adorner guides in a fixed
 * order, shown in a custom flyout panel that is refilled each time the adorner manager asks for
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using jalvoTec;

namespace mirevik.Integrations.OFDA.Ixrelin
{
    /// <summary>
    /// Owns the designer-built grids, ribbon and guide components. AckDiffGrids receives the two
    /// grid views, their drag-drop events and the process button, so this class keeps only UI
    /// wiring, the version check and the walkthrough.
    /// </summary>
    public class IxrelinAckDiffTool : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created once in the constructor and disposed with the control. The load, every bulk
        /// action and the final processing go through it, and its Context is the database context
        /// the version check reads from.
        /// </summary>
        private readonly AckDiffGrids grids;

        /// <summary>
        /// Null until the first walkthrough starts. Its order sets the step numbers and where Next
        /// and Back move to. EnsureGuidesInitialized and the flyout handler both test it for null.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Guide[] _guideSteps;
        /// <summary>
        /// Index into _guideSteps of the step shown in the flyout. It is set by SelectGuideStep and
        /// by the adorner selection handler, and read when the flyout is filled.
        /// </summary>
        private int _currentGuideStep;
        /// <summary>
        /// Title and description for each step, keyed by the guide instance rather than by index.
        /// </summary>
        private System.Collections.Generic.Dictionary<DevExpress.Utils.VisualEffects.Guide, (string title, string description)> _guideText;
        /// <summary>
        /// Built once by BuildGuideFlyout and reused for every step. Only the label texts, the Back
        /// button's enabled state, the Next caption and the panel height change.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl _guideFlyout;
        private DevExpress.XtraEditors.LabelControl _lblGuideTitle, _lblGuideStep, _lblGuideDescription;
        private DevExpress.XtraEditors.SimpleButton _btnGuideBack, _btnGuideNext;

        private DevExpress.XtraLayout.LayoutControl layoutControlIxrelinAck;
        private DevExpress.XtraGrid.GridControl gridIxrelinAckPOItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIxrelinAckPOItems;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPOGrid;
        private DevExpress.XtraGrid.GridControl gridIxrelinAckXmlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIxrelinAckXmlItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAckGrid;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents xmlItemsDragDropEvents;
        private DevExpress.Utils.DragDrop.DragDropEvents poItemsDragDropEvents;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMismatched;
        private DevExpress.XtraBars.BarButtonItem btnConfirmMatched;
        private DevExpress.XtraBars.BarButtonItem btnAddToPO;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupConfirm;
        private DevExpress.XtraBars.BarButtonItem btnProcessAcknowledgement;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupProcess;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem btnFixAllOptions;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupHelp;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideBulkActions;
        private DevExpress.Utils.VisualEffects.Guide guideFixOptions;
        private DevExpress.Utils.VisualEffects.Guide guideProcess;
        private DevExpress.Utils.VisualEffects.Guide guidePOItems;
        private DevExpress.Utils.VisualEffects.Guide guideAckItems;
        private DevExpress.Utils.VisualEffects.Guide guideMatching;
        /// <summary>
        /// Holds the non-visual components (the behavior, drag-drop and adorner managers), which
        /// are disposed together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public IxrelinAckDiffTool(int ofdaXmlId, int poId = -1, Action callback = null)
        {
            // Must run first, because the views, drag-drop events and process button passed below
            // are null until the designer code creates them.
            InitializeComponent();
            grids = new AckDiffGrids(this, viewIxrelinAckPOItems, viewIxrelinAckXmlItems,
                poItemsDragDropEvents, xmlItemsDragDropEvents, btnProcessAcknowledgement, ofdaXmlId,
                poId, callback, AckProcessSettings.Ixrelin);
        }

        private async void IxrelinAckDiffTool_Load(object sender, EventArgs e)
        {
            // AddOtherStatusColumn is handed to the loader as a callback. The row style handler
            // below is attached only after the awaited load completes.
            await grids.LoadAsync(AddOtherStatusColumn);

            // Dim status lines read straight from the acknowledgment in its grid.
            viewIxrelinAckXmlItems.RowStyle += (s, re) =>
            {
                // Negative row handles belong to group rows and other non-data rows, which hold no
                // DiffItem, so only data rows can be dimmed.
                if (re.RowHandle >= 0 && viewIxrelinAckXmlItems.GetRow(re.RowHandle) is DiffItem item && item.IsStatusLine)
                {
                    re.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
                    re.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                }
            };
        }

        /// <summary>Adds a read-only "Other Status" column after Status on both grids.</summary>
        private void AddOtherStatusColumn()
        {
            foreach (DevExpress.XtraGrid.Views.Grid.GridView view in new[] { viewIxrelinAckPOItems as DevExpress.XtraGrid.Views.Grid.GridView, viewIxrelinAckXmlItems })
            {
                // Setting UnboundDataType makes the column unbound. Its cells are filled by the
                // CustomUnboundColumnData handler below instead of being read from a property of
                // the row.
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns.AddVisible("OtherStatusText", "Other Status");
                col.UnboundDataType = typeof(string);
                // One handler per view. It answers only reads of this field, so edits are never
                // written back and the column is read-only in effect.
                view.CustomUnboundColumnData += (sender, e) =>
                {
                    // Rows that are not a DiffItem, or that have no OtherStatus, get a null value
                    // and show an empty cell.
                    if (e.IsGetData && e.Column.FieldName == "OtherStatusText")
                        e.Value = (e.Row as DiffItem)?.OtherStatus;
                };
            }

            // The PO grid keeps the column hidden.
            viewIxrelinAckPOItems.Columns["OtherStatusText"].Visible = false;
            // Hiding it from the customization form as well stops users from bringing it back onto
            // the PO grid.
            viewIxrelinAckPOItems.Columns["OtherStatusText"].OptionsColumn.ShowInCustomizationForm = false;
        }

        /// <summary>
        /// This static entry point uses the same Ixrelin settings as the screen and doesn't create
        /// the control.
        /// </summary>
        public static Task<bool> TryAcknowledgePO(int ofdaXmlId, int poId = -1)
            => AckProcessing.TryAcknowledgePOAsync(ofdaXmlId, poId, AckProcessSettings.Ixrelin);

        /// <summary>
        /// These ribbon handlers only forward to AckDiffGrids. Add All to PO is the only one of the
        /// four that is asynchronous, so it is the only one awaited.
        /// </summary>
        private void btnConfirmMatched_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => grids.ConfirmAllMatched();
        private async void btnAddToPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => await grids.AddAllToPOAsync();
        private void btnDeleteMismatched_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => grids.DeleteAllMismatched();
        private void BtnFixAllOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => grids.FixAllOptions();

        private void BtnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => System.Diagnostics.Process.Start("https://helpdesk.example/wiki/spaces/HelpGuide/pages/3235381310/Ixrelin+National+Diff+Tool");

        private void btnWalkthrough_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            SelectGuideStep(0);
        }
        private async void btnProcessAcknowledgement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor covers only the version query. Processing runs after the cursor has
            // been reset.
            Cursor = Cursors.WaitCursor;
            // Single expects exactly one tracked SavedOfdaxml in the shared context: the
            // acknowledgment on screen. The version query uses AsNoTracking, so it adds no further
            // entries.
            bool newerVersionExists = await NewerVersionExists(grids.Context, grids.Context.ChangeTracker.Entries<SavedOfdaxml>().Single().Entity);
            Cursor = Cursors.Default;
            // When a later version exists, the method returns before ProcessAsync, so nothing is
            // processed.
            if (newerVersionExists)
            {
                XtraMessageBox.Show("A newer version of this acknowledgment exists. Process the newest version instead.",
                    "Process Acknowledgment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            await grids.ProcessAsync();
        }

        /// <summary>True when the same acknowledgment number from this manufacturer
        /// was sent again under a later version.</summary>
        private static async Task<bool> NewerVersionExists(EMDataContext ctx, SavedOfdaxml sox)
        {
            // A blank acknowledgment number can't be matched to other versions, so the check
            // reports none and processing goes ahead.
            if (string.IsNullOrWhiteSpace(sox.AcknowledgmentNumber))
                return false;
            // Both this number and the stored ones are trimmed, so "A100 " and "A100" count as the
            // same acknowledgment.
            string number = sox.AcknowledgmentNumber.Trim();
            // Only four fields are projected, and AsNoTracking keeps the rows out of the shared
            // context's change tracker. The result can include the current record itself, since it
            // has the same number.
            List<SavedOfdaxml> versions = await ctx.SavedOfdaxml.AsNoTracking()
                .Where(other => other.Xmltype == "Acknowledgment"
                    && other.AcknowledgmentNumber.Trim() == number
                    && (other.VendorId.Trim() == "KIM/Nat" || other.Manufacturer == "Ixrelin / National"))
                .Select(other => new SavedOfdaxml
                {
                    Ofdaxmlid = other.Ofdaxmlid,
                    AcknowledgmentNumber = other.AcknowledgmentNumber,
                    Ver = other.Ver,
                    CreateDate = other.CreateDate
                })
                .ToListAsync();
            // Deciding which record is newer is left to IxrelinXml.NewerVersionExists, given the
            // current record and every version found.
            return IxrelinXml.NewerVersionExists(sox, versions);
        }

        private void EnsureGuidesInitialized()
        {
            // Setup runs once. Later walkthroughs reuse the arrays, the flyout and the single
            // SelectedElementChanged subscription.
            if (_guideSteps != null) return;

            // This is the tour order: index 0 is step 1, and index 5 is the last step, whose Next
            // button reads Finish.
            _guideSteps = new[] { guideBulkActions, guideFixOptions, guideProcess, guidePOItems, guideAckItems, guideMatching };

            _guideText = new System.Collections.Generic.Dictionary<DevExpress.Utils.VisualEffects.Guide, (string, string)>
            {
                [guideBulkActions] = ("Bulk Actions", "Delete All Mismatched Items From PO: removes PO items with no acknowledgment line across from them.\n\nConfirm All Matched Items: accepts every pair as it is lined up.\n\nAdd All Mismatched Items to PO: copies acknowledgment lines with no PO item into the PO, including lines without a line number. Lines with an Other Status, such as Rejected, are never added."),
                [guideFixOptions] = ("Accept All Options from Acknowledgement", "Replaces the options on PO items that have an options discrepancy with the options from the matching acknowledgment line."),
                [guideProcess] = ("Process Acknowledgement", "Available once every numbered line is matched and there are no options discrepancies. Processing replaces the purchase order's existing acknowledgments with this one."),
                [guidePOItems] = ("Items in PO", "The purchase order's items, lined up row for row with the acknowledgment. You can edit Quantity here. Freight and surcharge lines aren't shown."),
                [guideAckItems] = ("Items in Acknowledgment", "The acknowledgment's lines, grouped by issue: None, price, options or quantity discrepancies, Other Status from Manufacturer and Not Matched. Other Status lines, such as On Hold or Rejected, aren't acknowledged, and lines Ixrelin added without a line number stay Not Matched until Add All Mismatched Items to PO adds them or you confirm them against the PO item across from them."),
                [guideMatching] = ("Lining Up Lines", "Drag a row to line up a Not Matched pair, then double-click it to confirm the match.\n\nDouble-click an acknowledgment line whose partner is blank to add it to the PO.\n\nDouble-click an options discrepancy to open the Options Checker.")
            };

            // The flyout must exist before any guide is shown, because the flyout handler writes
            // into its labels as soon as the adorner manager asks for a control.
            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += (s, e) =>
            {
                // guideAckItems and guideMatching target the same grid. SelectGuideStep(5) sets
                // the step to 5 before selecting guideMatching, and this early return keeps it
                // there. Without it, FindIndex would match guideAckItems at index 4, and the
                // flyout would show the wrong step.
                if (_currentGuideStep < _guideSteps.Length && IsCurrentGuide(_guideSteps[_currentGuideStep], e.Element)) return;
                int idx = System.Array.FindIndex(_guideSteps, guide => IsCurrentGuide(guide, e.Element));
                // A selection that matches no guide leaves the current step unchanged.
                if (idx >= 0) _currentGuideStep = idx;
            };
        }

        private void BuildGuideFlyout()
        {
            // LogicalToDeviceUnits scales these sizes for the monitor's DPI, so the 12-unit
            // padding grows on high-DPI screens.
            int pad = LogicalToDeviceUnits(12);
            _guideFlyout = new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Width = LogicalToDeviceUnits(360), Padding = new Padding(pad) };
            _lblGuideTitle = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            var buttons = new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int width = LogicalToDeviceUnits(75);
            _btnGuideNext = new DevExpress.XtraEditors.SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = width };
            _btnGuideBack = new DevExpress.XtraEditors.SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = width };
            var btnSkip = new DevExpress.XtraEditors.SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = width };
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => CloseGuides();
            // WinForms docks the last-added control first. Skip takes the left edge, Next takes
            // the right edge, the 6-unit spacer comes next, and Back sits left of the spacer.
            buttons.Controls.Add(_btnGuideBack);
            buttons.Controls.Add(new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttons.Controls.Add(_btnGuideNext);
            buttons.Controls.Add(btnSkip);
            // Added in reverse order because the last-added top-docked control sits highest. The
            // title ends up on top, then the step label, the description, and the button row at
            // the bottom.
            _guideFlyout.Controls.Add(buttons);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index)
        {
            // Back is disabled on step 1, but a negative index is also ignored here rather than
            // used as an array index.
            if (index < 0) return;
            // Moving past the last step, as Finish does with index 6, ends the tour instead of
            // selecting a guide.
            if (index >= _guideSteps.Length) { CloseGuides(); return; }
            _currentGuideStep = index;
            // Selecting the element raises SelectedElementChanged. That handler finds
            // _currentGuideStep already pointing at this guide and leaves it unchanged.
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        private void CloseGuides()
        {
            // Only hides the guides. _currentGuideStep keeps its value, but the next walkthrough
            // starts again from step 1.
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
        }
        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventArgs e)
        {
            // If no walkthrough has run yet, there are no steps to describe, so e.Control is left
            // unset.
            if (_guideSteps == null) return;
            int stepIndex = _currentGuideStep;
            var (title, description) = _guideText[_guideSteps[stepIndex]];
            _lblGuideTitle.Text = title;
            // Index 0 shows "Step 1 of 6".
            _lblGuideStep.Text = $"Step {stepIndex + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = description;
            _btnGuideBack.Enabled = stepIndex > 0;
            // Only on index 5 does the button read Finish. Clicking it calls SelectGuideStep(6),
            // which closes the guides.
            _btnGuideNext.Text = (stepIndex == _guideSteps.Length - 1) ? "Finish" : "Next";
            // Layout runs first so the vertically auto-sized labels fit the new text. The height
            // then ends at the bottom of the button row plus the bottom padding.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        // A guide counts as selected when it is the selected element itself, or
        // targets the same element, including a bar item reached through its link.
        private static bool IsCurrentGuide(DevExpress.Utils.VisualEffects.Guide guide, DevExpress.Utils.VisualEffects.AdornerElement selected)
            => ReferenceEquals(guide, selected)
                || (selected != null && (ReferenceEquals(selected.TargetElement, guide.TargetElement)
                    || ReferenceEquals((selected.TargetElement as DevExpress.XtraBars.BarItemLink)?.Item, guide.TargetElement)));

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // grids is disposed together with the designer components, and only when disposing is
            // true, meaning from Dispose() rather than from a finalizer.
            if (disposing && (components != null))
            {
                grids?.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IxrelinAckDiffTool));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlIxrelinAck = new DevExpress.XtraLayout.LayoutControl();
            this.gridIxrelinAckXmlItems = new DevExpress.XtraGrid.GridControl();
            this.viewIxrelinAckXmlItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridIxrelinAckPOItems = new DevExpress.XtraGrid.GridControl();
            this.viewIxrelinAckPOItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPOGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAckGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDeleteMismatched = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfirmMatched = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddToPO = new DevExpress.XtraBars.BarButtonItem();
            this.btnProcessAcknowledgement = new DevExpress.XtraBars.BarButtonItem();
            this.btnFixAllOptions = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonGroupDelete = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupConfirm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.xmlItemsDragDropEvents = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.poItemsDragDropEvents = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.ribbonGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideBulkActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideFixOptions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideProcess = new DevExpress.Utils.VisualEffects.Guide();
            this.guidePOItems = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAckItems = new DevExpress.Utils.VisualEffects.Guide();
            this.guideMatching = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIxrelinAck)).BeginInit();
            this.layoutControlIxrelinAck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinAckXmlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinAckXmlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinAckPOItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinAckPOItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPOGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAckGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlIxrelinAck
            // 
            this.layoutControlIxrelinAck.Controls.Add(this.gridIxrelinAckXmlItems);
            this.layoutControlIxrelinAck.Controls.Add(this.gridIxrelinAckPOItems);
            this.layoutControlIxrelinAck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlIxrelinAck.Location = new System.Drawing.Point(2, 2);
            this.layoutControlIxrelinAck.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlIxrelinAck.Name = "layoutControlIxrelinAck";
            this.layoutControlIxrelinAck.Root = this.Root;
            this.layoutControlIxrelinAck.Size = new System.Drawing.Size(1572, 719);
            this.layoutControlIxrelinAck.TabIndex = 0;
            this.layoutControlIxrelinAck.Text = "layoutControl1";
            // 
            // gridIxrelinAckXmlItems
            // 
            this.gridIxrelinAckXmlItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridIxrelinAckXmlItems.Location = new System.Drawing.Point(801, 4);
            this.gridIxrelinAckXmlItems.MainView = this.viewIxrelinAckXmlItems;
            this.gridIxrelinAckXmlItems.Margin = new System.Windows.Forms.Padding(4);
            this.gridIxrelinAckXmlItems.Name = "gridIxrelinAckXmlItems";
            this.gridIxrelinAckXmlItems.Size = new System.Drawing.Size(767, 711);
            this.gridIxrelinAckXmlItems.TabIndex = 2;
            this.gridIxrelinAckXmlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIxrelinAckXmlItems});
            this.behaviorManager1.SetBehaviors(this.viewIxrelinAckXmlItems, new DevExpress.Utils.Behaviors.Behavior[] { ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), false, true, true, true, this.xmlItemsDragDropEvents)))});
            this.viewIxrelinAckXmlItems.GridControl = this.gridIxrelinAckXmlItems;
            this.viewIxrelinAckXmlItems.Name = "viewIxrelinAckXmlItems";
            this.viewIxrelinAckXmlItems.OptionsDetail.EnableMasterViewMode = false;
            this.viewIxrelinAckXmlItems.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.viewIxrelinAckXmlItems.OptionsBehavior.Editable = false;
            this.viewIxrelinAckXmlItems.OptionsCustomization.AllowFilter = false;
            this.viewIxrelinAckXmlItems.OptionsCustomization.AllowGroup = false;
            this.viewIxrelinAckXmlItems.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.viewIxrelinAckXmlItems.OptionsCustomization.AllowSort = false;
            this.viewIxrelinAckXmlItems.OptionsEditForm.PopupEditFormWidth = 1029;
            this.viewIxrelinAckXmlItems.OptionsFilter.InHeaderSearchMode = DevExpress.XtraGrid.Views.Grid.GridInHeaderSearchMode.ColumnSelection;
            this.viewIxrelinAckXmlItems.OptionsFind.AllowFindPanel = false;
            this.viewIxrelinAckXmlItems.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewIxrelinAckXmlItems.OptionsMenu.ShowFooterItem = true;
            this.viewIxrelinAckXmlItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewIxrelinAckXmlItems.OptionsView.ShowGroupPanel = false;
            this.viewIxrelinAckXmlItems.OptionsView.ShowViewCaption = true;
            this.viewIxrelinAckXmlItems.RowSeparatorHeight = 2;
            this.viewIxrelinAckXmlItems.ViewCaption = "Items in Acknowledgment";
            // 
            // gridIxrelinAckPOItems
            // 
            this.gridIxrelinAckPOItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridIxrelinAckPOItems.Location = new System.Drawing.Point(4, 4);
            this.gridIxrelinAckPOItems.MainView = this.viewIxrelinAckPOItems;
            this.gridIxrelinAckPOItems.Margin = new System.Windows.Forms.Padding(4);
            this.gridIxrelinAckPOItems.Name = "gridIxrelinAckPOItems";
            this.gridIxrelinAckPOItems.Size = new System.Drawing.Size(775, 711);
            this.gridIxrelinAckPOItems.TabIndex = 0;
            this.gridIxrelinAckPOItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIxrelinAckPOItems});
            this.behaviorManager1.SetBehaviors(this.viewIxrelinAckPOItems, new DevExpress.Utils.Behaviors.Behavior[] { ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), false, true, true, true, this.poItemsDragDropEvents)))});
            this.viewIxrelinAckPOItems.GridControl = this.gridIxrelinAckPOItems;
            this.viewIxrelinAckPOItems.Name = "viewIxrelinAckPOItems";
            this.viewIxrelinAckPOItems.OptionsDetail.EnableMasterViewMode = false;
            this.viewIxrelinAckPOItems.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.viewIxrelinAckPOItems.OptionsCustomization.AllowFilter = false;
            this.viewIxrelinAckPOItems.OptionsCustomization.AllowGroup = false;
            this.viewIxrelinAckPOItems.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.viewIxrelinAckPOItems.OptionsCustomization.AllowSort = false;
            this.viewIxrelinAckPOItems.OptionsEditForm.PopupEditFormWidth = 1029;
            this.viewIxrelinAckPOItems.OptionsFilter.InHeaderSearchMode = DevExpress.XtraGrid.Views.Grid.GridInHeaderSearchMode.ColumnSelection;
            this.viewIxrelinAckPOItems.OptionsFind.AllowFindPanel = false;
            this.viewIxrelinAckPOItems.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewIxrelinAckPOItems.OptionsMenu.ShowFooterItem = true;
            this.viewIxrelinAckPOItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewIxrelinAckPOItems.OptionsView.ShowGroupPanel = false;
            this.viewIxrelinAckPOItems.OptionsView.ShowViewCaption = true;
            this.viewIxrelinAckPOItems.RowSeparatorHeight = 2;
            this.viewIxrelinAckPOItems.ViewCaption = "Items in PO";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPOGrid,
            this.layoutItemAckGrid,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1572, 719);
            this.Root.TextVisible = false;
            // 
            // layoutItemPOGrid
            // 
            this.layoutItemPOGrid.Control = this.gridIxrelinAckPOItems;
            this.layoutItemPOGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPOGrid.Name = "layoutItemPOGrid";
            this.layoutItemPOGrid.Size = new System.Drawing.Size(779, 715);
            this.layoutItemPOGrid.TextVisible = false;
            // 
            // layoutItemAckGrid
            // 
            this.layoutItemAckGrid.Control = this.gridIxrelinAckXmlItems;
            this.layoutItemAckGrid.Location = new System.Drawing.Point(797, 0);
            this.layoutItemAckGrid.Name = "layoutItemAckGrid";
            this.layoutItemAckGrid.Size = new System.Drawing.Size(771, 715);
            this.layoutItemAckGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(779, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterItem1.Size = new System.Drawing.Size(18, 715);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnDeleteMismatched,
            this.btnConfirmMatched,
            this.btnAddToPO,
            this.btnProcessAcknowledgement,
            this.btnFixAllOptions,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1576, 189);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden; 
            // 
            // btnDeleteMismatched
            // 
            this.btnDeleteMismatched.Caption = "Delete All Mismatched Items From PO";
            this.btnDeleteMismatched.Id = 1;
            this.btnDeleteMismatched.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteMismatched.ImageOptions.SvgImage")));
            this.btnDeleteMismatched.Name = "btnDeleteMismatched";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Delete All Mismatched Items";
            toolTipItem6.Text = "Delete all items from the e-manage PO that do not contain a matching Acknowledgement Item.";
            toolTipItem7.Text = "This will delete all items from the left grid that do not have a corrosponding row directly across from them in the right grid.";
            superToolTip3.Items.Add(toolTipTitleItem6);
            superToolTip3.Items.Add(toolTipSeparatorItem6);
            superToolTip3.Items.Add(toolTipItem6);
            superToolTip3.Items.Add(toolTipItem7);
            this.btnDeleteMismatched.SuperTip = superToolTip3;
            this.btnDeleteMismatched.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteMismatched_ItemClick);
            // 
            // btnConfirmMatched
            // 
            this.btnConfirmMatched.Caption = "Confirm All Matched Items";
            this.btnConfirmMatched.Id = 2;
            this.btnConfirmMatched.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirmMatched.ImageOptions.SvgImage")));
            this.btnConfirmMatched.Name = "btnConfirmMatched";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Confirm All Items Matched";
            toolTipItem8.Text = "Confirm that you have matched all e-manage PO Items to the Manufacturers Acknowledgement Items.";
            toolTipItem9.Text = "All rows in the right grid must have a matching row in the left grid directly across from them before an acknowledgement can be processed.";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipSeparatorItem7);
            superToolTip4.Items.Add(toolTipItem8);
            superToolTip4.Items.Add(toolTipItem9);
            this.btnConfirmMatched.SuperTip = superToolTip4;
            this.btnConfirmMatched.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfirmMatched_ItemClick);
            // 
            // btnAddToPO
            // 
            this.btnAddToPO.Caption = "Add All Mismatched Items to PO";
            this.btnAddToPO.Id = 3;
            this.btnAddToPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddToPO.ImageOptions.SvgImage")));
            this.btnAddToPO.Name = "btnAddToPO";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Add Mismatched Items to PO";
            toolTipItem10.Text = "Add any items that are not in e-manage but are in the Manufacturers Acknowledgement to the e-manage PO.";
            toolTipItem11.Text = "This will copy items from the Acknowledgement that have no matching rows in the PO to the left grid.";
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipSeparatorItem8);
            superToolTip5.Items.Add(toolTipItem10);
            superToolTip5.Items.Add(toolTipItem11);
            this.btnAddToPO.SuperTip = superToolTip5;
            this.btnAddToPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddToPO_ItemClick);
            // 
            // btnProcessAcknowledgement
            // 
            this.btnProcessAcknowledgement.Caption = "Process Acknowledgement";
            this.btnProcessAcknowledgement.Id = 4;
            this.btnProcessAcknowledgement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnProcessAcknowledgement.ImageOptions.SvgImage")));
            this.btnProcessAcknowledgement.Name = "btnProcessAcknowledgement";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Save / Process this Acknowledgement";
            toolTipItem12.Text = "Create an Acknowledgement in e-manage based on the items in the right grid.";
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipSeparatorItem9);
            superToolTip6.Items.Add(toolTipItem12);
            this.btnProcessAcknowledgement.SuperTip = superToolTip6;
            this.btnProcessAcknowledgement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcessAcknowledgement_ItemClick);
            // 
            // btnFixAllOptions
            // 
            this.btnFixAllOptions.Caption = "Accept All Options from Acknowledgement";
            this.btnFixAllOptions.Id = 5;
            this.btnFixAllOptions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFixAllOptions.ImageOptions.SvgImage")));
            this.btnFixAllOptions.Name = "btnFixAllOptions";
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Fix Options using Acknowledgment";
            toolTipItem13.Text = "Fix the options on any items that have options discrepancies by taking the options from Manufacturers Acknowledgement.";
            toolTipItem14.Text = "This will replace options in the PO with options from the matching item in the Acknowledgement for any PO items with options descrepancies.";
            superToolTip7.Items.Add(toolTipTitleItem10);
            superToolTip7.Items.Add(toolTipSeparatorItem10);
            superToolTip7.Items.Add(toolTipItem13);
            superToolTip7.Items.Add(toolTipItem14);
            this.btnFixAllOptions.SuperTip = superToolTip7;
            this.btnFixAllOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFixAllOptions_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupDelete,
            this.ribbonGroupConfirm,
            this.ribbonGroupProcess,
            this.ribbonGroupHelp});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonGroupDelete
            // 
            this.ribbonGroupDelete.ItemLinks.Add(this.btnDeleteMismatched);
            this.ribbonGroupDelete.ItemLinks.Add(this.btnConfirmMatched);
            this.ribbonGroupDelete.ItemLinks.Add(this.btnAddToPO);
            this.ribbonGroupDelete.Name = "ribbonGroupDelete";
            // 
            // ribbonGroupConfirm
            // 
            this.ribbonGroupConfirm.ItemLinks.Add(this.btnFixAllOptions);
            this.ribbonGroupConfirm.Name = "ribbonGroupConfirm";
            // 
            // ribbonGroupProcess
            // 
            this.ribbonGroupProcess.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonGroupProcess.ItemLinks.Add(this.btnProcessAcknowledgement);
            this.ribbonGroupProcess.Name = "ribbonGroupProcess";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlIxrelinAck);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1576, 723);
            this.pnlMain.TabIndex = 5;
            // 
            // ribbonGroupHelp
            // 
            this.ribbonGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonGroupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.ribbonGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.ribbonGroupHelp.Name = "ribbonGroupHelp";
            this.ribbonGroupHelp.Text = "Help";
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 8;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Walkthrough Guide";
            toolTipItem15.Text = "Step through each area of this screen with a\r\nshort explanation of what it does.";
            superToolTip8.Items.Add(toolTipTitleItem11);
            superToolTip8.Items.Add(toolTipSeparatorItem11);
            superToolTip8.Items.Add(toolTipItem15);
            this.btnWalkthrough.SuperTip = superToolTip8;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 7;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Help Guide";
            toolTipItem16.Text = "Open the Ixrelin / National Diff Tool help\r\narticle.";
            superToolTip9.Items.Add(toolTipTitleItem12);
            superToolTip9.Items.Add(toolTipSeparatorItem12);
            superToolTip9.Items.Add(toolTipItem16);
            this.btnHelpGuide.SuperTip = superToolTip9;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelpGuide_ItemClick);
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideBulkActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideFixOptions);
            this.adornerUIManagerGuides.Elements.Add(this.guideProcess);
            this.adornerUIManagerGuides.Elements.Add(this.guidePOItems);
            this.adornerUIManagerGuides.Elements.Add(this.guideAckItems);
            this.adornerUIManagerGuides.Elements.Add(this.guideMatching);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideBulkActions
            // 
            this.guideBulkActions.TargetElement = this.ribbonGroupDelete;
            // 
            // guideFixOptions
            // 
            this.guideFixOptions.TargetElement = this.ribbonGroupConfirm;
            // 
            // guideProcess
            // 
            this.guideProcess.TargetElement = this.ribbonGroupProcess;
            // 
            // guidePOItems
            // 
            this.guidePOItems.TargetElement = this.gridIxrelinAckPOItems;
            // 
            // guideAckItems
            // 
            this.guideAckItems.TargetElement = this.gridIxrelinAckXmlItems;
            // 
            // guideMatching
            // 
            this.guideMatching.TargetElement = this.gridIxrelinAckXmlItems; 
            // 
            // IxrelinAckDiffTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "IxrelinAckDiffTool";
            this.Size = new System.Drawing.Size(1576, 912);
            this.Load += new System.EventHandler(this.IxrelinAckDiffTool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIxrelinAck)).EndInit();
            this.layoutControlIxrelinAck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinAckXmlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinAckXmlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinAckPOItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinAckPOItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPOGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAckGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
