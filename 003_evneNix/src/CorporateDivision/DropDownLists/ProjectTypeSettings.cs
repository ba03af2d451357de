/*
 * Edits the division settings of a dropdown list item: a requires-implementation flag, optional
 * QuickBooks income, tax, COGS and WIP accounts, and an accounting class. LoadLookupsAsync fills
 * the five lookup editors from the division's accounts and classes and decides which rows are
 * visible. ShowSettings then selects the saved ids, and ReadSettings writes the editor values back
 * into the item. ShowLookup and ReadLookup share _unlistedIds, so a saved id that has no match in
 * an editor's list survives being shown and then read. Each editor change raises SettingsChanged.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static jalvoTec.BusinessObjects.EMDropDownList;

namespace evneNix.CorporateDivision.DropDownLists;

internal partial class ProjectTypeSettings : DevExpress.XtraEditors.XtraUserControl, IDropDownItemSettingsEditor
{
    public event EventHandler SettingsChanged;
    // When a previously-saved account id isn't in the dropdown's current account list
    // (e.g. the other account type), keep it so saving doesn't silently clear it.
    private readonly Dictionary<DevExpress.XtraEditors.LookUpEdit, int?> _unlistedIds = new Dictionary<DevExpress.XtraEditors.LookUpEdit, int?>();

    public ProjectTypeSettings()
    {
        InitializeComponent();
    }

    public async Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list)
    {
        // The account group and the class row both follow UseProjectTypesForQbaccounts. The tax
        // row also depends on QbsalesTax.
        var showQbAccounts = division?.UseProjectTypesForQbaccounts == true;
        grpQBAccounts.Visibility = showQbAccounts ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutItemTaxAccount.Visibility = division?.QbsalesTax == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutItemQBClass.Visibility = showQbAccounts ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        List<EMAccount> accounts = new List<EMAccount>();
        List<EMAccountingClasses> classes = new List<EMAccountingClasses>();
        // With no division, or one whose ID is 0 or less, no query runs and every editor gets an
        // empty list.
        if (division != null && division.ID > 0)
        {
            using (var db = new jalvoTec.EMDataContext())
            {
                accounts = await new EMAccountRepository(db).GetAccountsForDivisionSetupAsync(division.ID);
                classes = await new EMAccountingClassesRepository(db).GetAllAccountingClassesForDropDownAsync(division.ID);
            }
        }
        // Only active accounts flagged UseInMireVik are offered; saved accounts outside this set
        // go through the unlisted path.
        accounts = accounts.Where(a => a.Active && a.UseInEManage).ToList();

        var accountColumns = new[] { new LookUpColumnInfo("AccountDisplayByNumber") };
        // Income and tax draw on the receivable subset and COGS on the payable subset. WIP takes
        // only accounts whose Type is OtherCurrentAsset or OtherAsset.
        subs.LoadDevExpressDropDownProperties(cboIncomeAccount, accounts.Where(a => a.ReceivableAccount), accountColumns, "ID", "AccountDisplayByNumber");
        subs.LoadDevExpressDropDownProperties(cboTaxAccount, accounts.Where(a => a.ReceivableAccount), accountColumns, "ID", "AccountDisplayByNumber");
        subs.LoadDevExpressDropDownProperties(cboCOGSAccount, accounts.Where(a => a.PayableAccount), accountColumns, "ID", "AccountDisplayByNumber");
        subs.LoadDevExpressDropDownProperties(cboWIPAccount, accounts.Where(a => a.Type == "OtherCurrentAsset" || a.Type == "OtherAsset"), accountColumns, "ID", "AccountDisplayByNumber");
        subs.LoadDevExpressDropDownProperties(cboQBClass, classes, new[] { new LookUpColumnInfo("ClassFullName") }, "ID", "ClassFullName");
    }

    /// <summary>
    /// Call this after LoadLookupsAsync. ShowLookup searches the editor's DataSource, so before the
    /// lists load every saved id would be treated as unlisted.
    /// </summary>
    public void ShowSettings(EMDropDownListItem item)
    {
        var settings = item.DivisionSettings;
        chkRequiresImplementation.Checked = settings.RequiresImplementation;
        ShowLookup<EMAccount>(cboIncomeAccount, settings.AccountID);
        ShowLookup<EMAccount>(cboTaxAccount, settings.TaxAccountID);
        ShowLookup<EMAccount>(cboCOGSAccount, settings.COGSAccountID);
        ShowLookup<EMAccount>(cboWIPAccount, settings.WIPAccountID);
        ShowLookup<EMAccountingClasses>(cboQBClass, settings.ClassID);
    }

    /// <summary>
    /// All five ids and the flag are written whether or not their rows are visible. Hidden editors
    /// return what ShowSettings put in them.
    /// </summary>
    public void ReadSettings(EMDropDownListItem item)
    {
        var settings = item.DivisionSettings;
        settings.RequiresImplementation = chkRequiresImplementation.Checked;
        settings.AccountID = ReadLookup<EMAccount>(cboIncomeAccount);
        settings.TaxAccountID = ReadLookup<EMAccount>(cboTaxAccount);
        settings.COGSAccountID = ReadLookup<EMAccount>(cboCOGSAccount);
        settings.WIPAccountID = ReadLookup<EMAccount>(cboWIPAccount);
        settings.ClassID = ReadLookup<EMAccountingClasses>(cboQBClass);
    }

    public string ValidateSettings()
    {
        return null;
    }

    /// <summary>
    /// Selects the object of type T whose ID equals id in the editor's data source. For example, an
    /// id of 42 with no match leaves the editor blank and records 42 for this editor. A match, or a
    /// null id, records null.
    /// </summary>
    private void ShowLookup<T>(DevExpress.XtraEditors.LookUpEdit cbo, int? id) where T : EMObject
    {
        T value = default(T);
        if (id.HasValue && cbo.Properties.DataSource is IEnumerable<object> items)
        {
            value = items.OfType<T>().FirstOrDefault(x => x.ID == id);
        }
        _unlistedIds[cbo] = value == null ? id : (int?)null;
        cbo.EditValue = value;
    }

    /// <summary>
    /// Returns the selected object's ID. When the editor holds no T, it falls back to the id
    /// ShowLookup recorded for this editor, or null if ShowLookup never ran on it. So with 42
    /// recorded, a blank editor still returns 42.
    /// </summary>
    private int? ReadLookup<T>(DevExpress.XtraEditors.LookUpEdit cbo) where T : EMObject
    {
        if (cbo.EditValue is T selected)
        {
            return selected.ID;
        }
        return _unlistedIds.TryGetValue(cbo, out var preserved) ? preserved : null;
    }

    /// <summary>
    /// The checkbox and all five lookups share this handler.
    /// </summary>
    private void Setting_EditValueChanged(object sender, EventArgs e)
    {
        SettingsChanged?.Invoke(this, EventArgs.Empty);
    }
}
