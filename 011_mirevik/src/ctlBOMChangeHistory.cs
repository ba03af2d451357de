/*
 * Shows a project's part change history in a read-only grid, narrowed by four cascading checked
 * combo boxes for options, phases, BOMs and parts. The constructor binds each combo to a workspace
 * list and keeps the caller's starting ID sets. Load fetches the whole history once, then checks
 * those IDs in the combos. Each combo's change handler filters the full HistoryItems list by its
 * own ID field only, swaps the grid's data and enables the next combo. Clearing a combo clears the
 * next one, whose handler carries the clearing on down the chain.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mirevik.Forms;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBOMChangeHistory : DevExpress.XtraEditors.XtraUserControl
    {
        ctlBOMParts BOMControl;
        /// <summary>
        /// The project's full, unfiltered history. It stays null until Load's fetch finishes, and
        /// every handler filters it directly.
        /// </summary>
        List<EMBOMPartChangeHistory> HistoryItems;
        EMBOMWorkspace BOMWorkspace;
        /// <summary>
        /// ID sets from the caller. They are applied to the combos only once, in Load.
        /// </summary>
        HashSet<int> optIds;
        HashSet<int> phaseIds;
        HashSet<int> bomIds;
        HashSet<int> partIds;

        public ctlBOMChangeHistory(ctlBOMParts bom, HashSet<int> opts, HashSet<int> phases, HashSet<int> boms, HashSet<int> parts, EMBOMWorkspace workspace)
        {
            InitializeComponent();
            BOMControl = bom;
            BOMWorkspace = workspace;
            cboOptions.Properties.DataSource = BOMWorkspace.Options;
            cboPhases.Properties.DataSource = BOMWorkspace.Phases;
            cboBOMs.Properties.DataSource = BOMWorkspace.BOMs;
            cboParts.Properties.DataSource = BOMWorkspace.Parts;
            cboOptions.Properties.DisplayMember = "Name";
            // With ValueMember set to ID, checked values are the integer IDs that GetCheckedIds
            // and the filters compare against.
            cboOptions.Properties.ValueMember = "ID";
            cboPhases.Properties.DisplayMember = "Name";
            cboPhases.Properties.ValueMember = "ID";
            cboBOMs.Properties.DisplayMember = "Name";
            cboBOMs.Properties.ValueMember = "ID";
            cboParts.Properties.DisplayMember = "PartNumber";
            cboParts.Properties.ValueMember = "ID";

            optIds = opts;
            phaseIds = phases;
            bomIds = boms;
            partIds = parts;
        }

        /// <summary>
        /// The loading panel covers the grid while the fetch is awaited on the UI thread.
        /// </summary>
        private async void ctlBOMChangeHistory_Load(object sender, EventArgs e)
        {
            viewBOMChangeHistory.LoadingPanelVisible = true;

            using (var emdc = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var eMPartRepository = new EMPartRepository(emdc);
                // A missing parent project sends ID 0 to the fetch. The data context is disposed
                // afterwards, but the returned list is kept.
                HistoryItems = await eMPartRepository.GetBOMChangeHistoryForProjectAsync(BOMControl.ParentProject?.ID ?? 0);
            }

            // Preselection runs after the fetch, so any EditValueChanged it raises finds
            // HistoryItems filled.
            SelectOnLoad(optIds, cboOptions);
            SelectOnLoad(phaseIds, cboPhases);
            SelectOnLoad(bomIds, cboBOMs);
            SelectOnLoad(partIds, cboParts);

            viewBOMChangeHistory.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Checks the given IDs in a combo and does nothing for a null or empty set. Items already
        /// checked that are not in the set keep their state.
        /// </summary>
        private void SelectOnLoad(HashSet<int> ids, CheckedComboBoxEdit ccbe)
        {
            if (ids == null || ids.Count == 0) return;
            if (ccbe != null)
            {
                ccbe.Properties.BeginUpdate();
                try
                {
                    // If items exist, check per item; otherwise just set EditValue with separator
                    if (ccbe.Properties.Items.Count == 0)
                    {
                        // With no items yet, the IDs are written as separator-joined text. For
                        // example, {3, 7} with a ',' separator gives "3,7".
                        string sep = ccbe.Properties.SeparatorChar.ToString();
                        ccbe.SetEditValue(string.Join(sep, ids));
                    }
                    else
                    {
                        var set = new HashSet<int>(ids);
                        for (int i = 0; i < ccbe.Properties.Items.Count; i++)
                        {
                            var item = ccbe.Properties.Items[i];
                            // Items whose Value is not an int are never checked.
                            if (item.Value is int v && set.Contains(v))
                                item.CheckState = CheckState.Checked;
                        }
                    }
                }
                finally
                {
                    ccbe.Properties.EndUpdate();
                }
            }
        }
        /// <summary>
        /// The phases combo is disabled first and re-enabled only when at least one ID is read. If
        /// the text is non-empty but no ID parses, phases stay disabled and the grid keeps its old
        /// rows.
        /// </summary>
        private void cboOptions_EditValueChanged(object sender, EventArgs e)
        {
            cboPhases.Enabled = false;

            if (!string.IsNullOrEmpty(cboOptions.EditValue?.ToString()))
            {
                // This is a local list, separate from the optIds field. If options 2 and 5 are
                // checked, rows with OptionID 2 or 5 are kept. A null OptionID counts as 0, so it
                // matches only when 0 is checked.
                List<int> optIds = GetCheckedIds(cboOptions);

                if (optIds.Any())
                {
                    List<EMBOMPartChangeHistory> filt = HistoryItems
                        .Where(p => optIds.Contains(p.OptionID ?? 0))
                        .ToList();

                    gridBOMChangeHistory.DataSource = filt;
                    cboPhases.Enabled = true;
                }
            }
            else
            {
                gridBOMChangeHistory.DataSource = null;
                // Clearing phases makes their handler clear BOMs, which clears parts, which
                // empties the grid.
                cboPhases.EditValue = null;
            }
        }
        /// <summary>
        /// Filters the full history by PhaseID alone, not the rows left by the options filter.
        /// Clearing this combo leaves the grid as it is and clears BOMs.
        /// </summary>
        private void cboPhases_EditValueChanged(object sender, EventArgs e)
        {
            cboBOMs.Enabled = false;

            if (!string.IsNullOrEmpty(cboPhases.EditValue?.ToString()))
            {
                List<int> phaseIds = GetCheckedIds(cboPhases);

                if (phaseIds.Any())
                {
                    List<EMBOMPartChangeHistory> filt = HistoryItems
                        .Where(p => phaseIds.Contains(p.PhaseID ?? 0))
                        .ToList();

                    gridBOMChangeHistory.DataSource = filt;
                    cboBOMs.Enabled = true;
                }
            }
            else
            {
                cboBOMs.EditValue = null;
            }
        }
        /// <summary>
        /// Works like the phases handler, but matches BOMID and gates the parts combo.
        /// </summary>
        private void cboBOMs_EditValueChanged(object sender, EventArgs e)
        {
            cboParts.Enabled = false;

            if (!string.IsNullOrEmpty(cboBOMs.EditValue?.ToString()))
            {
                List<int> bomIds = GetCheckedIds(cboBOMs);

                if (bomIds.Any())
                {
                    List<EMBOMPartChangeHistory> filt = HistoryItems
                        .Where(p => bomIds.Contains(p.BOMID ?? 0))
                        .ToList();

                    gridBOMChangeHistory.DataSource = filt;
                    cboParts.Enabled = true;
                }
            }
            else
            {
                cboParts.EditValue = null;
            }
        }
        /// <summary>
        /// Matches checked part IDs against each row's ItemID, with null counting as 0.
        /// </summary>
        private void cboParts_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboParts.EditValue?.ToString()))
            {
                List<int> partIds = GetCheckedIds(cboParts);

                if (partIds.Any())
                {
                    List<EMBOMPartChangeHistory> filt = HistoryItems
                        .Where(p => partIds.Contains(p.ItemID ?? 0))
                        .ToList();

                    gridBOMChangeHistory.DataSource = filt;
                    cboParts.Enabled = true;
                }
            }
            else
            {
                // The grid is emptied here, at the end of the clear chain. Clearing the options
                // combo also empties it directly.
                gridBOMChangeHistory.DataSource = null;
            }
        }

        /// <summary>
        /// Reads a combo's checked IDs from whichever form its EditValue takes. The result is empty
        /// when nothing is checked or nothing parses.
        /// </summary>
        private static List<int> GetCheckedIds(CheckedComboBoxEdit ccbe)
        {
            var result = new List<int>();

            // Checked values joined by the separator
            if (ccbe.EditValue is string s)
            {
                // The string test must come before the IEnumerable test, because a string is also
                // enumerable and would be read as single characters. For example, "3, 7,,x" gives
                // [3, 7]: the empty entry is dropped and "x" fails to parse. Duplicates are kept.
                var tokens = s.Split(new[] { ccbe.Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var t in tokens)
                    if (int.TryParse(t.Trim(), out int id)) result.Add(id);
            }
            // Checked items when saved as collection
            else if (ccbe.EditValue is IEnumerable en)
            {
                foreach (var v in en)
                {
                    if (v is int iv) result.Add(iv);
                    else if (int.TryParse(v?.ToString(), out int pid)) result.Add(pid);
                }
            }
            // Fallback: enumerate checked items directly
            else if (ccbe.Properties.Items.Count > 0)
            {
                // This runs only when EditValue is null or of another type. It reads each item's
                // check state instead.
                foreach (CheckedListBoxItem item in ccbe.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked && item.Value is int iv)
                        result.Add(iv);
                }
            }
            return result;
        }
    }
}
