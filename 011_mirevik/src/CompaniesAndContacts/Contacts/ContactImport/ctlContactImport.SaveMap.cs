/*
 * Saves the import's current column mapping under a name, either against the saved map picked in
 * the combo (passing its ID) or with no ID when none is picked, then reloads the map list using
 * the ID the save returns. It needs a non-empty name and loaded session data first, and shows
 * failures as an error message instead of throwing.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport {
    public partial class ctlContactImport : DevExpress.XtraEditors.XtraUserControl {
        private async Task SaveMapAsync() {
          string name = (this.cboSavedMap.Text ?? "").Trim();
          EMImportContactMap picked = this.cboSavedMap.EditValue as EMImportContactMap;
          // The picked map counts only while the combo text still matches its name, ignoring case;
          // picking "Leads" and then typing "Leads 2" saves "Leads 2" with no ID.
          if (picked != null && !string.Equals(picked.Name, name, StringComparison.OrdinalIgnoreCase))
            picked = (EMImportContactMap) null;
          string mapName = picked != null ? picked.Name : name;
          if (mapName == "") {
            this.Info("Type a name for the new map, or pick a saved map to overwrite.", "Save Map");
            return;
          }
          if (!this.session.HasData) {
            this.Info("Load data and map its columns before saving a map.", "Save Map");
            return;
          }
          try {
            int savedMapId;
            using (EMDataContext ctx = new EMDataContext()) {
              EMImportContactMapRepository mapRepo = new EMImportContactMapRepository(ctx);
              int? savedID = picked?.ID;
              string name1 = mapName;
              List<EMImportContactMapField> src = this.BuildColumnMap().ToSavedFields();
              savedMapId = await mapRepo.SaveAsync(savedID, name1, (IEnumerable<EMImportContactMapField>) src);
            }
            // Runs after the data context is disposed, passing the returned ID on to the reload.
            await this.LoadMapsAsync(savedMapId);
          }
          catch (Exception ex) {
            // Reports the failure in the UI and does not rethrow.
            this.ShowError("Saving the map failed", ex);
          }
        }
    }
}
