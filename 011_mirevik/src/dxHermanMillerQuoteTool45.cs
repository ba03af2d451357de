/*
 * Windows form that sends the current project's quote to a manufacturer for pricing. On load it
 * finds the OFDAService whose corporate division matches the project's, warns and disables
 * submission if there is none or the division lacks a sold-to company, then fills the contract
 * list and restores the settings of the last submission for this quote or project. Submitting
 * builds an EMWebServiceQuote from the form, has the service turn it into XML, sends that by SOAP
 * or REST depending on the manufacturer string, and records each attempt, failed or not, in the
 * web service history. Two edit-value handlers keep the discount option and requested date in step
 * with bill type and order type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Integrations.OFDA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Designer-built layout plus the load, submit and field-change handlers; the manufacturer,
    /// quote and project are fixed at construction and the service is resolved later in Load.
    /// </summary>
    [DesignerGenerated()]
    public class dxHermanMillerQuoteTool45 : DevExpress.XtraEditors.XtraForm
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout; the loading bar and the end-customer discount option start hidden
        /// (Visibility Never) and are shown later by the submit and bill type handlers.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            LayoutControl1 = new LayoutControl();
            loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            chkIgnoreAll = new DevExpress.XtraEditors.CheckEdit();
            cboBillType = new DevExpress.XtraEditors.ComboBoxEdit();
            btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            dtRequestedDate = new DevExpress.XtraEditors.DateEdit();
            chkCalcCubes = new DevExpress.XtraEditors.CheckEdit();
            cboOrderType = new DevExpress.XtraEditors.LookUpEdit();
            cboContract = new DevExpress.XtraEditors.LookUpEdit();
            chkDoNotApplyCustomerPrice = new DevExpress.XtraEditors.CheckEdit();
            LayoutControlGroup1 = new LayoutControlGroup();
            layoutItemContract = new LayoutControlItem();
            layoutItemOrderType = new LayoutControlItem();
            layoutItemCalcCubes = new LayoutControlItem();
            emptySpaceOptionsLeft = new EmptySpaceItem();
            emptySpaceOptionsRight = new EmptySpaceItem();
            emptySpaceSubmit = new EmptySpaceItem();
            layoutItemSubmit = new LayoutControlItem();
            layoutItemBillType = new LayoutControlItem();
            layoutItemRequestedDate = new LayoutControlItem();
            emptySpaceRequestedDate = new EmptySpaceItem();
            layoutItemDoNotApplyCustomerPrice = new LayoutControlItem();
            layoutItemIgnoreAll = new LayoutControlItem();
            layoutItemLoadingBar = new LayoutControlItem();
            BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)loadingBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIgnoreAll.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtRequestedDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtRequestedDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCalcCubes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContract.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDoNotApplyCustomerPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContract).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCalcCubes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceOptionsLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceOptionsRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceSubmit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubmit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRequestedDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceRequestedDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDoNotApplyCustomerPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemIgnoreAll).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLoadingBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BehaviorManager1).BeginInit();
            SuspendLayout();
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(loadingBar);
            LayoutControl1.Controls.Add(chkIgnoreAll);
            LayoutControl1.Controls.Add(cboBillType);
            LayoutControl1.Controls.Add(btnSubmit);
            LayoutControl1.Controls.Add(dtRequestedDate);
            LayoutControl1.Controls.Add(chkCalcCubes);
            LayoutControl1.Controls.Add(cboOrderType);
            LayoutControl1.Controls.Add(cboContract);
            LayoutControl1.Controls.Add(chkDoNotApplyCustomerPrice);
            LayoutControl1.Dock = DockStyle.Fill;
            LayoutControl1.Location = new Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(2512, 47, 450, 400);
            LayoutControl1.OptionsView.AllowExpandAnimation = DevExpress.Utils.DefaultBoolean.True;
            LayoutControl1.Root = LayoutControlGroup1;
            LayoutControl1.Size = new Size(335, 294);
            LayoutControl1.TabIndex = 0;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // loadingBar
            // 
            loadingBar.EditValue = "Sending Quote...";
            loadingBar.Location = new Point(7, 265);
            loadingBar.Name = "loadingBar";
            loadingBar.Properties.ShowTitle = true;
            loadingBar.Size = new Size(321, 24);
            loadingBar.StyleController = LayoutControl1;
            loadingBar.TabIndex = 13;
            // 
            // chkIgnoreAll
            // 
            chkIgnoreAll.Location = new Point(90, 200);
            chkIgnoreAll.Name = "chkIgnoreAll";
            chkIgnoreAll.Properties.Caption = "Ignore All Pricing";
            chkIgnoreAll.Size = new Size(228, 25);
            chkIgnoreAll.StyleController = LayoutControl1;
            chkIgnoreAll.TabIndex = 12;
            // 
            // cboBillType
            // 
            cboBillType.Location = new Point(99, 42);
            cboBillType.Name = "cboBillType";
            cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBillType.Properties.DropDownRows = 3;
            cboBillType.Properties.Items.AddRange(new object[] { "Dealer", "Direct" });
            cboBillType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboBillType.Size = new Size(227, 26);
            cboBillType.StyleController = LayoutControl1;
            cboBillType.TabIndex = 10;
            cboBillType.EditValueChanged += CboBillType_EditValueChanged;
            // 
            // btnSubmit
            // 
            btnSubmit.Location = new Point(221, 229);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(107, 32);
            btnSubmit.StyleController = LayoutControl1;
            btnSubmit.TabIndex = 9;
            btnSubmit.Text = "Submit Quote";
            btnSubmit.Click += btnSubmit_Click;
            // 
            // dtRequestedDate
            // 
            dtRequestedDate.EditValue = null;
            dtRequestedDate.Location = new Point(99, 110);
            dtRequestedDate.Name = "dtRequestedDate";
            dtRequestedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtRequestedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtRequestedDate.Size = new Size(128, 26);
            dtRequestedDate.StyleController = LayoutControl1;
            dtRequestedDate.TabIndex = 8;
            // 
            // chkCalcCubes
            // 
            chkCalcCubes.Location = new Point(90, 142);
            chkCalcCubes.Name = "chkCalcCubes";
            chkCalcCubes.Properties.Caption = "Calculate Weight and Cubes";
            chkCalcCubes.Size = new Size(228, 25);
            chkCalcCubes.StyleController = LayoutControl1;
            chkCalcCubes.TabIndex = 7;
            // 
            // cboOrderType
            // 
            cboOrderType.Location = new Point(99, 76);
            cboOrderType.Name = "cboOrderType";
            cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboOrderType.Properties.NullText = "";
            cboOrderType.Properties.ShowHeader = false;
            cboOrderType.Size = new Size(227, 26);
            cboOrderType.StyleController = LayoutControl1;
            cboOrderType.TabIndex = 6;
            cboOrderType.EditValueChanged += CboOrderType_EditValueChanged;
            // 
            // cboContract
            // 
            cboContract.Location = new Point(99, 8);
            cboContract.Name = "cboContract";
            cboContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboContract.Properties.NullText = "";
            cboContract.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboContract.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            cboContract.Properties.ShowHeader = false;
            cboContract.Properties.TextEditStyle = TextEditStyles.Standard;
            cboContract.Size = new Size(227, 26);
            cboContract.StyleController = LayoutControl1;
            cboContract.TabIndex = 4;
            // 
            // chkDoNotApplyCustomerPrice
            // 
            chkDoNotApplyCustomerPrice.Location = new Point(90, 171);
            chkDoNotApplyCustomerPrice.Name = "chkDoNotApplyCustomerPrice";
            chkDoNotApplyCustomerPrice.Properties.Caption = "Do Not Apply End Cust Disc";
            chkDoNotApplyCustomerPrice.Size = new Size(228, 25);
            chkDoNotApplyCustomerPrice.StyleController = LayoutControl1;
            chkDoNotApplyCustomerPrice.TabIndex = 11;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutItemContract, layoutItemOrderType, layoutItemCalcCubes, emptySpaceOptionsLeft, emptySpaceOptionsRight, emptySpaceSubmit, layoutItemSubmit, layoutItemBillType, layoutItemRequestedDate, emptySpaceRequestedDate, layoutItemDoNotApplyCustomerPrice, layoutItemIgnoreAll, layoutItemLoadingBar });
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 3);
            LayoutControlGroup1.Size = new Size(335, 294);
            LayoutControlGroup1.TextVisible = false;
            // 
            // layoutItemContract
            // 
            layoutItemContract.Control = cboContract;
            layoutItemContract.CustomizationFormText = "Pricing Contract";
            layoutItemContract.Location = new Point(0, 0);
            layoutItemContract.Name = "layoutItemContract";
            layoutItemContract.Size = new Size(325, 34);
            layoutItemContract.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutItemContract.Text = "Pricing Contract *";
            layoutItemContract.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemContract.TextSize = new Size(85, 13);
            layoutItemContract.TextToControlDistance = 5;
            // 
            // layoutItemOrderType
            // 
            layoutItemOrderType.Control = cboOrderType;
            layoutItemOrderType.CustomizationFormText = "Order Type";
            layoutItemOrderType.Location = new Point(0, 68);
            layoutItemOrderType.Name = "layoutItemOrderType";
            layoutItemOrderType.Size = new Size(325, 34);
            layoutItemOrderType.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutItemOrderType.Text = "Order Type *";
            layoutItemOrderType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemOrderType.TextSize = new Size(85, 13);
            layoutItemOrderType.TextToControlDistance = 5;
            // 
            // layoutItemCalcCubes
            // 
            layoutItemCalcCubes.Control = chkCalcCubes;
            layoutItemCalcCubes.Location = new Point(83, 136);
            layoutItemCalcCubes.Name = "layoutItemCalcCubes";
            layoutItemCalcCubes.Size = new Size(232, 29);
            layoutItemCalcCubes.TextSize = new Size(0, 0);
            layoutItemCalcCubes.TextVisible = false;
            // 
            // emptySpaceOptionsLeft
            // 
            emptySpaceOptionsLeft.AllowHotTrack = false;
            emptySpaceOptionsLeft.Location = new Point(0, 136);
            emptySpaceOptionsLeft.Name = "emptySpaceOptionsLeft";
            emptySpaceOptionsLeft.Size = new Size(83, 87);
            emptySpaceOptionsLeft.TextSize = new Size(0, 0);
            // 
            // emptySpaceOptionsRight
            // 
            emptySpaceOptionsRight.AllowHotTrack = false;
            emptySpaceOptionsRight.Location = new Point(315, 136);
            emptySpaceOptionsRight.Name = "emptySpaceOptionsRight";
            emptySpaceOptionsRight.Size = new Size(10, 87);
            emptySpaceOptionsRight.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            emptySpaceOptionsRight.TextSize = new Size(0, 0);
            // 
            // emptySpaceSubmit
            // 
            emptySpaceSubmit.AllowHotTrack = false;
            emptySpaceSubmit.Location = new Point(0, 223);
            emptySpaceSubmit.Name = "emptySpaceSubmit";
            emptySpaceSubmit.Size = new Size(214, 36);
            emptySpaceSubmit.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            emptySpaceSubmit.TextSize = new Size(0, 0);
            // 
            // layoutItemSubmit
            // 
            layoutItemSubmit.Control = btnSubmit;
            layoutItemSubmit.Location = new Point(214, 223);
            layoutItemSubmit.Name = "layoutItemSubmit";
            layoutItemSubmit.Size = new Size(111, 36);
            layoutItemSubmit.TextSize = new Size(0, 0);
            layoutItemSubmit.TextVisible = false;
            // 
            // layoutItemBillType
            // 
            layoutItemBillType.Control = cboBillType;
            layoutItemBillType.Location = new Point(0, 34);
            layoutItemBillType.Name = "layoutItemBillType";
            layoutItemBillType.Size = new Size(325, 34);
            layoutItemBillType.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutItemBillType.Text = "Bill Type *";
            layoutItemBillType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemBillType.TextSize = new Size(85, 13);
            layoutItemBillType.TextToControlDistance = 5;
            // 
            // layoutItemRequestedDate
            // 
            layoutItemRequestedDate.Control = dtRequestedDate;
            layoutItemRequestedDate.Location = new Point(0, 102);
            layoutItemRequestedDate.Name = "layoutItemRequestedDate";
            layoutItemRequestedDate.Size = new Size(226, 34);
            layoutItemRequestedDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutItemRequestedDate.Text = "Requested Date *";
            layoutItemRequestedDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemRequestedDate.TextSize = new Size(85, 13);
            layoutItemRequestedDate.TextToControlDistance = 5;
            // 
            // emptySpaceRequestedDate
            // 
            emptySpaceRequestedDate.AllowHotTrack = false;
            emptySpaceRequestedDate.Location = new Point(226, 102);
            emptySpaceRequestedDate.Name = "emptySpaceRequestedDate";
            emptySpaceRequestedDate.Size = new Size(99, 34);
            emptySpaceRequestedDate.TextSize = new Size(0, 0);
            // 
            // layoutItemDoNotApplyCustomerPrice
            // 
            layoutItemDoNotApplyCustomerPrice.Control = chkDoNotApplyCustomerPrice;
            layoutItemDoNotApplyCustomerPrice.Location = new Point(83, 165);
            layoutItemDoNotApplyCustomerPrice.Name = "layoutItemDoNotApplyCustomerPrice";
            layoutItemDoNotApplyCustomerPrice.Size = new Size(232, 29);
            layoutItemDoNotApplyCustomerPrice.TextSize = new Size(0, 0);
            layoutItemDoNotApplyCustomerPrice.TextVisible = false;
            layoutItemDoNotApplyCustomerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemIgnoreAll
            // 
            layoutItemIgnoreAll.Control = chkIgnoreAll;
            layoutItemIgnoreAll.Location = new Point(83, 194);
            layoutItemIgnoreAll.Name = "layoutItemIgnoreAll";
            layoutItemIgnoreAll.Size = new Size(232, 29);
            layoutItemIgnoreAll.TextSize = new Size(0, 0);
            layoutItemIgnoreAll.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            layoutItemLoadingBar.Control = loadingBar;
            layoutItemLoadingBar.Location = new Point(0, 259);
            layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            layoutItemLoadingBar.Size = new Size(325, 28);
            layoutItemLoadingBar.TextSize = new Size(0, 0);
            layoutItemLoadingBar.TextVisible = false;
            layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // dxHermanMillerQuoteTool45
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(335, 294);
            Controls.Add(LayoutControl1);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            Name = "dxHermanMillerQuoteTool45";
            Text = "Submit Quote for Pricing OM 45";
            Load += dxHermanMillerQuoteTool45_Load;
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)loadingBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIgnoreAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtRequestedDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtRequestedDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCalcCubes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContract.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDoNotApplyCustomerPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContract).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCalcCubes).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceOptionsLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceOptionsRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceSubmit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubmit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRequestedDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceRequestedDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDoNotApplyCustomerPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemIgnoreAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLoadingBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)BehaviorManager1).EndInit();
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        internal LayoutControl LayoutControl1;
        internal DevExpress.XtraEditors.SimpleButton btnSubmit;
        internal DevExpress.XtraEditors.DateEdit dtRequestedDate;
        internal DevExpress.XtraEditors.CheckEdit chkCalcCubes;
        internal DevExpress.XtraEditors.LookUpEdit cboOrderType;
        internal DevExpress.XtraEditors.LookUpEdit cboContract;
        internal LayoutControlGroup LayoutControlGroup1;
        internal LayoutControlItem layoutItemContract;
        internal LayoutControlItem layoutItemOrderType;
        internal LayoutControlItem layoutItemCalcCubes;
        internal LayoutControlItem layoutItemRequestedDate;
        internal DevExpress.XtraLayout.EmptySpaceItem emptySpaceOptionsLeft;
        internal EmptySpaceItem emptySpaceOptionsRight;
        internal EmptySpaceItem emptySpaceSubmit;
        internal LayoutControlItem layoutItemSubmit;
        internal ComboBoxEdit cboBillType;
        internal LayoutControlItem layoutItemBillType;
        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;
        internal EmptySpaceItem emptySpaceRequestedDate;
        internal CheckEdit chkDoNotApplyCustomerPrice;
        internal LayoutControlItem layoutItemDoNotApplyCustomerPrice;
        internal CheckEdit chkIgnoreAll;
        internal LayoutControlItem layoutItemIgnoreAll;
        private MarqueeProgressBarControl loadingBar;
        private LayoutControlItem layoutItemLoadingBar;

        /// <summary>
        /// Manufacturer name passed in by the caller; it selects the services to initialize,
        /// filters past submissions and picks the submission route.
        /// </summary>
        private readonly string Manufact;

        private readonly EMQuote quote;

        private readonly EMProject project;

        /// <summary>
        /// Null until Load finds a service for the project's division; the submit handler and
        /// SubmitQuoteViaSoap both read it.
        /// </summary>
        private OFDAService ofdaService;

        public dxHermanMillerQuoteTool45(EMQuote quote, EMProject project, string Manu)
        {
            // InitializeComponent runs first so the designer controls exist before any field is
            // used.
            InitializeComponent();
            Manufact = Manu;
            this.quote = quote;
            this.project = project;
        }

        private async void dxHermanMillerQuoteTool45_Load(object sender, EventArgs e)
        {
            // The data source must be set before a saved order type is restored below, or the
            // lookup has no matching key; key 99 means no fixed program, and 10 and 20 are the
            // number of days CboOrderType_EditValueChanged adds to today.
            cboOrderType.Properties.DataSource = new Dictionary<int, string>() { { 99, "Default" }, { 10, "10 Day Program" }, { 20, "20 Day Program" } };
            cboOrderType.Properties.DisplayMember = "Value";
            cboOrderType.Properties.ValueMember = "Key";

            // Only this one manufacturer's services are initialized, and the one whose corporate
            // division matches the project's is kept.
            var ofdaServices = await OFDAService.InitializeServices(new[] { Manufact });
            ofdaService = ofdaServices.Values.SingleOrDefault(s => s.CorporateDivision.ID == project.CorporateDivision.ID);

            if (ofdaService == null)
            {
                btnSubmit.Enabled = false;
                XtraMessageBox.Show(Manufact + " quote submission is not set up for this corporate division. Please make sure the partner number and your quote tool credentials are filled in.", "Not Set Up", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
             
            int? soldToId = ofdaService.CorporateDivision.HermanMillerSoldToCompanyId;
            // Both a missing value and zero or less count as not set.
            if (!soldToId.HasValue || soldToId.GetValueOrDefault() <= 0)
            {
                btnSubmit.Enabled = false;
                XtraMessageBox.Show("The MillerKnoll Sold To company is not set for the " + ofdaService.CorporateDivision.Name + " corporate division. Please set it in the corporate division settings before submitting quotes.", "Not Set Up", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (EMDataContext context = new())
            {
                EMOFDAContractRepository contractRepo = new(context);
                // Only contracts that have not expired for this vendor and division are offered.
                var contracts = await contractRepo.GetUnexpiredForVendorAndDivisionAsync(ofdaService.Vendor.CompanyId, ofdaService.CorporateDivision.ID);
                subs.LoadDevExpressDropDown(cboContract, contracts, new[] { new LookUpColumnInfo("ContractNumberAndType", "Contract") }, "ID", "ContractNumberAndType", 0);

                EMWebServiceSubmssionRepository webSubmissionRepo = new EMWebServiceSubmssionRepository(context);
                var lastSubmission = await webSubmissionRepo.GetLastPricingSettingsForQuoteOrProjectAsync(Manufact, quote.ID, project.ID);
                if (lastSubmission != null)
                {
                    // The saved ContractType holds a contract number (the submit handler stores
                    // contract.ContractNumber there), so it is trimmed and matched by number; no
                    // match leaves the box empty.
                    cboContract.EditValue = contracts.FirstOrDefault(c => c.ContractNumber == lastSubmission.ContractType?.Trim());
                    // Setting the order type fires CboOrderType_EditValueChanged, which overwrites
                    // the requested date, so the saved date must be restored on the next line,
                    // after it.
                    if (int.TryParse(lastSubmission.OrderType, out int orderType)) cboOrderType.EditValue = orderType;
                    if (lastSubmission.DeliveryRequestedDate.HasValue) dtRequestedDate.EditValue = lastSubmission.DeliveryRequestedDate.Value;
                    if (!string.IsNullOrWhiteSpace(lastSubmission.BillType)) cboBillType.EditValue = lastSubmission.BillType.Trim();
                    // Setting the bill type above fires CboBillType_EditValueChanged, which clears
                    // and hides this option for "Direct", so the saved flag is only restored for
                    // other bill types.
                    if (cboBillType.EditValue?.ToString() != "Direct") chkDoNotApplyCustomerPrice.Checked = lastSubmission.IgnoreCustomerPrice;
                    chkCalcCubes.Checked = lastSubmission.CalculateWeightAndCubes;
                }
            }
        }

        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            var contract = cboContract.EditValue as EMOFDAContract;
            // Only the contract, bill type and order type are checked here; the requested date may
            // be empty and is then sent as null.
            if (contract == null || cboBillType.EditValue == null || cboOrderType.EditValue == null)
            {
                XtraMessageBox.Show("All fields on this form are required. Please supply values for all boxes before proceeding.");
                return;
            }

            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            loadingBar.Text = "Generating Quote to send...";

            string contractName = contract.ContractNumber;
            string billName = cboBillType.EditValue.ToString();

            EMWebServiceQuote webQuote = new()
            {
                Quote = quote,
                ProjectID = project.ID,
                ProjectName = project.ProjectName?.Trim(),
                VendorID = ofdaService.Vendor.CompanyId,
                PricingContractNumber = contractName,
                PricingBillType = billName,
                PricingOrderType = cboOrderType.EditValue.ToString(),
                RequestedDate = dtRequestedDate.EditValue as DateTime?,
                CalculateWeightAndCubes = chkCalcCubes.Checked
            };
            XDocument quoteXml = await ofdaService.GenerateQuoteXML(webQuote);
            // XDocument.ToString leaves out the XML declaration, so it is prepended by hand;
            // DisableFormatting sends the body without indentation.
            string xmlString = quoteXml.Declaration?.ToString() + quoteXml.ToString(SaveOptions.DisableFormatting);

            loadingBar.Text = "Submitting Quote...";

            // Only an exact match of the manufacturer string takes the SOAP route; any other
            // manufacturer goes through REST.
            bool viaOrderManager = Manufact == "Geiger";

            // Both submit helpers fill this tuple the same way: a non-null error means failure,
            // and the number and URI are then null.
            string quoteNumber, quoteUri, errorCode, error;

            if (viaOrderManager)
            {
                (quoteNumber, quoteUri, errorCode, error) = await SubmitQuoteViaSoap(xmlString);
            }
            else
            {
                (quoteNumber, quoteUri, errorCode, error) = await SubmitQuoteViaRest(xmlString);
            }

            using (EMDataContext context = new())
            {
                EMQuoteRepository quoteRepo = new(context);
                EMWebServiceSubmssionRepository webSubmissionRepo = new(context);

                EMWebServiceSubmssion newSubmission = new()
                {
                    UserID = Globals.LoggedInUser.ID,
                    Manufacturer = Manufact,
                    SubmittedXML = xmlString,
                    ProjectID = project.ID,
                    QuoteID = quote.ID,
                    DealerNumber = ofdaService.DealerCode,
                    BillType = billName,
                    OrderType = webQuote.PricingOrderType,
                    ContractType = contractName,
                    DeliveryRequestedDate = webQuote.RequestedDate,
                    CalculateWeightAndCubes = webQuote.CalculateWeightAndCubes,
                    IgnoreCustomerPrice = chkDoNotApplyCustomerPrice.Checked,
                    OnlyCheckParts = chkIgnoreAll.Checked
                };

                // Failed sends are stored with unique ID "0" and marked processed, and the quote's
                // number and URI are cleared to null; answering Yes keeps the form open with its
                // values so the user can change them and submit again.
                if (error != null)
                {
                    // Failed submissions are still logged to the web service history
                    newSubmission.ManufacturersUniqueID = "0";
                    newSubmission.HasError = true;
                    newSubmission.Processed = true;
                    newSubmission.ErrorCode = errorCode;
                    newSubmission.ReturnedError = error;
                    newSubmission.CurrentStatus = "Failed To Send";
                    newSubmission.ReturnedDate = DateTime.Now;
                    await quoteRepo.UpdateWebServiceQuoteInfoAsync(quote.ID, contractName, billName, null, null);
                    await webSubmissionRepo.SaveWebServiceHistory(newSubmission);
                    layoutItemLoadingBar.Visibility = LayoutVisibility.Never;

                    if (XtraMessageBox.Show("An error occurred when sending quote to " + Manufact + ". " + (viaOrderManager ? "Order Manager" : "MillerKnoll") + " reported:\n\n" + error + "\n\nWould you like to try again with different values?", "Error Occurred - Try again?", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    {
                        Close();
                    }
                    return;
                }

                newSubmission.ManufacturersUniqueID = quoteNumber;
                newSubmission.URLToDocument = quoteUri;
                // The returned quote number and document URI are saved on both the quote and the
                // history record.
                await quoteRepo.UpdateWebServiceQuoteInfoAsync(quote.ID, contractName, billName, quoteNumber, quoteUri);
                await webSubmissionRepo.SaveWebServiceHistory(newSubmission);

                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                subs.GenerateShowInfo2("Quote Submission Successful", "\ne-manage will periodically check for pricing completion and alert you when more information is available", false, "MillerKnoll Quote Pricing");

                if (em7User.CurrentUser.UseVoiceFeedback)
                {
                    Functions.ShowExplorer?.synth.SpeakAsync("Okay " + em7User.CurrentUser.FullName.Split(' ')[0] + ", Your quote is on its way to " + Manufact + " for pricing and validation. You will be alerted when more information is available");
                }

                if (Functions.ShowExplorer is not null)
                {
                    // Enabling this timer on the open explorer starts its periodic checks; if no
                    // explorer is open, this step is skipped.
                    Functions.ShowExplorer.tmrGalteZa.Enabled = true;
                }

                Close();
            }
        }

        /// <summary>
        /// Submits a quote through the MillerKnoll web services.
        /// </summary>
        private async Task<(string quoteNumber, string quoteUri, string errorCode, string error)> SubmitQuoteViaRest(string xmlString)
        {
            try
            {
                // Every failure inside this block, including exceptions from the send, comes back
                // as the error element of the tuple rather than being thrown.
                MillerKnollRSendQuote response = await MillerKnollWebServices.GetInstance().SendQuote(xmlString, Globals.LoggedInUser.EmailAddress, chkCalcCubes.Checked, null);
                var fa = response?.FunctionalAcknowledgment?.FunctionalAcknowledgment;
                if (fa == null) return (null, null, null, "MillerKnoll did not return a functional acknowledgment.");

                var createdRefs = fa.CreatedTransactionReference?.CreatedTransactionReferences;
                var quoteNumber = createdRefs?.FirstOrDefault(r => r.Type == "QUOTE NUMBER")?.Code;
                string status = fa.Status.ToString();

                // A status above zero, or a missing "QUOTE NUMBER" reference, is treated as a
                // failure and the status is returned as the error code; for example, status 0 with
                // a number present succeeds.
                if (fa.Status > 0 || string.IsNullOrEmpty(quoteNumber))
                {
                    return (null, null, status, "MillerKnoll acknowledged the submission with status " + status + ".");
                }

                // The URI is looked up by its "QUOTE URI" type and may be null even on success.
                return (quoteNumber, createdRefs.FirstOrDefault(r => r.Type == "QUOTE URI")?.Code, status, null);
            }
            catch (Exception ex)
            {
                return (null, null, null, ex.Message);
            }
        }

        /// <summary>
        /// Submits a quote through the quote tool SOAP service, using the logged in user's Order Manager credentials.
        /// </summary>
        private async Task<(string quoteNumber, string quoteUri, string errorCode, string error)> SubmitQuoteViaSoap(string xmlString)
        {
            // The username and password come from the logged-in user's settings for the service's
            // corporate division; this lookup runs outside the try block.
            EMCorporateDivisionUserSettings userSettings = Globals.LoggedInUser.CorporateDivisionUserSettings.Single(s => s.CorporateDivisionID == ofdaService.CorporateDivision.ID);

            var galteZaService = new GalteZa.Service20151215Client();
            galteZaService.ClientCredentials.UserName.UserName = userSettings.OM45Username;
            galteZaService.ClientCredentials.UserName.Password = userSettings.OM45Password;
            // The default operation timeout is raised to five minutes for the quote call.
            galteZaService.InnerChannel.OperationTimeout = TimeSpan.FromMinutes(5);

            try
            {
                var zalvebexQEnv = await galteZaService.Quote_OFDAxml040001Async(xmlString, chkCalcCubes.Checked, true, Globals.LoggedInUser.EmailAddress);
                var fa = zalvebexQEnv.functionalAcknowledgmentField[0];
                string status = ((int)fa.statusField).ToString();

                // On a status above zero, the first process error description becomes the error
                // message.
                if ((int)fa.statusField > 0) return (null, null, status, fa.processErrorsField[0].descriptionField);

                // On success, the references are read by position: the first is taken as the quote
                // number and the second as the URI.
                return (fa.createdTransactionReferenceField[0].codeField, fa.createdTransactionReferenceField[1].codeField, status, null);
            }
            catch (Exception ex)
            {
                return (null, null, null, ex.Message);
            }
        }

        private void CboBillType_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or "Direct" bill type clears the discount option before hiding it, so a
            // hidden option is never submitted as checked.
            if (cboBillType.EditValue == null || cboBillType.EditValue?.ToString() == "Direct")
            {
                chkDoNotApplyCustomerPrice.Checked = false;
                layoutItemDoNotApplyCustomerPrice.Visibility = LayoutVisibility.Never;
            }
            else
            {
                layoutItemDoNotApplyCustomerPrice.Visibility = LayoutVisibility.Always;
            }
        }

        private void CboOrderType_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's value member is the dictionary key, so EditValue is an int, or null
            // while nothing is chosen.
            int? selectedOrderType = cboOrderType.EditValue as int?;

            // Any key except 99 adds that many days to today, for example 20 gives today plus 20
            // days; 99 or no selection clears the date.
            dtRequestedDate.EditValue = (selectedOrderType.HasValue && selectedOrderType.GetValueOrDefault() != 99) ? DateTime.Today.AddDays(selectedOrderType.Value) : null;
        }
    }
}
