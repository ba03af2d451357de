/*
 * A user control that edits the order settings of one purchase order, reloading whenever the
 * caller's binding source moves to another item. A load fetches four things: the stored settings,
 * the customer defaults, the sales credits and the contacts, plus the vendor's code lists, which
 * are cached as a task per vendor. Merge then layers registry values, then customer defaults, then
 * the purchase order's own values, and ShowSettings fills the controls with the loading flag set.
 * On Save, ReadSettings validates the controls and copies them onto a copy of the stored settings.
 * The changed property names are written, optionally as customer defaults too, and the okay-to-go
 * flag is mirrored onto the bound item. Edits in the sales-credit grid are saved cell by cell,
 * separately from Save. The loadVersion counter lets async work detect that a newer load has
 * started and drop its results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Integrations.OFDA.Ixrelin {
    /// <summary>
    /// Ixrelin supplemental and order settings of an OFDA purchase order.
    /// </summary>
    public partial class IxrelinOrderSettings : XtraUserControl {

        /// <summary>
        /// Properties that form the load and save context rather than order settings.
        /// </summary>
        private static readonly string[] ContextProperties = new[] {
            "POID", "VendorID", "ProjectID", "ProjectEndUserID", "ShipToCompanyID"
        };

        /// <summary>
        /// The persisted order settings, compared to find what a save changed.
        /// </summary>
        private static readonly PropertyInfo[] SettingProperties = typeof(EMOFDAOrderSettings)
            .GetProperties()
            .Where(p => p.DeclaringType == typeof(EMOFDAOrderSettings) &&
                !ContextProperties.Contains(p.Name))
            .ToArray();

        /// <summary>
        /// The vendor's managed values and contacts, fetched once per vendor.
        /// </summary>
        private class VendorLists {
            /// <summary>
            /// Account codes fill the bill, ship, servicing dealer, end user, participating and
            /// reference dealer lookups. Merge also uses them to accept the registry's servicing
            /// dealer only when that dealer is listed.
            /// </summary>
            public List<EMOFDACode> Accounts;
            /// <summary>
            /// Contract codes carry the contract type as their name; the contract lookup accepts
            /// typed-in values as well.
            /// </summary>
            public List<EMOFDACode> Contracts;
            /// <summary>
            /// Bill, transaction and order types are not free text, so a saved value missing from
            /// these lists fails ListedCode and blocks the save.
            /// </summary>
            public List<EMOFDACode> BillTypes;
            public List<EMOFDACode> TransactionTypes;
            public List<EMOFDACode> OrderTypes;
            /// <summary>
            /// These contacts are the choices for the dealer contact, and they come first when ship
            /// contacts are merged, so they win any ID duplicates.
            /// </summary>
            public List<EMContact> DeliveryContacts;
        }

        /// <summary>
        /// Typed-in values that are not in the vendor's managed list.
        /// </summary>
        private class TypedCode : EMOFDACode {
        }

        // vendor lists, fetched once per vendor during app runtime
        private readonly Dictionary<int, Task<VendorLists>> vendorLists =
            new Dictionary<int, Task<VendorLists>>();

        /// <summary>
        /// The caller's binding source, positioned on an EMVendorPurchaseOrder or a
        /// ProjectPurchaseOrders item; its current item decides which purchase order is loaded.
        /// </summary>
        private readonly BindingSource datasource;
        /// <summary>
        /// Invoked after a successful save and after okay-to-go is cleared, so the host can
        /// refresh; it may be null.
        /// </summary>
        private readonly Action saveCallback;
        /// <summary>
        /// The vendor whose lists are requested at the start of every load, before the settings
        /// reveal the purchase order's actual vendor.
        /// </summary>
        private readonly int vendorId;

        /// <summary>
        /// The lists of the loaded purchase order's vendor. They stay null until the first
        /// successful load, and Merge, SetDealerContact and ShowSettings dereference them.
        /// </summary>
        private VendorLists lists;
        private List<EMContact> endUserContacts = new List<EMContact>();
        private List<EMContact> shipContacts = new List<EMContact>();
        /// <summary>
        /// The purchase order's stored settings, not merged with defaults, so fields that only
        /// showed defaults count as changes on save. Null while loading or when nothing is loaded,
        /// which disables Save.
        /// </summary>
        private EMOFDAOrderSettings loaded;
        /// <summary>
        /// Incremented by every load; async work compares a captured copy with it to learn whether
        /// a newer load has superseded it.
        /// </summary>
        private int loadVersion;
        /// <summary>
        /// True while ShowSettings fills the controls, so the change handlers don't clear or
        /// overwrite values that are being shown.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Blocks a second Save click while a save is still awaiting the database.
        /// </summary>
        private bool saving;

        /// <summary>
        /// The binding source belongs to the caller, so the CurrentChanged handler is removed on
        /// Disposed. Without that, moving the source later would call into a disposed control.
        /// </summary>
        public IxrelinOrderSettings(BindingSource datasource, Action saveCallback, int vendorId) {
            InitializeComponent();
            this.datasource = datasource;
            this.saveCallback = saveCallback;
            this.vendorId = vendorId;
            // An async lambda used as an EventHandler is async void; LoadCurrentAsync catches its
            // own exceptions, so nothing escapes to the event source.
            var currentChanged = new EventHandler(async (sender, e) => await LoadCurrentAsync());
            datasource.CurrentChanged += currentChanged;
            Disposed += (sender, e) => datasource.CurrentChanged -= currentChanged;
        }

        /// <summary>
        /// Performs the first load. Loads requested by CurrentChanged before the handle exists
        /// return at once, so this is where the initial purchase order appears.
        /// </summary>
        private async void IxrelinOrderSettings_Load(object sender, EventArgs e) {
            await LoadCurrentAsync();
        }

        /// <summary>
        /// Cache entries that faulted are replaced with a fresh fetch, so one failed load doesn't
        /// poison the vendor for the rest of this control's life. Pending and completed tasks are
        /// shared by every later caller.
        /// </summary>
        private Task<VendorLists> GetVendorLists(int vendor) {
            Task<VendorLists> lists;
            if(!vendorLists.TryGetValue(vendor, out lists) || lists.IsFaulted)
                vendorLists[vendor] = lists = LoadVendorListsAsync(vendor);
            return lists;
        }

        /// <summary>
        /// Every query runs in turn on one data context that is disposed when all lists are built.
        /// Accounts become code and name pairs, and contracts use the contract type as the name.
        /// </summary>
        private static async Task<VendorLists> LoadVendorListsAsync(int vendor) {
            using(var dc = new EMDataContext()) {
                var repo = new EMOFDAOrderSettingsRepository(dc);
                return new VendorLists() {
                    Accounts = (await new EMOFDAAccountRepository(dc).GetForVendorAsync(vendor))
                        .Select(a => new EMOFDACode() {
                            Code = a.AccountNumber, Name = a.AccountName
                        }).ToList(),
                    Contracts = (await new EMOFDAContractRepository(dc).GetActiveForVendorAsync(vendor))
                        .Select(c => new EMOFDACode() { Code = c.ContractNumber, Name = c.ContractType })
                        .ToList(),
                    BillTypes = await repo.GetBillTypesAsync(vendor),
                    TransactionTypes = await repo.GetTransactionTypesAsync(vendor),
                    OrderTypes = await repo.GetOrderTypesAsync(vendor),
                    DeliveryContacts = await new EMContactRepository(dc).GetOFDADeliveryContactsWithPhonesAsync()
                };
            }
        }

        /// <summary>
        /// The POID of the purchase order item on the datasource, whether bound as an EM
        /// purchase order or a project PO, or null when no PO is positioned.
        /// </summary>
        private int? CurrentPOID {
            // Two item types can be bound, each with its own ID property; any other item, or no
            // current item, gives null and makes the load stop with the controls disabled.
            get {
                object item = datasource.Current;
                if(item is EMVendorPurchaseOrder po)
                    return po.ID;
                if(item is ProjectPurchaseOrders projectPO)
                    return projectPO.Poid;
                return null;
            }
        }

        private async Task LoadCurrentAsync() {
            // Without a handle the control can't show results. The Load event repeats the call
            // once the handle exists.
            if(!IsHandleCreated)
                return;
            // Capturing the new version before any await lets each later step check whether
            // another load started in the meantime.
            int version = ++loadVersion;
            int? poId = CurrentPOID;
            // Disabling the layout and clearing loaded comes before any early return, so a missing
            // purchase order or missing settings leave an inert, unsavable form instead of the
            // previous order's values.
            layoutControl.Enabled = false;
            loaded = null;
            if(!poId.HasValue)
                return;
            try {
                // The vendor-list fetch is started here so that it runs alongside the settings
                // queries below.
                var vendorListsTask = GetVendorLists(vendorId);
                using(var dc = new EMDataContext()) {
                    var repo = new EMOFDAOrderSettingsRepository(dc);
                    var contactRepo = new EMContactRepository(dc);
                    var settings = await repo.GetAsync(poId.Value);
                    // No stored settings for this purchase order: the form stays disabled.
                    if(settings == null)
                        return;
                    // The customer defaults are keyed by the project's end-user company and the
                    // vendor; they may be null, and Merge handles that.
                    var defaults = await repo.GetCompanyDefaultsAsync(settings.ProjectEndUserID, settings.VendorID);
                    var credits = await repo.GetIxrelinSalesCreditsAsync(settings.ProjectID);
                    var endUser = await contactRepo.GetForSameNamedCompaniesAsync(settings.ProjectEndUserID);
                    // A purchase order without a ship-to company contributes no ship-to contacts.
                    var shipTo = settings.ShipToCompanyID.HasValue
                        ? await contactRepo.GetForSameNamedCompaniesAsync(settings.ShipToCompanyID.Value)
                        : new List<EMContact>();
                    // When the purchase order belongs to another vendor, that vendor's lists are
                    // fetched or taken from the cache.
                    var vendor = settings.VendorID == vendorId
                        ? await vendorListsTask
                        : await GetVendorLists(settings.VendorID);
                    // A newer load started during the awaits, so this load's results are dropped
                    // to keep an older purchase order from overwriting the one now selected.
                    if(version != loadVersion)
                        return;
                    lists = vendor;
                    endUserContacts = endUser;
                    // Vendor delivery contacts, end-user contacts and ship-to contacts are merged,
                    // keeping the first occurrence of each contact ID. For example, a contact that
                    // appears in both the vendor and end-user lists keeps its vendor entry.
                    shipContacts = vendor.DeliveryContacts
                        .Concat(endUser).Concat(shipTo)
                        .GroupBy(c => c.ID).Select(g => g.First()).ToList();
                    loaded = settings;
                    // Merge must run after lists, endUserContacts and shipContacts are assigned,
                    // because its contact helpers look names and phones up in them.
                    ShowSettings(Merge(settings, defaults));
                    gridIxrelinSalesCredits.DataSource = new BindingList<EMIxrelinSalesCredit>(credits);
                    layoutControl.Enabled = true;
                }
            } catch(Exception ex) {
                // Errors from a superseded load are swallowed so that a stale failure doesn't
                // interrupt the user on the newer order.
                if(version == loadVersion)
                    XtraMessageBox.Show(ex.Message, "Ixrelin Order Settings",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Layer the purchase order's values over the customer defaults, and those over
        /// the servicing dealer last saved in the registry.
        /// </summary>
        private EMOFDAOrderSettings Merge(EMOFDAOrderSettings po, EMOFDAOrderSettings defaults) {
            // ShipComplete starts true, so it stays checked unless the defaults or the purchase
            // order hold a value for it.
            var merged = new EMOFDAOrderSettings() {
                ID = po.ID, VendorID = po.VendorID, ProjectID = po.ProjectID,
                ProjectEndUserID = po.ProjectEndUserID, ShipToCompanyID = po.ShipToCompanyID,
                ShipComplete = true, OpportunityNumber = po.OpportunityNumber,
                OkayToGo = po.OkayToGo
            };
            // the registry holds the last used servicing dealer
            string registryDealer = Microsoft.VisualBasic.Interaction.GetSetting(
                "mirevik", "Startup", "KimbalServicingDealerAccount");
            // A registry dealer that the vendor no longer lists is ignored. GetSetting returns an
            // empty string when the key is absent, and that matches no account.
            if(lists.Accounts.Any(a => a.Code == registryDealer))
                merged.OFDAServicingDealer = registryDealer;
            // A registry value that doesn't parse as an integer is skipped. Otherwise the dealer
            // contact and its name, phone and e-mail are taken from the vendor contacts when the
            // ID is found.
            int registryDealerContact;
            if(int.TryParse(Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "Startup",
                    "KimbalServicingDealerContact", "0"), out registryDealerContact))
                SetDealerContact(merged, registryDealerContact);
            // The registry's contact name, phone and e-mail overwrite those the contact lookup
            // just set. They are empty strings when absent, and a later layer replaces them only
            // with non-null values.
            merged.IxrelinDealerContact = Microsoft.VisualBasic.Interaction.GetSetting(
                "mirevik", "Startup", "IxrelinServicingDealerContactName");
            merged.IxrelinDealerContactPhone = Microsoft.VisualBasic.Interaction.GetSetting(
                "mirevik", "Startup", "IxrelinServicingDealerContactPhone");
            merged.IxrelinDealerContactEmail = Microsoft.VisualBasic.Interaction.GetSetting(
                "mirevik", "Startup", "IxrelinServicingDealerContactemail");
            // Each default replaces the current value only when it is non-null, so a null default
            // lets the registry value or the initial value through.
            if(defaults != null) {
                merged.OFDABillAccount = defaults.OFDABillAccount ?? merged.OFDABillAccount;
                merged.OFDAShipAccount = defaults.OFDAShipAccount ?? merged.OFDAShipAccount;
                // This runs before the free-text delivery name and phone further down, so a
                // non-null default name or phone wins over the text derived from the contact.
                SetShipContact(merged, defaults.OFDAShipContact);
                merged.ShipComplete = defaults.ShipComplete ?? merged.ShipComplete;
                merged.OFDAEndUserAccount = defaults.OFDAEndUserAccount ?? merged.OFDAEndUserAccount;
                SetEndUserContact(merged, defaults.OFDAEndUserContactID);
                merged.ContractName = defaults.ContractName ?? merged.ContractName;
                merged.TransactionName = defaults.TransactionName ?? merged.TransactionName;
                merged.BillName = defaults.BillName ?? merged.BillName;
                merged.OrderName = defaults.OrderName ?? merged.OrderName;
                merged.CallBeforeDelivery = defaults.CallBeforeDelivery ?? merged.CallBeforeDelivery;
                merged.OFDAShipServices = defaults.OFDAShipServices ?? merged.OFDAShipServices;
                merged.IxrelinSpecialPackServices = defaults.IxrelinSpecialPackServices ?? merged.IxrelinSpecialPackServices;
                // A default of StandardDelivery also sets the date to today at 08:00; a date saved
                // on the purchase order replaces it later.
                SetDeliveryRequest(merged, defaults.OFDADeliveryRequest);
                merged.IxrelinDeliveryContact = defaults.IxrelinDeliveryContact ?? merged.IxrelinDeliveryContact;
                merged.IxrelinDeliveryContactPhone = defaults.IxrelinDeliveryContactPhone ?? merged.IxrelinDeliveryContactPhone;
                merged.IxrelinDealerContact = defaults.IxrelinDealerContact ?? merged.IxrelinDealerContact;
                merged.IxrelinEndUserContact = defaults.IxrelinEndUserContact ?? merged.IxrelinEndUserContact;
                merged.IxrelinEndUserPhone = defaults.IxrelinEndUserPhone ?? merged.IxrelinEndUserPhone;
                merged.IxrelinPortOfExit = defaults.IxrelinPortOfExit ?? merged.IxrelinPortOfExit;
                merged.OFDAParticipatingDealer = defaults.OFDAParticipatingDealer ?? merged.OFDAParticipatingDealer;
                merged.OFDAReferenceDealer = defaults.OFDAReferenceDealer ?? merged.OFDAReferenceDealer;
                merged.LoadPlanningText = defaults.LoadPlanningText ?? merged.LoadPlanningText;
            }
            // values saved on the purchase order
            merged.OFDABillAccount = po.OFDABillAccount ?? merged.OFDABillAccount;
            merged.ShipComplete = po.ShipComplete ?? merged.ShipComplete;
            merged.OFDAShipAccount = po.OFDAShipAccount ?? merged.OFDAShipAccount;
            SetShipContact(merged, po.OFDAShipContact);
            merged.OFDAServicingDealer = po.OFDAServicingDealer ?? merged.OFDAServicingDealer;
            merged.CallBeforeDelivery = po.CallBeforeDelivery ?? merged.CallBeforeDelivery;
            merged.OFDAParticipatingDealer = po.OFDAParticipatingDealer ?? merged.OFDAParticipatingDealer;
            merged.OFDAReferenceDealer = po.OFDAReferenceDealer ?? merged.OFDAReferenceDealer;
            SetDealerContact(merged, po.OFDAServicingDealerContact);
            merged.OrderName = po.OrderName ?? merged.OrderName;
            merged.ContractName = po.ContractName ?? merged.ContractName;
            // This flag skips the registry layer and keeps a null when neither the purchase order
            // nor the defaults have it.
            merged.SendEndUserWithoutAccount = po.SendEndUserWithoutAccount ?? defaults?.SendEndUserWithoutAccount;
            merged.OFDAEndUserAccount = po.OFDAEndUserAccount ?? merged.OFDAEndUserAccount;
            SetEndUserContact(merged, po.OFDAEndUserContactID);
            merged.TransactionName = po.TransactionName ?? merged.TransactionName;
            merged.BillName = po.BillName ?? merged.BillName;
            SetDeliveryRequest(merged, po.OFDADeliveryRequest);
            // DropShip comes from the purchase order alone. When it is true, the ship account from
            // any layer is dropped, matching what checking the box does in the form.
            merged.DropShip = po.DropShip;
            if(merged.DropShip.GetValueOrDefault())
                merged.OFDAShipAccount = null;
            merged.OFDADeliveryDate = po.OFDADeliveryDate ?? merged.OFDADeliveryDate;
            merged.OFDAShipServices = po.OFDAShipServices ?? merged.OFDAShipServices;
            merged.IxrelinSpecialPackServices = po.IxrelinSpecialPackServices ?? merged.IxrelinSpecialPackServices;
            merged.IxrelinPortOfExit = po.IxrelinPortOfExit ?? merged.IxrelinPortOfExit;
            merged.LoadPlanningText = po.LoadPlanningText ?? merged.LoadPlanningText;
            merged.IxrelinDealerContact = po.IxrelinDealerContact ?? merged.IxrelinDealerContact;
            merged.IxrelinDealerContactPhone = po.IxrelinDealerContactPhone ?? merged.IxrelinDealerContactPhone;
            merged.IxrelinDealerContactEmail = po.IxrelinDealerContactEmail ?? merged.IxrelinDealerContactEmail;
            merged.IxrelinDeliveryContact = po.IxrelinDeliveryContact ?? merged.IxrelinDeliveryContact;
            merged.IxrelinDeliveryContactPhone = po.IxrelinDeliveryContactPhone ?? merged.IxrelinDeliveryContactPhone;
            merged.IxrelinEndUserContact = po.IxrelinEndUserContact ?? merged.IxrelinEndUserContact;
            merged.IxrelinEndUserPhone = po.IxrelinEndUserPhone ?? merged.IxrelinEndUserPhone;
            merged.IxrelinHeaderTagText = po.IxrelinHeaderTagText ?? merged.IxrelinHeaderTagText;
            merged.IxrelinQN = po.IxrelinQN ?? merged.IxrelinQN;
            merged.IxrelinOriginalSalesOrder = po.IxrelinOriginalSalesOrder ?? merged.IxrelinOriginalSalesOrder;
            // A call-before value outside the four listed items, including null, falls back to
            // "0024H", so the combo always shows a valid choice.
            if(cboCallBefore.Properties.Items.GetItem(merged.CallBeforeDelivery ?? "") == null)
                merged.CallBeforeDelivery = "0024H";
            return merged;
        }

        /// <summary>
        /// Contact IDs that are null or unchanged return early, so the name and phone are only
        /// re-derived when the contact actually changes. An ID missing from shipContacts is stored
        /// without any name or phone.
        /// </summary>
        private void SetShipContact(EMOFDAOrderSettings m, int? id) {
            if(!id.HasValue || id == m.OFDAShipContact)
                return;
            m.OFDAShipContact = id;
            var contact = shipContacts.FirstOrDefault(c => c.ID == id);
            if(contact != null) {
                m.IxrelinDeliveryContact = contact.Name;
                m.IxrelinDeliveryContactPhone = ContactPhone(contact);
            }
        }

        /// <summary>
        /// The lookup uses the vendor's delivery contacts, which is why Merge needs lists assigned
        /// first. A missing work e-mail becomes an empty string, unlike the end-user and delivery
        /// helpers, which set no e-mail at all.
        /// </summary>
        private void SetDealerContact(EMOFDAOrderSettings m, int? id) {
            if(!id.HasValue || id == m.OFDAServicingDealerContact)
                return;
            m.OFDAServicingDealerContact = id;
            var contact = lists.DeliveryContacts.FirstOrDefault(c => c.ID == id);
            if(contact != null) {
                m.IxrelinDealerContact = contact.Name;
                m.IxrelinDealerContactPhone = ContactPhone(contact);
                m.IxrelinDealerContactEmail = contact.WorkEmail?.Trim() ?? "";
            }
        }

        private void SetEndUserContact(EMOFDAOrderSettings m, int? id) {
            if(!id.HasValue || id == m.OFDAEndUserContactID)
                return;
            m.OFDAEndUserContactID = id;
            var contact = endUserContacts.FirstOrDefault(c => c.ID == id);
            if(contact != null) {
                m.IxrelinEndUserContact = contact.Name;
                m.IxrelinEndUserPhone = ContactPhone(contact);
            }
        }

        /// <summary>
        /// Only a new request changes the date, and only StandardDelivery sets one; DeliverOn and
        /// DeliverBy leave the date as it was.
        /// </summary>
        private static void SetDeliveryRequest(EMOFDAOrderSettings m, string request) {
            if(request == null || request == m.OFDADeliveryRequest)
                return;
            m.OFDADeliveryRequest = request;
            if(request == "StandardDelivery")
                m.OFDADeliveryDate = StandardDeliveryDate;
        }

        /// <summary>
        /// Today at 08:00 local time, recomputed on every read.
        /// </summary>
        private static DateTime StandardDeliveryDate => DateTime.Today.AddHours(8);

        /// <summary>
        /// A blank personal number falls back to the company's main number plus the extension,
        /// trimmed. For example, a PhoneNumber of "  " with main "555-0100" and Ext "12" gives
        /// "555-0100 12"; with no company and no extension it gives "".
        /// </summary>
        private static string ContactPhone(EMContact contact) =>
            string.IsNullOrEmpty(contact.PhoneNumber?.Trim())
                ? (contact.Company?.MainPhoneNumber + " " + contact.Ext).Trim()
                : contact.PhoneNumber.Trim();

        private void ShowSettings(EMOFDAOrderSettings m) {
            // The finally block resets the flag even if one of the setters throws, so the handlers
            // don't stay muted.
            loading = true;
            try {
                SetCode(cboBillAccount, lists.Accounts, m.OFDABillAccount, true);
                SetCode(cboShipAccount, lists.Accounts, m.OFDAShipAccount, true);
                chkDropShip.Checked = m.DropShip.GetValueOrDefault();
                SetContact(cboDeliveryContact, shipContacts, m.OFDAShipContact);
                txtDeliveryContactName.Text = m.IxrelinDeliveryContact;
                txtDeliveryContactPhone.Text = m.IxrelinDeliveryContactPhone;
                cboDeliveryRequestType.EditValue = m.OFDADeliveryRequest;
                dtRequestedDate.EditValue = m.OFDADeliveryDate;
                cboCallBefore.EditValue = m.CallBeforeDelivery;
                chkShipComplete.Checked = m.ShipComplete.GetValueOrDefault();
                SetServices(cboShipServices, m.OFDAShipServices);
                SetServices(cboPackServices, m.IxrelinSpecialPackServices);
                SetCode(cboContract, lists.Contracts, m.ContractName, true);
                SetCode(cboTransactionType, lists.TransactionTypes, m.TransactionName, false);
                SetCode(cboBillType, lists.BillTypes, m.BillName, false);
                SetCode(cboOrderType, lists.OrderTypes, m.OrderName, false);
                txtQN.Text = m.IxrelinQN;
                txtOriginalSalesOrder.Text = m.IxrelinOriginalSalesOrder;
                // Called explicitly after the QN and original order texts are set; with loading
                // true it only enables or disables those boxes and clears nothing.
                UpdatePartOrReplacement();
                SetCode(cboServicingDealer, lists.Accounts, m.OFDAServicingDealer, true);
                SetContact(cboDealerContact, lists.DeliveryContacts, m.OFDAServicingDealerContact);
                txtDealerContactName.Text = m.IxrelinDealerContact;
                txtDealerContactPhone.Text = m.IxrelinDealerContactPhone;
                txtDealerContactEmail.Text = m.IxrelinDealerContactEmail;
                SetCode(cboEndUserAccount, lists.Accounts, m.OFDAEndUserAccount, true);
                chkSendEndUserWithoutAccount.Checked = m.SendEndUserWithoutAccount.GetValueOrDefault();
                SetContact(cboEndUserContact, endUserContacts, m.OFDAEndUserContactID);
                txtEndUserContactName.Text = m.IxrelinEndUserContact;
                txtEndUserContactPhone.Text = m.IxrelinEndUserPhone;
                SetCode(cboParticipatingDealer, lists.Accounts, m.OFDAParticipatingDealer, true);
                SetCode(cboReferenceDealer, lists.Accounts, m.OFDAReferenceDealer, true);
                txtPortOfExit.Text = m.IxrelinPortOfExit;
                txtHeaderTagText.Text = m.IxrelinHeaderTagText;
                memoLoadPlanning.Text = m.LoadPlanningText;
            } finally {
                loading = false;
            }
        }

        /// <summary>
        /// Free-text lists add a value that isn't listed, so it still shows.
        /// </summary>
        private static void SetCode(LookUpEdit cbo, IEnumerable<EMOFDACode> source,
                string value, bool freeText) {
            // A new list per call keeps typed entries from one purchase order out of the next, and
            // gives CodeLookUp_ProcessNewValue a BindingList to add to.
            var dataSource = new BindingList<EMOFDACode>(source.ToList());
            // A stored value missing from the list is added as a TypedCode so the lookup can still
            // show it; ListedCode will still reject it.
            if(freeText && !string.IsNullOrEmpty(value) && !dataSource.Any(i => i.Code == value))
                dataSource.Add(new TypedCode() { Code = value });
            cbo.Properties.DataSource = dataSource;
            cbo.EditValue = string.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>
        /// The contact lookups have no value member, so EditValue is the contact object itself; a
        /// null or unknown ID leaves the lookup empty.
        /// </summary>
        private static void SetContact(LookUpEdit cbo, List<EMContact> contacts, int? id) {
            cbo.Properties.DataSource = contacts;
            cbo.EditValue = contacts.FirstOrDefault(c => c.ID == id);
        }

        /// <summary>
        /// The values of the fixed checklist items defined in the designer.
        /// </summary>
        private static IEnumerable<string> ServiceItems(CheckedComboBoxEdit cbo) =>
            cbo.Properties.Items.Cast<CheckedListBoxItem>().Select(i => (string)i.Value);

        /// <summary>
        /// Splits a stored comma list, trims each part and drops empties: " Crate,, Double Pack "
        /// gives Crate and Double Pack.
        /// </summary>
        private static List<string> ServiceNames(string value) =>
            (value ?? "").Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToList();

        private static void SetServices(CheckedComboBoxEdit cbo, string value) {
            var names = ServiceNames(value);
            // Only stored names that match a listed item get checked; unknown names are not shown,
            // but ReadServices keeps them.
            var checkedItems = ServiceItems(cbo).Where(names.Contains).ToList();
            cbo.EditValue = checkedItems.Count == 0 ? null : string.Join(", ", checkedItems);
        }

        /// <summary>
        /// Services with no listed checkbox stay as the purchase order saved them.
        /// </summary>
        private static string ReadServices(CheckedComboBoxEdit cbo, string original) {
            // Checked listed items come first in list order, then the stored names that have no
            // checkbox. For example, stored "Crate, Foo" with only Double Pack checked saves as
            // "Double Pack, Foo".
            var items = ServiceItems(cbo).ToList();
            var checkedNames = ServiceNames(cbo.EditValue as string);
            var checkedItems = items.Where(checkedNames.Contains);
            var others = ServiceNames(original).Where(n => !items.Contains(n));
            string value = string.Join(", ", checkedItems.Concat(others));
            // An empty result returns null when the original was null and "" otherwise, so
            // unchecking everything on a never-set field doesn't register as a change.
            return value.Length == 0 ? (original == null ? null : "") : value;
        }

        /// <summary>
        /// Typed text becomes a TypedCode in the lookup's BindingList, or reuses an entry with the
        /// same code, and Handled accepts it as the value. The cast relies on SetCode having set
        /// the data source.
        /// </summary>
        private void CodeLookUp_ProcessNewValue(object sender, ProcessNewValueEventArgs e) {
            string value = (e.DisplayValue as string)?.Trim();
            if(string.IsNullOrEmpty(value))
                return;
            var dataSource = (BindingList<EMOFDACode>)((LookUpEdit)sender).Properties.DataSource;
            var code = dataSource.FirstOrDefault(i => i.Code == value);
            if(code == null)
                dataSource.Add(code = new TypedCode() { Code = value });
            e.DisplayValue = code.DisplayText;
            e.Handled = true;
        }

        /// <summary>
        /// Checking the box clears the ship account; unchecking it doesn't restore the old one.
        /// </summary>
        private void chkDropShip_CheckedChanged(object sender, EventArgs e) {
            if(!loading && chkDropShip.Checked)
                cboShipAccount.EditValue = null;
        }

        /// <summary>
        /// Picking a delivery contact overwrites the typed name and phone, which stay editable
        /// afterwards.
        /// </summary>
        private void cboDeliveryContact_EditValueChanged(object sender, EventArgs e) {
            if(loading || !(cboDeliveryContact.EditValue is EMContact contact))
                return;
            txtDeliveryContactName.Text = contact.Name;
            txtDeliveryContactPhone.Text = ContactPhone(contact);
        }

        /// <summary>
        /// Picking a dealer contact fills the name, phone and e-mail; ReadSettings requires all
        /// three.
        /// </summary>
        private void cboDealerContact_EditValueChanged(object sender, EventArgs e) {
            if(loading || !(cboDealerContact.EditValue is EMContact contact))
                return;
            txtDealerContactName.Text = contact.Name;
            txtDealerContactPhone.Text = ContactPhone(contact);
            txtDealerContactEmail.Text = contact.WorkEmail?.Trim();
        }

        private void cboEndUserContact_EditValueChanged(object sender, EventArgs e) {
            if(loading || !(cboEndUserContact.EditValue is EMContact contact))
                return;
            txtEndUserContactName.Text = contact.Name;
            txtEndUserContactPhone.Text = ContactPhone(contact);
        }

        /// <summary>
        /// Choosing StandardDelivery resets the date to today at 08:00; the other request types
        /// keep whatever date was there.
        /// </summary>
        private void cboDeliveryRequestType_EditValueChanged(object sender, EventArgs e) {
            if(!loading && cboDeliveryRequestType.EditValue as string == "StandardDelivery")
                dtRequestedDate.EditValue = StandardDeliveryDate;
        }

        private void cboOrderType_EditValueChanged(object sender, EventArgs e) =>
            UpdatePartOrReplacement();

        /// <summary>
        /// QN # and original sales order only apply to a part-or-replacement order.
        /// </summary>
        private void UpdatePartOrReplacement() {
            // The QN and original sales order boxes are only enabled for the PartOrReplacement
            // order type. A user switching away clears them, so the save doesn't carry stale
            // values; during loading they are only disabled.
            bool partOrReplacement = cboOrderType.EditValue as string == "PartOrReplacement";
            if(!partOrReplacement && !loading) {
                txtQN.Text = "";
                txtOriginalSalesOrder.Text = "";
            }
            txtQN.Enabled = partOrReplacement;
            txtOriginalSalesOrder.Enabled = partOrReplacement;
        }

        private void txtGridSalesCredit_CustomDisplayText(object sender,
                CustomDisplayTextEventArgs e) {
            // Credits are stored as fractions, so 0.25 displays as 25.00%. A non-double value is
            // read as a percent number, so "25" also shows 25.00%.
            if(e.Value is double decimalValue)
                e.DisplayText = decimalValue.ToString("P2");
            else if(double.TryParse(e.Value?.ToString(), out double stringDecimalValue))
                e.DisplayText = (stringDecimalValue / 100).ToString("P2");
        }

        private void txtGridSalesCredit_FormatEditValue(object sender,
                ConvertEditValueEventArgs e) {
            // For editing, the fraction becomes a percent number rounded to two places: 0.12345
            // becomes 12.35 and 0.25 becomes 25.
            if(e.Value is double decimalValue) {
                e.Value = (Math.Round(decimalValue * 100, 2,
                    MidpointRounding.AwayFromZero)).ToString("0.##");
                e.Handled = true;
            }
        }

        private void txtGridSalesCredit_ParseEditValue(object sender,
                ConvertEditValueEventArgs e) {
            // The percent sign is stripped and the number divided by 100: "12.5%" gives 0.125.
            // Unparsable or empty input becomes null, and Handled is always set.
            string value = e.Value?.ToString().Replace("%", "").Trim();
            e.Value = double.TryParse(value, out double decimalValue)
                ? decimalValue / 100 : (double?)null;
            e.Handled = true;
        }

        /// <summary>
        /// Each PIN or credit edit is written at once for the row's project salesperson,
        /// independent of the Save button; edits to any other column are not saved.
        /// </summary>
        private async void viewIxrelinSalesCredits_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            var row = viewIxrelinSalesCredits.GetRow(e.RowHandle) as EMIxrelinSalesCredit;
            if(row == null)
                return;
            try {
                using(var dc = new EMDataContext()) {
                    var repo = new EMOFDAOrderSettingsRepository(dc);
                    if(e.Column == colIxrelinPIN)
                        await repo.SaveIxrelinPinAsync(row.ProjectSalespersonID, row.IxrelinPIN);
                    else if(e.Column == colSalesCredit)
                        await repo.SaveIxrelinCreditAsync(row.ProjectSalespersonID, row.SalesCredit);
                }
            } catch(Exception ex) {
                XtraMessageBox.Show(ex.Message, "Ixrelin Order Settings",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e) {
            // Save does nothing with no loaded settings or while a save is running.
            if(loaded == null || saving)
                return;
            saving = true;
            // The version is captured so a reload during the awaits below can be detected before
            // loaded is replaced.
            int version = loadVersion;
            Cursor = Cursors.WaitCursor;
            try {
                // The form is read into a copy, so a failed check leaves loaded as it was and the
                // next compare stays accurate.
                var edited = Copy(loaded);
                string error = ReadSettings(edited);
                if(error != null) {
                    XtraMessageBox.Show(error, "Missing Data",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A failed check also withdraws okay-to-go when the order had it, since the
                    // visible values no longer pass.
                    await ClearOkayToGoAsync(version);
                    return;
                }
                // OkayToGo is set before the comparison, so turning it on counts as a change.
                edited.OkayToGo = true;
                // Only the properties whose values differ between loaded and edited are passed to
                // SaveAsync.
                var changed = SettingProperties
                    .Where(p => !object.Equals(p.GetValue(loaded), p.GetValue(edited)))
                    .Select(p => p.Name).ToList();
                using(var dc = new EMDataContext()) {
                    var repo = new EMOFDAOrderSettingsRepository(dc);
                    await repo.SaveAsync(edited, changed);
                    // The box starts checked in the designer, so by default every save also
                    // updates the customer defaults.
                    if(chkSaveAsDefault.Checked)
                        await repo.SaveCompanyDefaultsAsync(edited);
                }
                SetHostOkayToGo(edited.ID, true);
                // If the user moved to another purchase order meanwhile, the newer load keeps its
                // own loaded value.
                if(version == loadVersion)
                    loaded = edited;
                ShowSaved();
                saveCallback?.Invoke();
            } catch(Exception ex) {
                XtraMessageBox.Show(ex.Message, "Ixrelin Order Settings",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                Cursor = Cursors.Default;
                saving = false;
            }
        }

        /// <summary>
        /// A purchase order that was okay to go but fails the check is saved as not okay
        /// to go right away.
        /// </summary>
        private async Task ClearOkayToGoAsync(int version) {
            // Nothing is written when the order was not okay to go.
            if(!loaded.OkayToGo)
                return;
            var edited = Copy(loaded);
            edited.OkayToGo = false;
            // Only the OkayToGo property is passed as changed, so no other field is written here.
            using(var dc = new EMDataContext())
                await new EMOFDAOrderSettingsRepository(dc).SaveAsync(
                    edited, new[] { "OkayToGo" });
            SetHostOkayToGo(edited.ID, false);
            if(version == loadVersion)
                loaded = edited;
            saveCallback?.Invoke();
        }

        /// <summary>
        /// Mirror the okay-to-go flag onto the purchase order in the datasource, so the order
        /// form and the cached project item agree without a reload.
        /// </summary>
        private void SetHostOkayToGo(int poId, bool okayToGo) {
            // The flag is only mirrored when the current item is still the saved purchase order;
            // ProjectPurchaseOrders stores it as a short, 1 or 0.
            object item = datasource.Current;
            switch(item) {
                case EMVendorPurchaseOrder po when po.ID == poId:
                    po.OkayToGo = okayToGo;
                    break;
                case ProjectPurchaseOrders projectPO when projectPO.Poid == poId:
                    projectPO.OkayToGo = (short)(okayToGo ? 1 : 0);
                    break;
            }
        }

        /// <summary>
        /// Fill the editable copy from the controls and check the required Ixrelin fields.
        /// Returns the error message describing the first missing field, or null.
        /// </summary>
        private string ReadSettings(EMOFDAOrderSettings s) {
            // The servicing dealer must be listed, not typed, and the dealer contact name, e-mail
            // and phone must be non-blank; this is the first check.
            string dealerAccount = ListedCode(cboServicingDealer);
            if(dealerAccount == null || IsBlank(txtDealerContactName) ||
                    IsBlank(txtDealerContactEmail) || IsBlank(txtDealerContactPhone))
                return "Servicing Dealer is required along with the Dealer Contact, including e-mail address.";
            // The dealer values go to the registry once this check passes, even when a later check
            // fails; Merge reads them back for later orders.
            Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "KimbalServicingDealerAccount", dealerAccount);
            if(cboDealerContact.EditValue is EMContact savedDealerContact)
                Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "KimbalServicingDealerContact", savedDealerContact.ID.ToString());
            Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "IxrelinServicingDealerContactName", txtDealerContactName.Text.Trim());
            Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "IxrelinServicingDealerContactPhone", txtDealerContactPhone.Text.Trim());
            Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "IxrelinServicingDealerContactemail", txtDealerContactEmail.Text.Trim());
            string billAccount = Code(cboBillAccount);
            string endUserAccount = Code(cboEndUserAccount);
            // The bill account may be empty only when an end-user account is set or the
            // without-account box is checked.
            if(billAccount == null && endUserAccount == null && !chkSendEndUserWithoutAccount.Checked)
                return "Bill To Account is Required";
            s.OFDABillAccount = billAccount;
            s.ShipComplete = chkShipComplete.Checked;
            string shipAccount = Code(cboShipAccount);
            // A listed ship account wins. Otherwise drop ship clears the account, a typed value is
            // accepted, and an empty one is an error.
            if(ListedCode(cboShipAccount) != null)
                s.OFDAShipAccount = shipAccount;
            else if(chkDropShip.Checked)
                s.OFDAShipAccount = null;
            else if(shipAccount == null)
                return "Ship To Account is Required";
            else
                s.OFDAShipAccount = shipAccount;
            // With no contact picked, the loaded contact ID is kept, and the typed name and phone
            // must both be present.
            if(cboDeliveryContact.EditValue is EMContact shipContact)
                s.OFDAShipContact = shipContact.ID;
            else if(IsBlank(txtDeliveryContactName) || IsBlank(txtDeliveryContactPhone))
                return "Shipping Contact Name and Phone are Required";
            // EditText keeps an unset field null when left blank; see EditText.
            s.IxrelinDeliveryContact = EditText(txtDeliveryContactName, s.IxrelinDeliveryContact);
            s.IxrelinDeliveryContactPhone = EditText(txtDeliveryContactPhone, s.IxrelinDeliveryContactPhone);
            s.OFDAServicingDealer = dealerAccount;
            // With no dealer contact picked, the loaded contact ID is kept.
            if(cboDealerContact.EditValue is EMContact dealerContact)
                s.OFDAServicingDealerContact = dealerContact.ID;
            s.IxrelinDealerContact = EditText(txtDealerContactName, s.IxrelinDealerContact);
            s.IxrelinDealerContactPhone = EditText(txtDealerContactPhone, s.IxrelinDealerContactPhone);
            s.IxrelinDealerContactEmail = EditText(txtDealerContactEmail, s.IxrelinDealerContactEmail);
            // The end-user account is assigned unless the without-account box is checked and a
            // typed, unlisted account is present. For example, checked with a typed "X1" keeps the
            // loaded value, and an empty account assigns null.
            if(!(chkSendEndUserWithoutAccount.Checked && ListedCode(cboEndUserAccount) == null) ||
                    endUserAccount == null)
                s.OFDAEndUserAccount = endUserAccount;
            // An empty call-before combo keeps the loaded value.
            s.CallBeforeDelivery = cboCallBefore.EditValue as string ?? s.CallBeforeDelivery;
            // Unlike the other contacts, no pick clears the end-user contact ID.
            s.OFDAEndUserContactID = (cboEndUserContact.EditValue as EMContact)?.ID;
            s.IxrelinEndUserContact = EditText(txtEndUserContactName, s.IxrelinEndUserContact);
            s.IxrelinEndUserPhone = EditText(txtEndUserContactPhone, s.IxrelinEndUserPhone);
            s.ContractName = Code(cboContract);
            // These three types must come from the vendor's list.
            s.TransactionName = ListedCode(cboTransactionType);
            if(s.TransactionName == null)
                return "Transaction Type is Required";
            s.BillName = ListedCode(cboBillType);
            if(s.BillName == null)
                return "Bill Type is Required";
            s.OrderName = ListedCode(cboOrderType);
            if(s.OrderName == null)
                return "Order Type is Required";
            string deliveryRequest = cboDeliveryRequestType.EditValue as string;
            // The request type must be one of the three combo items.
            if(deliveryRequest == null || cboDeliveryRequestType.Properties.Items.GetItem(deliveryRequest) == null)
                return "Delivery Request Type is Required";
            s.OFDADeliveryRequest = deliveryRequest;
            s.OFDAShipServices = ReadServices(cboShipServices, s.OFDAShipServices);
            s.IxrelinHeaderTagText = EditText(txtHeaderTagText, s.IxrelinHeaderTagText);
            s.IxrelinSpecialPackServices = ReadServices(cboPackServices, s.IxrelinSpecialPackServices);
            s.IxrelinPortOfExit = EditText(txtPortOfExit, s.IxrelinPortOfExit);
            s.IxrelinQN = EditText(txtQN, s.IxrelinQN);
            s.IxrelinOriginalSalesOrder = EditText(txtOriginalSalesOrder, s.IxrelinOriginalSalesOrder);
            s.OFDAParticipatingDealer = Code(cboParticipatingDealer);
            s.OFDAReferenceDealer = Code(cboReferenceDealer);
            s.LoadPlanningText = EditText(memoLoadPlanning, s.LoadPlanningText);
            s.SendEndUserWithoutAccount = chkSendEndUserWithoutAccount.Checked;
            s.DropShip = chkDropShip.Checked;
            // The date check comes last, so any other missing field is reported first.
            if(!(dtRequestedDate.EditValue is DateTime requestedDate))
                return "Delivery Date is required";
            s.OFDADeliveryDate = requestedDate;
            return null;
        }

        /// <summary>
        /// Trimmed text of the lookup's value, or null when empty.
        /// </summary>
        private static string Code(LookUpEdit cbo) {
            string value = (cbo.EditValue as string)?.Trim();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>
        /// A code is valid when it is in the vendor's managed list and wasn't just typed in.
        /// </summary>
        private static string ListedCode(LookUpEdit cbo) {
            // A TypedCode entry with the same code doesn't count, so typing a code that also
            // exists in the list still needs the listed entry to match.
            string code = Code(cbo);
            return code != null && ((IEnumerable<EMOFDACode>)(cbo.Properties.DataSource))
                .Any(i => i.Code == code && !(i is TypedCode)) ? code : null;
        }

        private static bool IsBlank(BaseEdit edit) => string.IsNullOrWhiteSpace(edit.Text);

        /// <summary>
        /// Blank text returns "" when the original had a value and null when it was null. For
        /// example, a never-set header tag left blank stays null, so it isn't reported as changed.
        /// </summary>
        private static string EditText(BaseEdit edit, string original) {
            string trimmed = edit.Text?.Trim();
            return string.IsNullOrEmpty(trimmed) ? (original == null ? null : "") : trimmed;
        }

        /// <summary>
        /// Every writable public property is copied, including inherited ones, except POID.
        /// </summary>
        private static EMOFDAOrderSettings Copy(EMOFDAOrderSettings source) {
            var copy = new EMOFDAOrderSettings();
            foreach(var property in typeof(EMOFDAOrderSettings).GetProperties()
                    .Where(p => p.CanWrite && p.Name != "POID"))
                property.SetValue(copy, property.GetValue(source));
            return copy;
        }

        private void ShowSaved() {
            // Stopping before showing restarts the interval, so repeated saves keep the panel up
            // for a full interval after the last one.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private void saveTimer_Tick(object sender, EventArgs e) {
            // The timer stops after one tick, so each ShowSaved hides the panel once.
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }
    }
}
