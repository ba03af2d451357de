/*
 * Edits the commission, freight and five accounting-account settings of a drop-down list item for
 * one corporate division. LoadLookupsAsync must run first: it sets which account boxes are shown
 * and fills each box's list, and ShowSettings can only match stored IDs against those lists.
 * ShowSettings then copies the item's division settings into the controls, and ReadSettings writes
 * them back. The two lookup helpers share _unlistedIds, so ReadSettings relies on ShowSettings
 * having run for the same item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using evneNix.CorporateDivision.DropDownLists;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace evneNix.CorporateDivision.DropDownLists
{
    internal partial class ProductTypeSettings : DevExpress.XtraEditors.XtraUserControl, IDropDownItemSettingsEditor
    {
        /// <summary>
        /// Holds, per box, the stored account ID that was not found in that box's list when shown,
        /// or null when there was a match or no ID at all.
        /// </summary>
        private readonly Dictionary<DevExpress.XtraEditors.LookUpEdit, int?> _unlistedIds = new Dictionary<DevExpress.XtraEditors.LookUpEdit, int?>();

        public ProductTypeSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the whole account group when the division takes its accounts from project types,
        /// and hides only the tax box when the division uses QB sales tax.
        /// </summary>
        public async Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list)
        {
            grpQBAccounts.Visibility = (division?.UseProjectTypesForQbaccounts ?? false)
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemTaxAccount.Visibility = (division?.QbsalesTax ?? false)
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            List<EMAccount> accounts = new List<EMAccount>();
            // A null division or an ID of zero or less skips the query, leaving every box with an
            // empty list.
            if (division != null && division.ID > 0)
            {
                using (var dc = new EMDataContext())
                {
                    accounts = await new EMAccountRepository(dc)
                        .GetAccountsForDivisionSetupAsync(division.ID);
                }
            }

            // Inactive accounts and accounts without UseInMireVik are dropped for every box,
            // which is what makes stored IDs go unlisted.
            accounts = accounts.Where(a => a.Active && a.UseInEManage).ToList();

            LookUpColumnInfo[] columns =
            {
                new LookUpColumnInfo("AccountDisplayByNumber")
            };

            // Income and tax boxes list receivable accounts, COGS lists payable accounts, and WIP
            // and inventory both list accounts of type OtherCurrentAsset or OtherAsset.
            subs.LoadDevExpressDropDownProperties(
                cboIncomeAccount,
                accounts.Where(a => a.ReceivableAccount),
                columns, "ID", "AccountDisplayByNumber", 0);

            subs.LoadDevExpressDropDownProperties(
                cboTaxAccount,
                accounts.Where(a => a.ReceivableAccount),
                columns, "ID", "AccountDisplayByNumber", 0);

            subs.LoadDevExpressDropDownProperties(
                cboCOGSAccount,
                accounts.Where(a => a.PayableAccount),
                columns, "ID", "AccountDisplayByNumber", 0);

            subs.LoadDevExpressDropDownProperties(
                cboWIPAccount,
                accounts.Where(a => a.Type == "OtherCurrentAsset" || a.Type == "OtherAsset"),
                columns, "ID", "AccountDisplayByNumber", 0);

            subs.LoadDevExpressDropDownProperties(
                cboInventoryAccount,
                accounts.Where(a => a.Type == "OtherCurrentAsset" || a.Type == "OtherAsset"),
                columns, "ID", "AccountDisplayByNumber", 0);
        }

        public void ShowSettings(EMDropDownListItem item)
        {
            EMCorporateDivisionDropDown s = item.DivisionSettings;

            chkCommissionable.Checked = s.Commissionable;
            chkApplyFreight.Checked = s.ApplyFreight;

            // Each box gets the matching account object from its list, not the bare ID.
            ShowLookup<EMAccount>(cboIncomeAccount, s.AccountID);
            ShowLookup<EMAccount>(cboTaxAccount, s.TaxAccountID);
            ShowLookup<EMAccount>(cboCOGSAccount, s.COGSAccountID);
            ShowLookup<EMAccount>(cboWIPAccount, s.WIPAccountID);
            ShowLookup<EMAccount>(cboInventoryAccount, s.InventoryAccountID);
        }

        public void ReadSettings(EMDropDownListItem item)
        {
            EMCorporateDivisionDropDown s = item.DivisionSettings;

            s.Commissionable = chkCommissionable.Checked;
            s.ApplyFreight = chkApplyFreight.Checked;

            s.AccountID = ReadLookup<EMAccount>(cboIncomeAccount);
            s.TaxAccountID = ReadLookup<EMAccount>(cboTaxAccount);
            s.COGSAccountID = ReadLookup<EMAccount>(cboCOGSAccount);
            s.WIPAccountID = ReadLookup<EMAccount>(cboWIPAccount);
            s.InventoryAccountID = ReadLookup<EMAccount>(cboInventoryAccount);
        }

        /// <summary>
        /// No checks are made; every item gets null.
        /// </summary>
        public string ValidateSettings()
        {
            return null;
        }

        private void ShowLookup<T>(DevExpress.XtraEditors.LookUpEdit cbo, int? id)
            where T : EMObject
        {
            var list = cbo.Properties.DataSource as IEnumerable<object>;
            var value = id.HasValue
                ? list?.OfType<T>().FirstOrDefault(x => x.ID == id.Value)
                : null;

            // Example: a stored AccountID of 42 belongs to an inactive account, so it is filtered
            // out of the list; the box shows blank and 42 is kept here.
            _unlistedIds[cbo] = value == null ? id : null;
            cbo.EditValue = value;
        }

        private int? ReadLookup<T>(DevExpress.XtraEditors.LookUpEdit cbo)
            where T : EMObject
        {
            var selected = cbo.EditValue as T;
            // An empty box gives back the kept unlisted ID, so the 42 above survives a save unless
            // the user picks another account. A box ShowLookup never saw gives null.
            if (selected == null)
                return _unlistedIds.TryGetValue(cbo, out var id) ? id : (int?)null;

            return selected.ID;
        }

        /// <summary>
        /// All seven editors share this handler, so any change raises the one SettingsChanged
        /// event.
        /// </summary>
        private void Setting_EditValueChanged(object sender, EventArgs e)
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SettingsChanged;
    }
}
