/*
 * Fills two filter editors of the follow-up grid from the database: a token editor of users and a
 * type combo. Each loader opens its own data context, awaits its query and binds the result. The
 * type loader leaves the combo untouched when no "Follow-Up Types" list comes back.
 */
namespace mirevik.FollowUps {
    public partial class ctlActiveFollowUpsGrid : DevExpress.XtraEditors.XtraUserControl {
        private async System.Threading.Tasks.Task LoadAssignedToUsersAsync() {
            using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext()) {
                System.Collections.Generic.List<jalvoTec.BusinessObjects.EMUser> users = await new jalvoTec.Repositories.EMUserRepository(context).GetForDropDownAsync();
                // With the List value type, the token editor's value is a list of the selected
                // users' ID values, not one delimited string.
                tknAssignedto.Properties.EditValueType = DevExpress.XtraEditors.TokenEditValueType.List;
                tknAssignedto.Properties.DataSource = users;
                tknAssignedto.Properties.DisplayMember = "FullName";
                tknAssignedto.Properties.ValueMember = "ID";
                // Clearing first leaves exactly comma and semicolon as separators, even when this
                // loader runs again.
                tknAssignedto.Properties.Separators.Clear();
                tknAssignedto.Properties.Separators.AddRange(new string[] { ",", ";" });
            }
        }

        private async System.Threading.Tasks.Task LoadTypeFilterAsync() {
            System.Collections.Generic.Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> dropDowns = new System.Collections.Generic.Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData>();
            using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext()) {
                jalvoTec.BusinessObjects.EMDropDownValues dropDownValues = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                dropDowns = await dropDownValues.GetActiveDropDownValuesCombinedNoCorpAsync(new string[] { "Follow-Up Types" });
            }

            jalvoTec.BusinessObjects.EMDropDownListItemData typeData;
            // TryGetValue leaves typeData null when the key is absent, which the check below turns
            // into an early return.
            dropDowns.TryGetValue("Follow-Up Types", out typeData);
            if (typeData == null) {
                return;
            }

            // A free-form list lets users type a type that is not among the items and have that
            // text accepted as a new value.
            if (typeData.IsFreeForm == 1) {
                cboTypeFilter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cboTypeFilter.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }

            if (typeData.Items != null) {
                // "All" goes into the fetched list itself at index 0, so it shows first and is the
                // default filter value.
                typeData.Items.Insert(0, "All");
                cboTypeFilter.DataSource = typeData.Items;
                barTypeFilter.EditValue = "All";
            }
        }
    }
}
