/*
 * Edits a project purchase order's GlobalFG ordering options in a data layout bound to a
 * caller-supplied BindingSource, and saves them through an EF Core context. Each time the binding
 * source moves to another record, the control disposes its context, opens a new one and attaches
 * that record, so edits made through the bound editors are tracked. It also points the sales
 * credit lookup at that record's project salespeople. On load, contracts, delivery contacts and
 * companies are fetched in parallel to fill the lookups while a progress panel covers the form.
 * Saving sets OkayToGo from validation, commits the context, then runs the caller's callback.
 */
namespace mirevik.Integrations.OFDA.GlobalFG
{
    using DevExpress.Utils.Animation;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraLayout;
    using DevExpress.XtraWaitForm;

    using jalvoTec;

    using Microsoft.EntityFrameworkCore;

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class GlobalFGOrderSettings : XtraUserControl
    {
        /// <summary>
        /// The caller's hook, run after SaveChanges returns; it may be null because it is invoked
        /// with the null-conditional operator.
        /// </summary>
        private readonly Action saveCallback;
        /// <summary>
        /// Limits the contract lookup to active Ofdacontracts whose VendorId equals this value.
        /// </summary>
        private readonly int webServiceVendorId;

        /// <summary>
        /// Holds one context per current record. It is replaced on each CurrentChanged and disposed
        /// with the control. It stays null until the binding source first raises CurrentChanged,
        /// and SaveButton_Click relies on it having been set.
        /// </summary>
        private EMDataContext? context;

        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem ItemForMarkFor;
        private LayoutControlItem ItemForCompanyId;
        private LayoutControlItem ItemForSpecialInstructions;
        private LayoutControlItem ItemForContractName;
        private LayoutControlGroup layoutControlGroup2;
        private CheckEdit ShipCompleteCheckEdit;
        private LayoutControlItem ItemForShipComplete;
        private MemoEdit MarkForMemoEdit;
        private MemoEdit SpecialInstructionsMemoEdit;
        private ComboBoxEdit BillNameComboBoxEdit;
        private LayoutControlItem ItemForBillName;
        private ComboBoxEdit OfdadeliveryRequestComboBoxEdit;
        private LayoutControlItem ItemForOfdadeliveryRequest;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem ItemForOfdadealerOrderContact;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForOfdadeliveryApptContactId;
        private LayoutControlItem ItemForOfdadeliverySiteContactId;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit ContractNameLookUpEdit;
        private LookUpEdit OfdadealerOrderContactLookUpEdit;
        private LookUpEdit OfdadeliveryApptContactIdLookUpEdit;
        private LookUpEdit OfdadeliverySiteContactIdLookUpEdit;
        private LookUpEdit CompanyIdLookUpEdit;
        private CheckEdit AppointmentCheckEdit;
        private CheckEdit ProofOfDeliveryCheckEdit;
        private CheckEdit ExportPapersCheckEdit;
        private CheckEdit DriverAssistCheckEdit;
        private CheckEdit RampRequestedCheckEdit;
        private CheckEdit InsideDeliveryCheckEdit;
        private LayoutControlItem ItemForAppointment;
        private LayoutControlItem ItemForProofOfDelivery;
        private LayoutControlItem ItemForExportPapers;
        private LayoutControlItem ItemForDriverAssist;
        private LayoutControlItem ItemForRampRequested;
        private LayoutControlItem ItemForInsideDelivery;
        private EmptySpaceItem emptySpaceItem1;
        private LookUpEdit SalesCreditCodeLookUpEdit;
        private LayoutControlItem ItemForSalesCreditCode;
        private SimpleButton SaveButton;
        private LayoutControlItem layoutControlItem1;
        private DXValidationProvider dxValidationProvider1;
        private IContainer components = null;

        public GlobalFGOrderSettings(BindingSource datasource, Action saveCallback, int webServiceVendorId)
        {
            this.InitializeComponent();
            datasource.CurrentChanged += (sender, e) =>
                {
                    // Disposing before replacing drops the previous record's tracking, so a later
                    // save commits only the newly current order.
                    this.context?.Dispose();
                    this.context = new EMDataContext();
                    // Reads the record through dataLayoutControl1.DataSource, which is the same
                    // binding source assigned below. Attach starts tracking it as unchanged, and
                    // SaveChanges later detects edits made through the bound editors.
                    this.context.Attach((this.dataLayoutControl1.DataSource as BindingSource).Current as ProjectPurchaseOrders);
                };

            // The designer-generated Dispose does not touch the context, so it is released here.
            this.Disposed += (sender, e) => this.context?.Dispose();

            this.dataLayoutControl1.DataSource = datasource;
            this.saveCallback = saveCallback;
            this.webServiceVendorId = webServiceVendorId;

            this.ShipCompleteCheckEdit.QueryCheckStateByValue += (sender, e) =>
                {
                    // The stored value is a nullable short. 1 maps to checked; 0, null or any
                    // other value maps to unchecked. Setting Handled stops the editor from
                    // applying its own value mapping.
                    e.CheckState = e.Value as short? == 1 ? CheckState.Checked : CheckState.Unchecked;
                    e.Handled = true;

                    // Workaround to fix the obscured text box
                    if (this.ShipCompleteCheckEdit.Focused)
                    {
                        this.MarkForMemoEdit.Focus();
                        this.ShipCompleteCheckEdit.Focus();
                    }
                };

            // This is registered after the context handler, so on each record change the context
            // is replaced first and then the lookup is re-pointed. It assumes Current is a
            // ProjectPurchaseOrders whose Project is loaded.
            datasource.CurrentChanged += (sender, e) => this.SalesCreditCodeLookUpEdit.Properties.DataSource =
                (datasource.Current as ProjectPurchaseOrders).Project.SalesPeople;

            // Display and value both use GlobalFGKeyCode, so the stored sales credit code is the
            // same text the user picks.
            this.SalesCreditCodeLookUpEdit.Properties.DisplayMember = "GlobalFGKeyCode";
            this.SalesCreditCodeLookUpEdit.Properties.ValueMember = "GlobalFGKeyCode";
        }

        private async void GlobalFGOrderSettings_Load(object sender, EventArgs e)
        {
            // The layout stays hidden until the lookup lists are filled, so no editor is shown
            // with an empty list.
            this.dataLayoutControl1.Visible = false;

            using var loadingIndicator = new ProgressPanel
            {
                WaitAnimationType = WaitingAnimatorType.Line,
                RingAnimationDiameter = 60,
                ShowCaption = false,
                ShowDescription = false,
                ContentAlignment = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            };

            this.Controls.Add(loadingIndicator);
            loadingIndicator.Show();

            // Each query gets its own context because one EF Core DbContext cannot run concurrent
            // operations. AsNoTracking fits because these are read-only lookup sources. All three
            // contexts are disposed when the method ends, after the await.
            using var ctx1 = new EMDataContext();
            var contracts = ctx1.Ofdacontracts.AsNoTracking()
                .Where(contract => contract.VendorId == this.webServiceVendorId && contract.Active == 1)
                .ToArrayAsync();

            using var ctx2 = new EMDataContext();
            var contacts = ctx2.Contacts.AsNoTracking()
                .Where(contact => contact.OfdadeliveryContact == 1 && contact.Deleted == 0)
                .ToArrayAsync();

            using var ctx3 = new EMDataContext();
            var companies = ctx3.Companies.AsNoTracking()
                .Where(company => company.Deleted == 0)
                .ToArrayAsync();

            // Reading Result after this await does not block. If any query throws, the remaining
            // steps are skipped, including removing the panel and showing the layout.
            await Task.WhenAll(contracts, contacts, companies);

            this.ContractNameLookUpEdit.Properties.DataSource = contracts.Result;
            this.ContractNameLookUpEdit.Properties.DisplayMember = "OfdacontractType";
            this.ContractNameLookUpEdit.Properties.ValueMember = "OfdacontractNum";

            // The three contact lookups share one array of undeleted delivery contacts. Each
            // displays ContactName and stores ContactId.
            this.OfdadealerOrderContactLookUpEdit.Properties.DataSource = this.OfdadeliveryApptContactIdLookUpEdit.Properties.DataSource =
                this.OfdadeliverySiteContactIdLookUpEdit.Properties.DataSource = contacts.Result;

            this.OfdadealerOrderContactLookUpEdit.Properties.DisplayMember = this.OfdadeliveryApptContactIdLookUpEdit.Properties.DisplayMember =
                this.OfdadeliverySiteContactIdLookUpEdit.Properties.DisplayMember = "ContactName";

            this.OfdadealerOrderContactLookUpEdit.Properties.ValueMember = this.OfdadeliveryApptContactIdLookUpEdit.Properties.ValueMember =
                this.OfdadeliverySiteContactIdLookUpEdit.Properties.ValueMember = "ContactId";

            this.CompanyIdLookUpEdit.Properties.DataSource = companies.Result;
            this.CompanyIdLookUpEdit.Properties.DisplayMember = "CompanyName";
            this.CompanyIdLookUpEdit.Properties.ValueMember = "CompanyId";

            // This reverses the setup above: the panel goes away and the populated layout is
            // shown.
            this.Controls.Remove(loadingIndicator);
            loadingIndicator.Hide();
            this.dataLayoutControl1.Visible = true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.Parent.Cursor = Cursors.WaitCursor;

            var bindingSource = this.dataLayoutControl1.DataSource as BindingSource;
            var current = bindingSource.Current as ProjectPurchaseOrders;
            // Validation does not block saving. If every rule passes, OkayToGo becomes 1; if any
            // fails, it becomes 0, and the record is saved either way.
            current.OkayToGo = (short?)(this.dxValidationProvider1.Validate() ? 1 : 0);

            // This commits only what this.context tracks, which is the attached current order.
            this.context.SaveChanges();
            this.Parent.Cursor = Cursors.Default;

            // The callback runs after the cursor is restored.
            this.saveCallback?.Invoke();
        }

        /// <summary>
        /// Releases the designer's components; the context is released by the Disposed handler from
        /// the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
