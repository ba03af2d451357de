/*
 * Loads the saved part-import maps, the value lists behind the mapping grid's drop-down editors,
 * and the warehouse list for the selected division, each into its DevExpress editor. Every loader
 * opens its own EMDataContext, awaits repository calls, and reports any failure through ShowError
 * instead of throwing. A chosen saved map is turned into a column map plus an options dictionary,
 * which is applied after the map is shown. The stop button cancels the shared importCancellation
 * source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.PartImport
{
    public partial class ctlPartImport : DevExpress.XtraEditors.XtraUserControl
    {
        private static readonly string[] ResultColumns = new string[]
        {
            "Import Status", "Import Message", "Import Action", "Import Cost",
            "Import Price Each", "Import MFG Disc %", "Import Margin %", "Import Markup %"
        };

        /// <summary>
        /// Built once per type: the distinct non-null list names from the map definitions, so all
        /// lists come back from one combined query.
        /// </summary>
        private static readonly string[] ValueListNames =
            PartImportMap.Definitions
                .Where(d => d.DropDownListName != null)
                .Select(d => d.DropDownListName).Distinct().ToArray();

        private void btnStopImport_Click(object s, EventArgs e)
        {
            // The null check keeps the button from throwing when no cancellation source is set.
            if (importCancellation != null) importCancellation.Cancel();
        }

        /// <summary>
        /// Leaves the editor unchanged when the key is missing or its value does not parse as a
        /// bool; "True" or "false" parse, "1" or "yes" do not.
        /// </summary>
        private static void SetCheck(CheckEdit editor, string key, ref SavedPartImportOptions saved)
        {
            string v;
            bool parsed;
            if (saved.options.TryGetValue(key, out v)
                && bool.TryParse(v, out parsed)) editor.Checked = parsed;
        }

        private async Task LoadSavedMapAsync()
        {
            EMImportSavedMap saved = cboSavedMap.EditValue as EMImportSavedMap;
            // Nothing happens when there is no selection or the value is not a saved map.
            if (saved == null) return;
            try
            {
                using (var context = new EMDataContext())
                {
                    var fields = await new EMImportSavedMapRepository(context)
                        .GetFieldsAsync(saved.ID);

                    var options = new Dictionary<string, string>();
                    // The options dictionary starts empty, is handed to FromSavedFields, and is
                    // applied only after ShowMap has displayed the map.
                    ShowMap(PartImportMap.FromSavedFields(fields, SourceColumns(), options));
                    ApplyOptions(options);
                }
            }
            catch (Exception ex) { ShowError("Loading the map failed", ex); }
        }

        private async Task LoadMapsAsync(int? selectId = null)
        {
            // The flag stays set for the whole reload and is cleared in finally, even on failure.
            loadingMaps = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var maps = await new EMImportSavedMapRepository(context).GetMapsAsync("Parts");
                    subs.LoadDevExpressDropDown(cboSavedMap, maps, new LookUpColumnInfo[] { new LookUpColumnInfo("Name") }, "ID", "Name");
                    // A null or unmatched selectId leaves the combo with no selection.
                    cboSavedMap.EditValue = maps.FirstOrDefault(m => m.ID == selectId);
                }
            }
            catch (Exception ex) { ShowError("Loading saved maps failed", ex); }
            finally { loadingMaps = false; }
        }

        private async Task LoadDropDownListsAsync()
        {
            int division = SelectedDivisionID;
            // A division of 0 means none is selected, so no lists are loaded.
            if (division == 0) return;
            try
            {
                Dictionary<string, EMDropDownListItemData> lists;
                List<EMInventoryWarehouse> warehouses;
                using (var context = new EMDataContext())
                {
                    lists = await new EMDropDownValues(context)
                        .GetActiveDropDownValuesCombinedAsync(ValueListNames, division);
                    warehouses = await new EMPartImportRepository(context).GetWarehousesAsync(division);
                }

                // The division may change or the control may be disposed during the awaits, so
                // stale results are dropped.
                if (division != SelectedDivisionID || IsDisposed) return;

                foreach (var kv in repoLists)
                {
                    // Each list is cleared first, so a list with no returned data ends up empty.
                    kv.Value.Items.Clear();
                    EMDropDownListItemData def;
                    if (lists.TryGetValue(kv.Key, out def))
                    {
                        // Trims entries and drops null or blank ones, then removes
                        // case-insensitive duplicates: [" Red", "red", null, ""] becomes ["Red"].
                        kv.Value.Items.AddRange((def.Items ?? new List<string>())
                            .Select(i => (i ?? "").Trim()).Where(i => i != "").Distinct(StringComparer.OrdinalIgnoreCase).ToArray());
                        // IsFreeForm of 1 allows typed values; any other value hides the text box
                        // so only listed items can be picked.
                        kv.Value.TextEditStyle = def.IsFreeForm == 1
                            ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard
                            : DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    }
                }
                int? selectedWarehouse = (cboWarehouse.EditValue as EMInventoryWarehouse)?.ID;
                subs.LoadDevExpressDropDown(cboWarehouse, warehouses, new LookUpColumnInfo[] { new LookUpColumnInfo("Name") }, "ID", "Name");
                // Keeps the previous warehouse if it is still in the list; otherwise a single
                // warehouse is picked automatically, and two or more leave it empty.
                cboWarehouse.EditValue = warehouses.FirstOrDefault(w => w.ID == selectedWarehouse) ?? (warehouses.Count == 1 ? warehouses[0] : null);
            }
            catch (Exception ex) { ShowError("Loading the drop down lists failed", ex); }
        }
    }
}
