/*
 * A DevExpress user control for setting up associated parts against the BOM options and phases a
 * user picks. The constructor stores the caller's options, parts and vendor names and binds the
 * options to a checked combo box with the given IDs pre-checked. The Load handler then fills the
 * parent-part tree asynchronously and records each BOM part's end-customer price by ID. Ticking a
 * Selected checkbox in that tree copies the value to all of its descendants, and a guard flag
 * stops that cascade from starting again while it runs. CurrentOptions and CurrentPhases rebuild
 * the checked options and phases from the combo boxes on every read.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.Repositories;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using static jalvoTec.Repositories.EMPartRepository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;

namespace mirevik
{
    public partial class ctlBOMAssociatedOptionConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays true while a cascade writes values, so any change event raised by those writes
        /// returns at once instead of starting another cascade.
        /// </summary>
        bool _cascadeGuard;
        // The event-log source this control's errors are written under.
        static readonly string log = "mirevik";
        int? _currentAssociatedId;
        private readonly EMBOMWorkspace BOMWorkspace;
        DevExpress.Utils.VisualEffects.Guide[] _guideSteps;
        int _currentGuideStep;
        Dictionary<DevExpress.Utils.VisualEffects.Guide, (string Title, string Description)> _guideText;

        DevExpress.XtraEditors.PanelControl _guideFlyout;
        DevExpress.XtraEditors.LabelControl  _lblGuideTitle;
        DevExpress.XtraEditors.LabelControl  _lblGuideStep;
        DevExpress.XtraEditors.LabelControl  _lblGuideDescription;
        DevExpress.XtraEditors.SimpleButton  _btnGuideBack;
        DevExpress.XtraEditors.SimpleButton  _btnGuideNext;
        public ctlBOMAssociatedOptionConfig(List<jalvoTec.BusinessObjects.EMOption> bomOptions,
                                            HashSet<int> selectedOptIds,
                                            List<jalvoTec.BusinessObjects.EMPart> bomParts,
                                            Dictionary<int, string> vendorInfo
                                              , ctlMainBOMWindow mainBOMWindow
                                              , EMBOMWorkspace workspace)
        {

            // InitializeComponent must run first because the lines below use cboBOMOptions, which
            // it creates.
            InitializeComponent();
            this.BOMOptions = bomOptions;
            this.BOMParts = bomParts;
            // Field initializers run before this constructor body, so context already holds a new
            // EMDataContext when the repository is built on it.
            PartRepo = new EMMasterPartRepository(context);
            VendorNamesAndIDs = vendorInfo;
            MainBOMWindow = mainBOMWindow;
            BOMWorkspace = workspace;

            cboBOMOptions.Properties.DataSource = BOMOptions;
            cboBOMOptions.Properties.DisplayMember = "Name";
            cboBOMOptions.Properties.ValueMember = "ID";
            // The checked combo takes its checked values as one string of IDs joined by its
            // separator; with a comma separator, IDs {3, 7} become "3,7".
            cboBOMOptions.SetEditValue(string.Join(cboBOMOptions.Properties.SeparatorChar.ToString(), selectedOptIds));
            LoadPartsFromSelectedOptionPhase();
        }
        private List<EMOption> BOMOptions = new List<EMOption>();
        private List<EMPart> BOMParts = new List<EMPart>();
        private EMDataContext context = new EMDataContext();
        private EMMasterPartRepository PartRepo = null;
        private BindingList<jalvoTec.BusinessObjects.EMAssociatedPart> AssociatedParts = new BindingList<jalvoTec.BusinessObjects.EMAssociatedPart>();

        /// <summary>
        /// Each BOM part's EndCustomerPrice keyed by part ID, replaced by a fresh snapshot in the
        /// Load handler.
        /// </summary>
        private Dictionary<int, decimal> OriginalBOMItemPrices = new Dictionary<int, decimal>();
        private HashSet<int> PriceMismatchIDs = new HashSet<int>();
        private readonly Dictionary<int, string> VendorNamesAndIDs = new Dictionary<int, string>();

        private readonly ctlMainBOMWindow MainBOMWindow = null;
        private bool ShowPriceChanges = false;

        private BindingList<jalvoTec.BusinessObjects.EMPart> SelectedBOMParts = new BindingList<jalvoTec.BusinessObjects.EMPart>();

        private Dictionary<int, HashSet<int>> CalcPartMap = new Dictionary<int, HashSet<int>>();
        private Dictionary<int, HashSet<string>> CATCodePartMap = new Dictionary<int, HashSet<string>>();
        private Dictionary<int, HashSet<string>> ProductTypePartMap = new Dictionary<int, HashSet<string>>();
        private async void ctlBOMAssociatedOptionConfig_Load(object sender, EventArgs e)
        {
            // The tree is built from a flat list: KeyFieldName and ParentFieldName nest each row
            // under the row whose PartID equals its ParentPartID, and BeginUpdate/EndUpdate apply
            // these settings in one refresh.
            var partList = await PartRepo.GetAllAssociatedPartsForTreeAsync();
            listParentParts.BeginUpdate();
            listParentParts.KeyFieldName = "PartID";
            listParentParts.ParentFieldName = "ParentPartID";
            listParentParts.DataSource = partList;
            listParentParts.EndUpdate();

            // ToDictionary throws if two BOM parts share an ID, so BOMParts must hold unique IDs
            // by the time the control loads.
            OriginalBOMItemPrices = BOMParts.ToDictionary(p => p.ID, p => p.EndCustomerPrice);
            DisableOrdered();
            // The ribbon layout comes from the saved user preference, with Simplified passed as
            // the default.
            rbnAssociatedOptions.CommandLayout = mirevik.Updates.UserPreferences.Current.GetEnum("mirevik.associated_options_ribbon_layout", CommandLayout.Simplified);

            // Without the Manage Parts right, the add button stays disabled and its tooltip names
            // the right to ask for.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Parts"))
            {
                btnAddPartAssociations.Enabled = true;
            }
            else
            {
                btnAddPartAssociations.Enabled = false;
                btnAddPartAssociations.SuperTip = subs.CreateSuperToolTip(
                    "You require the right:" + Environment.NewLine + "Manage Parts" +
                    Environment.NewLine + "Please ask your Administrator for this right.", "Right Rquired");
            }
            viewPartsHideOnAssociatedOptions.OptionsColumn.AllowEdit = true;
            viewPartsHideOnAssociatedOptions.OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// Reuses the phase column if the grid has one, or adds it. When the toggle is down, the
        /// column is shown and grouped after any existing groups; with two groups already,
        /// GroupIndex becomes 2. When the toggle is up, the column is ungrouped and hidden. The
        /// search then runs again.
        /// </summary>
        private void btnBreakoutByPhase_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var col = viewAssociatedParts.Columns.ColumnByFieldName(colAssociatedPhase.FieldName)
                      ?? viewAssociatedParts.Columns.AddField(colAssociatedPhase.FieldName);

            col.Caption = colAssociatedPhase.Caption;

            if (btnBreakoutByPhase.Checked)
            {
                col.VisibleIndex = 1;
                col.GroupIndex = viewAssociatedParts.GroupCount;
            }
            else
            {
                col.GroupIndex = -1;
                col.VisibleIndex = -1;
            }

            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Collects the IDs of parts whose Selected flag is true, trying three data-source shapes
        /// in turn and returning from the first one that applies.
        /// </summary>
        private static HashSet<int> GetSelectedPartIdsFromTree(DevExpress.XtraTreeList.TreeList tl)
        {
            var ids = new HashSet<int>();

            // ① strongly-typed list – the preferred path
            if (tl.DataSource is IEnumerable<jalvoTec.BusinessObjects.EMAssociatedPart> pl)
            {
                foreach (var p in pl)
                {
                    if (!p.Selected) continue;
                    ids.Add(p.PartID);
                }

                // A typed list that has rows returns here even when none is selected. Only an
                // empty typed list falls through to the checks below.
                if (ids.Count > 0 || pl.Any())
                    return ids;
            }

            // ② BindingSource
            if (tl.DataSource is BindingSource bs)
            {
                // Items in the BindingSource that are not EMAssociatedPart are skipped.
                foreach (var item in bs.List)
                {
                    if (item is jalvoTec.BusinessObjects.EMAssociatedPart p && p.Selected)
                    {
                        ids.Add(p.PartID);
                    }
                }
                return ids;
            }

            // ③ fallback – plain old node walk
            tl.NodesIterator.Do(node =>
            {
                // Values are read by field name. A node is left out if its Selected value is not a
                // boolean true, or if its PartID is null or does not parse as an int.
                var sel = node.GetValue("Selected");
                if (!(sel is bool b) || !b) return;

                var id = node.GetValue("PartID");
                if (id != null && int.TryParse(id.ToString(), out var val))
                    ids.Add(val);
            });

            return ids;
        }

        /// <summary>
        /// Runs once every time a checkbox value actually moves.
        /// We push that value down to every child, recursively.
        /// </summary>
        private void listParentParts_CellValueChanging(object sender,
                                                       DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (_cascadeGuard) return;                 // already inside a cascade

            // Only the Selected column cascades; edits to other columns pass through untouched.
            if (e.Column.FieldName != "Selected") return;

            // Convert.ToBoolean turns a null value into false, so a cleared cell counts as
            // unticked.
            bool newVal = Convert.ToBoolean(e.Value);

            // The flag is set before any write so the writes below cannot re-enter. The finally
            // block clears it and ends the update even if a write throws. Otherwise the tree would
            // stay frozen and later ticks would be ignored.
            _cascadeGuard = true;
            var tree = listParentParts;
            tree.BeginUpdate();                        // suspend repaint while we walk
            try
            {
                // the node we just toggled gets the canonical value …
                e.Node.SetValue(e.Column, newVal);

                // … and we push it to every descendant
                CascadeChildren(e.Node, e.Column, newVal);
            }
            finally
            {
                tree.EndUpdate();
                _cascadeGuard = false;
            }
        }

        /// <summary>
        /// Depth-first walk that writes val into col on every descendant of parent, but not on
        /// parent itself. For a node with two children, one of which has three children of its own,
        /// five values are written.
        /// </summary>
        private void CascadeChildren(DevExpress.XtraTreeList.Nodes.TreeListNode parent,
                             DevExpress.XtraTreeList.Columns.TreeListColumn col,
                             bool val)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in parent.Nodes)
            {
                child.SetValue(col, val);
                if (child.HasChildren)
                    CascadeChildren(child, col, val);   // recurse
            }
        }

        /// <summary>
        /// Safe converter: always returns a non-null list.
        /// </summary>
        private List<EMOption> GetCheckedOptions(CheckedComboBoxEdit edit)
        {
            // An empty check list short-circuits before the lookup dictionary is built.
            var checkedIds = GetCheckedComboBoxIds(edit);

            if (checkedIds.Count == 0)
                return new List<EMOption>();            // ← guarantees non-null

            // ToDictionary throws on duplicate option IDs. Checked IDs that are missing from
            // BOMOptions are dropped, so the result can be shorter than the checked count.
            var byId = BOMOptions.ToDictionary(o => o.ID);
            var list = new List<EMOption>(checkedIds.Count);
            foreach (var id in checkedIds)
                if (byId.TryGetValue(id, out var opt))
                    list.Add(opt);

            return list;
        }

        /// <summary>Same guarantee for phases.</summary>
        private List<EMPhase> GetCheckedPhases(CheckedComboBoxEdit edit)
        {
            var checkedIds = GetCheckedComboBoxIds(edit);

            if (checkedIds.Count == 0)
                return new List<EMPhase>();

            // Phases are gathered from every option, so a phase ID must be unique across all
            // options or ToDictionary throws.
            var allPhases = BOMOptions.SelectMany(p => p.Phases).ToList();
            var byId = allPhases.ToDictionary(o => o.ID);
            var list = new List<EMPhase>(checkedIds.Count);
            foreach (var id in checkedIds)
                if (byId.TryGetValue(id, out var ph))
                    list.Add(ph);

            return list;
        }

        /// <summary>
        /// Recomputed from the combo's current checks on every read; each call returns a new list.
        /// </summary>
        public List<EMOption> CurrentOptions
            => GetCheckedOptions(cboBOMOptions);

        public List<EMPhase> CurrentPhases
            => GetCheckedPhases(cboBOMPhases);
    }
}
