using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using System.Data;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using jalvoTec;
using mirevik.Integrations.Zalvovex;
using DevExpress.XtraWaitForm;
using DevExpress.Utils.Animation;
using Microsoft.EntityFrameworkCore;
using Infragistics.Win.UltraWinGrid;

namespace mirevik.Integrations.OFDA.Zalvovex
{
    public partial class ZalvovexOrderSettings : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly Action saveCallback;
        private readonly int webServiceVendorId;
        private EMDataContext context;

        public ZalvovexOrderSettings(BindingSource datasource, Action saveCallback, int webServiceVendorId)
        {
            InitializeComponent();

            datasource.CurrentChanged += (sender, e) =>
            {
                context?.Dispose();
                context = new EMDataContext();
                context.Attach((dataLayoutControl1.DataSource as BindingSource).Current as ProjectPurchaseOrders);
            };

            Disposed += (sender, e) =>
            {
                context?.Dispose();
            };

            dataLayoutControl1.DataSource = datasource;
            this.saveCallback = saveCallback;
            this.webServiceVendorId = webServiceVendorId;

            datasource.CurrentChanged += async (sender, e) =>
            {
                var order = (dataLayoutControl1.DataSource as ProjectPurchaseOrders)?.Order;
                if (order == null) return;

                using var context = new EMDataContext();

                MockupOrderCheckEdit.Checked = await context.MockupInfo.AnyAsync(m => m.QuoteId == order.ProjectQuoteId);

                if (MockupOrderCheckEdit.Checked)
                {
                    xtraTabPage2.PageVisible = true;
                    var ctrl = await Task.Run(() => new MockupInfoControl(order.ProjectQuoteId.Value, order.ProjectId) { Dock = DockStyle.Fill });
                    xtraTabPage2.Controls.Add(ctrl);
                }
                else
                {
                    xtraTabPage2.PageVisible = false;
                    xtraTabPage2.Controls.Clear();
                }
            };

            datasource.CurrentChanged += (sender, e) =>
            {
                var po = (dataLayoutControl1.DataSource as ProjectPurchaseOrders);
                if (po == null) return;

                using (SqlConnection conn = new SqlConnection(Functions.ADONet))
                {
                    var cmd = new SqlCommand("LoadProjectDocsV72 @ProjectId");
                    cmd.Parameters.AddWithValue("@ProjectId", (object)po.ProjectId ?? DBNull.Value);
                    using SqlDataAdapter da = new SqlDataAdapter(cmd);

                    // Bind the grid to Documents data
                    var table = new DataTable("Project Documents");
                    da.Fill(table);
                    DataColumn col = table.Columns.Add("Image", typeof(Image));
                    col.AllowDBNull = true;
                    table.Columns.Add("Attach", typeof(bool));
                    table.Columns.Add("Is PO", typeof(bool));
                    var rowsToRemove = new List<DataRow>();
                    foreach (DataRow r in table.Rows)
                    {
                        if ((r["CurrentDocument"] as short?).GetValueOrDefault() > 0)
                        {
                            rowsToRemove.Add(r);
                            continue;
                        }

                        var fileName = r["OriginalFileName"] as string;
                        if (fileName.LastIndexOf(".") > 0)
                            r["Image"] = Functions.getDocumentIcon(fileName.Substring(fileName.LastIndexOf(".")));
                    }

                    foreach (var r in rowsToRemove)
                    {
                        table.Rows.Remove(r);
                    }

                    DocumentsGrid.grid.DataSource = table;
                    DocumentsGrid.GridName = "Project Documents";
                    DocumentsGrid.grid.DisplayLayout.Bands["Project Documents"].Columns["Attach"].CellActivation = Activation.AllowEdit;
                    DocumentsGrid.grid.DisplayLayout.Bands["Project Documents"].Columns["Attach"].CellClickAction = CellClickAction.Edit;
                    DocumentsGrid.grid.DisplayLayout.Bands["Project Documents"].Columns["Is PO"].CellActivation = Activation.AllowEdit;
                    DocumentsGrid.grid.DisplayLayout.Bands["Project Documents"].Columns["Is PO"].CellClickAction = CellClickAction.Edit;

                    // attempt to attach any documents that may have already been attached in the order settings
                    foreach (var row in DocumentsGrid.grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
                    {
                        var isChecked = po.Documents.ContainsKey((int)row.Cells["Ident"].Value);
                        row.Cells["Attach"].Value = isChecked;
                        row.Cells["Is PO"].Value = po.Documents[(int)row.Cells["Ident"].Value];
                        if (isChecked && row.HasParent()) row.ParentRow.ExpandAll();
                    }
                }
            };
        }

        private async void ZalvovexOrderSettings_Load(object sender, EventArgs e)
        {
            // hides form till it loads
            xtraTabControl1.Visible = false;

            var loadingIndicator = new ProgressPanel() { WaitAnimationType = WaitingAnimatorType.Line, RingAnimationDiameter = 60, ShowCaption = false, ShowDescription = false, ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };

            try
            {
                this.Controls.Add(loadingIndicator);
                loadingIndicator.Show();

                using var ctx1 = new EMDataContext();
                var contracts = ctx1.Ofdacontracts.AsNoTracking().Where(contract => contract.VendorId == this.webServiceVendorId && contract.Active == 1).ToArrayAsync();
                using var ctx2 = new EMDataContext();
                var accounts = ctx2.Ofdaaccounts.AsNoTracking().Where(account => account.VendorId == this.webServiceVendorId && account.Active == 1).ToArrayAsync();
                using var ctx3 = new EMDataContext();
                var contacts = ctx3.Contacts.AsNoTracking().Where(contact => contact.OfdadeliveryContact == 1 && contact.Deleted == 0).ToArrayAsync();
                using var ctx4 = new EMDataContext();
                var companies = ctx4.Companies.AsNoTracking().Where(company => company.Deleted == 0).Select(c => new Companies { CompanyId = c.CompanyId, CompanyName = c.CompanyName }).ToArrayAsync();
                await Task.WhenAll(contracts, accounts, contacts,companies);

                ContractNameLookUpEdit.Properties.DataSource = contracts.Result;
                ContractNameLookUpEdit.Properties.DisplayMember = "OfdacontractType";
                ContractNameLookUpEdit.Properties.ValueMember = "OfdacontractNum";
                OfdabillAccountLookUpEdit.Properties.DataSource = OfdasoldToLookUpEdit.Properties.DataSource = accounts.Result;
                OfdabillAccountLookUpEdit.Properties.DisplayMember = OfdasoldToLookUpEdit.Properties.DisplayMember = "OfdaaccountName";
                OfdabillAccountLookUpEdit.Properties.ValueMember = OfdasoldToLookUpEdit.Properties.ValueMember = "OfdaaccountNum";

                this.Controls.Remove(loadingIndicator);
                loadingIndicator.Hide();
                xtraTabControl1.Visible = true;

                // attach doc ctrl
                DocumentsGrid = await Task.Run(() => new GridTemplate(null, "", DragRecordType.Document) { Dock = System.Windows.Forms.DockStyle.Fill });

                DocumentsGrid.grid.CellChange += (s, args) =>
                {
                    var po = (dataLayoutControl1.DataSource as ProjectPurchaseOrders);
                    var id = (int)args.Cell.Row.Cells["Ident"].Value;
                    if (args.Cell.Column.Key == "Attach")
                    {
                        if ((bool)args.Cell.Value)
                            po.Documents.Add(id, (bool)args.Cell.Row.Cells["Is PO"].Value);
                        else
                            po.Documents.Remove(id);
                    }
                    else if (args.Cell.Column.Key == "Is PO" && po.Documents.ContainsKey(id))
                    {
                        po.Documents[id] = true;
                    }
                };

                xtraTabPage3.Controls.Add(DocumentsGrid);
            }
            finally
            {
                loadingIndicator.Dispose();
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            var po = (dataLayoutControl1.DataSource as BindingSource).Current as ProjectPurchaseOrders;
            if (MockupOrderCheckEdit.Checked)
            {
                if ((this.xtraTabPage2.Controls[0] as MockupInfoControl).Save() > 0)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                    return;
                }
            }
            else
            {
                if ((this.xtraTabPage2.Controls[0] as MockupInfoControl).Save() == 0)
                {
                    var result = System.Windows.MessageBox.Show("Mockup information has been filled out but the Mockup Order box is not checked\n\nSave this order as a non-mockup order?", "", MessageBoxButton.YesNo);
                    if (result == MessageBoxResult.No)
                        return;
                }

                // make sure it's gone
                Task.Run(() =>
                {
                    using var conn = new SqlConnection(Functions.ADONet);
                    using var cmd = new SqlCommand("DELETE FROM MockupInfo WHERE QuoteID = @QuoteId", conn);
                    cmd.Parameters.AddWithValue("@QuoteId", (object)po.Order.ProjectQuoteId ?? DBNull.Value);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                });
            }

            Parent.Cursor = Cursors.WaitCursor;

            po.OkayToGo = (short)(dataLayoutControl1.Validate() ? 1 : 0);
            context.SaveChanges();

            Parent.Cursor = Cursors.Default;

            saveCallback?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalvovexOrderSettings));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForOfdabillAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOfdashipAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBillName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTransactionName = new DevExpress.XtraLayout.LayoutControlItem();
            this.OfdadeliveryRequestTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOfdadeliveryRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.OfdadeliveryDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForOfdadeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.OfdadealerOrderContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOfdadealerOrderContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.OfdadealerAccountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOfdadealerAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOfdasoldTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.CallBeforeDeliveryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCallBeforeDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForZalvovexInstallAt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSubmissionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.RefNum1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForRefNum1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUseShipToFix = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OfdadeliveryApptContactIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOfdadeliveryApptContactId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OfdadeliverySiteContactIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOfdadeliverySiteContactId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZalvovexDeliverySiteContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForZalvovexDeliverySiteContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZalvovexDeliverySiteContactPhoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForZalvovexDeliverySiteContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZalvovexDeliverySiteContactEmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForZalvovexDeliverySiteContactEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZalvovexDeliveryApptContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForZalvovexDeliveryApptContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZalvovexDeliveryApptContactPhoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForZalvovexDeliveryApptContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZalvovexDeliveryApptContactEmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForZalvovexDeliveryApptContactEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.OFDAShippingRequestsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOFDAShippingRequests = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDuplicate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNoLsetrequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MockupOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DuplicateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UseShipToFixCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.NoLsetrequiredTextEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OfdabillAccountLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ContractNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OfdashipAccountLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OfdasoldToLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ZalvovexInstallAtTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.TransactionNameTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BillNameTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OrderNameTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SubmissionTypeTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdabillAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdashipAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBillName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransactionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryRequestTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliveryRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadealerOrderContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadealerOrderContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadealerAccountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadealerAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdasoldTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallBeforeDeliveryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCallBeforeDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexInstallAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubmissionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNum1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRefNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUseShipToFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryApptContactIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliveryApptContactId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliverySiteContactIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliverySiteContactId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliverySiteContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliverySiteContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliverySiteContactPhoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliverySiteContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliverySiteContactEmailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliverySiteContactEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliveryApptContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliveryApptContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliveryApptContactPhoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliveryApptContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliveryApptContactEmailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliveryApptContactEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OFDAShippingRequestsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOFDAShippingRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDuplicate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNoLsetrequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MockupOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuplicateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseShipToFixCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoLsetrequiredTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdabillAccountLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdashipAccountLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdasoldToLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexInstallAtTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransactionNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmissionTypeTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SaveButton);
            this.dataLayoutControl1.Controls.Add(this.OfdadeliveryRequestTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdadeliveryDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdadealerOrderContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdadealerAccountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CallBeforeDeliveryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RefNum1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdadeliveryApptContactIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdadeliverySiteContactIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexDeliverySiteContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexDeliverySiteContactPhoneTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexDeliverySiteContactEmailTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexDeliveryApptContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexDeliveryApptContactPhoneTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexDeliveryApptContactEmailTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OFDAShippingRequestsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.checkEdit2);
            this.dataLayoutControl1.Controls.Add(this.MockupOrderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.DuplicateCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.UseShipToFixCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.NoLsetrequiredTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdabillAccountLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractNameLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdashipAccountLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.OfdasoldToLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.ZalvovexInstallAtTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TransactionNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BillNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SubmissionTypeTextEdit);
            this.dataLayoutControl1.DataSource = typeof(jalvoTec.ProjectPurchaseOrders);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(708, 1181);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SaveButton
            // 
            this.SaveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.SaveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SaveButton.ImageOptions.SvgImage")));
            this.SaveButton.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.SaveButton.Location = new System.Drawing.Point(11, 1097);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(660, 74);
            this.SaveButton.StyleController = this.dataLayoutControl1;
            this.SaveButton.TabIndex = 17;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.ItemForOfdabillAccount,
            this.ItemForOfdashipAccount,
            this.emptySpaceItem1,
            this.ItemForContractName,
            this.ItemForBillName,
            this.ItemForOfdasoldTo,
            this.ItemForZalvovexInstallAt,
            this.ItemForTransactionName,
            this.ItemForOrderName,
            this.ItemForSubmissionType,
            this.ItemForRefNum1,
            this.ItemForOfdadeliveryRequest,
            this.ItemForOfdadeliveryDate,
            this.ItemForCallBeforeDelivery,
            this.ItemForOfdadealerAccount,
            this.ItemForOfdadealerOrderContact,
            this.ItemForUseShipToFix,
            this.emptySpaceItem2,
            this.ItemForOfdadeliveryApptContactId,
            this.ItemForZalvovexDeliveryApptContact,
            this.ItemForZalvovexDeliveryApptContactPhone,
            this.ItemForZalvovexDeliveryApptContactEmail,
            this.ItemForOfdadeliverySiteContactId,
            this.ItemForZalvovexDeliverySiteContact,
            this.ItemForZalvovexDeliverySiteContactPhone,
            this.ItemForZalvovexDeliverySiteContactEmail,
            this.ItemForOFDAShippingRequests,
            this.emptySpaceItem3,
            this.ItemForDuplicate,
            this.layoutControlItem2,
            this.ItemForNoLsetrequired,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(682, 1182);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SaveButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 1086);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(664, 78);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 572);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(664, 10);
            // 
            // ItemForOfdabillAccount
            // 
            this.ItemForOfdabillAccount.Control = this.OfdabillAccountLookUpEdit;
            this.ItemForOfdabillAccount.Location = new System.Drawing.Point(0, 0);
            this.ItemForOfdabillAccount.Name = "ItemForOfdabillAccount";
            this.ItemForOfdabillAccount.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdabillAccount.Text = "Bill Account";
            this.ItemForOfdabillAccount.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForOfdashipAccount
            // 
            this.ItemForOfdashipAccount.Control = this.OfdashipAccountLookUpEdit;
            this.ItemForOfdashipAccount.Location = new System.Drawing.Point(0, 36);
            this.ItemForOfdashipAccount.Name = "ItemForOfdashipAccount";
            this.ItemForOfdashipAccount.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdashipAccount.Text = "Ship Account";
            this.ItemForOfdashipAccount.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForContractName
            // 
            this.ItemForContractName.Control = this.ContractNameLookUpEdit;
            this.ItemForContractName.Location = new System.Drawing.Point(0, 108);
            this.ItemForContractName.Name = "ItemForContractName";
            this.ItemForContractName.Size = new System.Drawing.Size(664, 36);
            this.ItemForContractName.Text = "Pricing Agreement";
            this.ItemForContractName.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForBillName
            // 
            this.ItemForBillName.Control = this.BillNameTextEdit;
            this.ItemForBillName.Location = new System.Drawing.Point(0, 216);
            this.ItemForBillName.Name = "ItemForBillName";
            this.ItemForBillName.Size = new System.Drawing.Size(664, 36);
            this.ItemForBillName.Text = "Bill Type";
            this.ItemForBillName.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForOrderName
            // 
            this.ItemForOrderName.Control = this.OrderNameTextEdit;
            this.ItemForOrderName.Location = new System.Drawing.Point(0, 252);
            this.ItemForOrderName.Name = "ItemForOrderName";
            this.ItemForOrderName.Size = new System.Drawing.Size(664, 36);
            this.ItemForOrderName.Text = "Order Type";
            this.ItemForOrderName.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForTransactionName
            // 
            this.ItemForTransactionName.Control = this.TransactionNameTextEdit;
            this.ItemForTransactionName.Location = new System.Drawing.Point(0, 180);
            this.ItemForTransactionName.Name = "ItemForTransactionName";
            this.ItemForTransactionName.Size = new System.Drawing.Size(664, 36);
            this.ItemForTransactionName.Text = "Transaction Type";
            this.ItemForTransactionName.TextSize = new System.Drawing.Size(212, 19);
            // 
            // OfdadeliveryRequestTextEdit
            // 
            this.OfdadeliveryRequestTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdadeliveryRequest", true));
            this.OfdadeliveryRequestTextEdit.Location = new System.Drawing.Point(235, 371);
            this.OfdadeliveryRequestTextEdit.Name = "OfdadeliveryRequestTextEdit";
            this.OfdadeliveryRequestTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdadeliveryRequestTextEdit.StyleController = this.dataLayoutControl1;
            this.OfdadeliveryRequestTextEdit.TabIndex = 24;
            // 
            // ItemForOfdadeliveryRequest
            // 
            this.ItemForOfdadeliveryRequest.Control = this.OfdadeliveryRequestTextEdit;
            this.ItemForOfdadeliveryRequest.Location = new System.Drawing.Point(0, 360);
            this.ItemForOfdadeliveryRequest.Name = "ItemForOfdadeliveryRequest";
            this.ItemForOfdadeliveryRequest.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdadeliveryRequest.Text = "Delivery Request Type";
            this.ItemForOfdadeliveryRequest.TextSize = new System.Drawing.Size(212, 19);
            // 
            // OfdadeliveryDateDateEdit
            // 
            this.OfdadeliveryDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdadeliveryDate", true));
            this.OfdadeliveryDateDateEdit.EditValue = null;
            this.OfdadeliveryDateDateEdit.Location = new System.Drawing.Point(235, 407);
            this.OfdadeliveryDateDateEdit.Name = "OfdadeliveryDateDateEdit";
            this.OfdadeliveryDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OfdadeliveryDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OfdadeliveryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OfdadeliveryDateDateEdit.Properties.CalendarTimeProperties.Mask.EditMask = "T";
            this.OfdadeliveryDateDateEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdadeliveryDateDateEdit.StyleController = this.dataLayoutControl1;
            this.OfdadeliveryDateDateEdit.TabIndex = 25;
            // 
            // ItemForOfdadeliveryDate
            // 
            this.ItemForOfdadeliveryDate.Control = this.OfdadeliveryDateDateEdit;
            this.ItemForOfdadeliveryDate.Location = new System.Drawing.Point(0, 396);
            this.ItemForOfdadeliveryDate.Name = "ItemForOfdadeliveryDate";
            this.ItemForOfdadeliveryDate.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdadeliveryDate.Text = "Requested Delivery Date";
            this.ItemForOfdadeliveryDate.TextSize = new System.Drawing.Size(212, 19);
            // 
            // OfdadealerOrderContactTextEdit
            // 
            this.OfdadealerOrderContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdadealerOrderContact", true));
            this.OfdadealerOrderContactTextEdit.Location = new System.Drawing.Point(235, 515);
            this.OfdadealerOrderContactTextEdit.Name = "OfdadealerOrderContactTextEdit";
            this.OfdadealerOrderContactTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdadealerOrderContactTextEdit.StyleController = this.dataLayoutControl1;
            this.OfdadealerOrderContactTextEdit.TabIndex = 26;
            // 
            // ItemForOfdadealerOrderContact
            // 
            this.ItemForOfdadealerOrderContact.Control = this.OfdadealerOrderContactTextEdit;
            this.ItemForOfdadealerOrderContact.Location = new System.Drawing.Point(0, 504);
            this.ItemForOfdadealerOrderContact.Name = "ItemForOfdadealerOrderContact";
            this.ItemForOfdadealerOrderContact.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdadealerOrderContact.Text = "Dealer Contact";
            this.ItemForOfdadealerOrderContact.TextSize = new System.Drawing.Size(212, 19);
            // 
            // OfdadealerAccountTextEdit
            // 
            this.OfdadealerAccountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdadealerAccount", true));
            this.OfdadealerAccountTextEdit.Location = new System.Drawing.Point(235, 479);
            this.OfdadealerAccountTextEdit.Name = "OfdadealerAccountTextEdit";
            this.OfdadealerAccountTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdadealerAccountTextEdit.StyleController = this.dataLayoutControl1;
            this.OfdadealerAccountTextEdit.TabIndex = 27;
            // 
            // ItemForOfdadealerAccount
            // 
            this.ItemForOfdadealerAccount.Control = this.OfdadealerAccountTextEdit;
            this.ItemForOfdadealerAccount.Location = new System.Drawing.Point(0, 468);
            this.ItemForOfdadealerAccount.Name = "ItemForOfdadealerAccount";
            this.ItemForOfdadealerAccount.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdadealerAccount.Text = "Dealer Account";
            this.ItemForOfdadealerAccount.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForOfdasoldTo
            // 
            this.ItemForOfdasoldTo.Control = this.OfdasoldToLookUpEdit;
            this.ItemForOfdasoldTo.Location = new System.Drawing.Point(0, 72);
            this.ItemForOfdasoldTo.Name = "ItemForOfdasoldTo";
            this.ItemForOfdasoldTo.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdasoldTo.Text = "Sold To";
            this.ItemForOfdasoldTo.TextSize = new System.Drawing.Size(212, 19);
            // 
            // CallBeforeDeliveryTextEdit
            // 
            this.CallBeforeDeliveryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "CallBeforeDelivery", true));
            this.CallBeforeDeliveryTextEdit.Location = new System.Drawing.Point(235, 443);
            this.CallBeforeDeliveryTextEdit.Name = "CallBeforeDeliveryTextEdit";
            this.CallBeforeDeliveryTextEdit.Size = new System.Drawing.Size(436, 32);
            this.CallBeforeDeliveryTextEdit.StyleController = this.dataLayoutControl1;
            this.CallBeforeDeliveryTextEdit.TabIndex = 29;
            // 
            // ItemForCallBeforeDelivery
            // 
            this.ItemForCallBeforeDelivery.Control = this.CallBeforeDeliveryTextEdit;
            this.ItemForCallBeforeDelivery.Location = new System.Drawing.Point(0, 432);
            this.ItemForCallBeforeDelivery.Name = "ItemForCallBeforeDelivery";
            this.ItemForCallBeforeDelivery.Size = new System.Drawing.Size(664, 36);
            this.ItemForCallBeforeDelivery.Text = "Call Before Delivery";
            this.ItemForCallBeforeDelivery.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForZalvovexInstallAt
            // 
            this.ItemForZalvovexInstallAt.Control = this.ZalvovexInstallAtTextEdit;
            this.ItemForZalvovexInstallAt.Location = new System.Drawing.Point(0, 144);
            this.ItemForZalvovexInstallAt.Name = "ItemForZalvovexInstallAt";
            this.ItemForZalvovexInstallAt.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexInstallAt.Text = "Install At";
            this.ItemForZalvovexInstallAt.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForSubmissionType
            // 
            this.ItemForSubmissionType.Control = this.SubmissionTypeTextEdit;
            this.ItemForSubmissionType.Location = new System.Drawing.Point(0, 288);
            this.ItemForSubmissionType.Name = "ItemForSubmissionType";
            this.ItemForSubmissionType.Size = new System.Drawing.Size(664, 36);
            this.ItemForSubmissionType.Text = "Submission Type";
            this.ItemForSubmissionType.TextSize = new System.Drawing.Size(212, 19);
            // 
            // RefNum1TextEdit
            // 
            this.RefNum1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "RefNum1", true));
            this.RefNum1TextEdit.Location = new System.Drawing.Point(235, 335);
            this.RefNum1TextEdit.Name = "RefNum1TextEdit";
            this.RefNum1TextEdit.Size = new System.Drawing.Size(436, 32);
            this.RefNum1TextEdit.StyleController = this.dataLayoutControl1;
            this.RefNum1TextEdit.TabIndex = 32;
            // 
            // ItemForRefNum1
            // 
            this.ItemForRefNum1.Control = this.RefNum1TextEdit;
            this.ItemForRefNum1.Location = new System.Drawing.Point(0, 324);
            this.ItemForRefNum1.Name = "ItemForRefNum1";
            this.ItemForRefNum1.Size = new System.Drawing.Size(664, 36);
            this.ItemForRefNum1.Text = "Original Order #";
            this.ItemForRefNum1.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForUseShipToFix
            // 
            this.ItemForUseShipToFix.Control = this.UseShipToFixCheckEdit;
            this.ItemForUseShipToFix.Location = new System.Drawing.Point(0, 540);
            this.ItemForUseShipToFix.Name = "ItemForUseShipToFix";
            this.ItemForUseShipToFix.Size = new System.Drawing.Size(664, 32);
            this.ItemForUseShipToFix.Text = "Use Ship To Fix";
            this.ItemForUseShipToFix.TextSize = new System.Drawing.Size(212, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 906);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(664, 10);
            // 
            // OfdadeliveryApptContactIdTextEdit
            // 
            this.OfdadeliveryApptContactIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdadeliveryApptContactId", true));
            this.OfdadeliveryApptContactIdTextEdit.Location = new System.Drawing.Point(235, 593);
            this.OfdadeliveryApptContactIdTextEdit.Name = "OfdadeliveryApptContactIdTextEdit";
            this.OfdadeliveryApptContactIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OfdadeliveryApptContactIdTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OfdadeliveryApptContactIdTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OfdadeliveryApptContactIdTextEdit.Properties.Mask.EditMask = "N0";
            this.OfdadeliveryApptContactIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OfdadeliveryApptContactIdTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OfdadeliveryApptContactIdTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdadeliveryApptContactIdTextEdit.StyleController = this.dataLayoutControl1;
            this.OfdadeliveryApptContactIdTextEdit.TabIndex = 34;
            // 
            // ItemForOfdadeliveryApptContactId
            // 
            this.ItemForOfdadeliveryApptContactId.Control = this.OfdadeliveryApptContactIdTextEdit;
            this.ItemForOfdadeliveryApptContactId.Location = new System.Drawing.Point(0, 582);
            this.ItemForOfdadeliveryApptContactId.Name = "ItemForOfdadeliveryApptContactId";
            this.ItemForOfdadeliveryApptContactId.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdadeliveryApptContactId.Text = "Delivery Appt Contact";
            this.ItemForOfdadeliveryApptContactId.TextSize = new System.Drawing.Size(212, 19);
            // 
            // OfdadeliverySiteContactIdTextEdit
            // 
            this.OfdadeliverySiteContactIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdadeliverySiteContactId", true));
            this.OfdadeliverySiteContactIdTextEdit.Location = new System.Drawing.Point(235, 737);
            this.OfdadeliverySiteContactIdTextEdit.Name = "OfdadeliverySiteContactIdTextEdit";
            this.OfdadeliverySiteContactIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OfdadeliverySiteContactIdTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OfdadeliverySiteContactIdTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OfdadeliverySiteContactIdTextEdit.Properties.Mask.EditMask = "N0";
            this.OfdadeliverySiteContactIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OfdadeliverySiteContactIdTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OfdadeliverySiteContactIdTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdadeliverySiteContactIdTextEdit.StyleController = this.dataLayoutControl1;
            this.OfdadeliverySiteContactIdTextEdit.TabIndex = 35;
            // 
            // ItemForOfdadeliverySiteContactId
            // 
            this.ItemForOfdadeliverySiteContactId.Control = this.OfdadeliverySiteContactIdTextEdit;
            this.ItemForOfdadeliverySiteContactId.Location = new System.Drawing.Point(0, 726);
            this.ItemForOfdadeliverySiteContactId.Name = "ItemForOfdadeliverySiteContactId";
            this.ItemForOfdadeliverySiteContactId.Size = new System.Drawing.Size(664, 36);
            this.ItemForOfdadeliverySiteContactId.Text = "Delivery Site Contact";
            this.ItemForOfdadeliverySiteContactId.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ZalvovexDeliverySiteContactTextEdit
            // 
            this.ZalvovexDeliverySiteContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexDeliverySiteContact", true));
            this.ZalvovexDeliverySiteContactTextEdit.Location = new System.Drawing.Point(235, 773);
            this.ZalvovexDeliverySiteContactTextEdit.Name = "ZalvovexDeliverySiteContactTextEdit";
            this.ZalvovexDeliverySiteContactTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexDeliverySiteContactTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexDeliverySiteContactTextEdit.TabIndex = 36;
            // 
            // ItemForZalvovexDeliverySiteContact
            // 
            this.ItemForZalvovexDeliverySiteContact.Control = this.ZalvovexDeliverySiteContactTextEdit;
            this.ItemForZalvovexDeliverySiteContact.Location = new System.Drawing.Point(0, 762);
            this.ItemForZalvovexDeliverySiteContact.Name = "ItemForZalvovexDeliverySiteContact";
            this.ItemForZalvovexDeliverySiteContact.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexDeliverySiteContact.Text = "Delivery Site Contact Name";
            this.ItemForZalvovexDeliverySiteContact.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ZalvovexDeliverySiteContactPhoneTextEdit
            // 
            this.ZalvovexDeliverySiteContactPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexDeliverySiteContactPhone", true));
            this.ZalvovexDeliverySiteContactPhoneTextEdit.Location = new System.Drawing.Point(235, 809);
            this.ZalvovexDeliverySiteContactPhoneTextEdit.Name = "ZalvovexDeliverySiteContactPhoneTextEdit";
            this.ZalvovexDeliverySiteContactPhoneTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexDeliverySiteContactPhoneTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexDeliverySiteContactPhoneTextEdit.TabIndex = 37;
            // 
            // ItemForZalvovexDeliverySiteContactPhone
            // 
            this.ItemForZalvovexDeliverySiteContactPhone.Control = this.ZalvovexDeliverySiteContactPhoneTextEdit;
            this.ItemForZalvovexDeliverySiteContactPhone.Location = new System.Drawing.Point(0, 798);
            this.ItemForZalvovexDeliverySiteContactPhone.Name = "ItemForZalvovexDeliverySiteContactPhone";
            this.ItemForZalvovexDeliverySiteContactPhone.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexDeliverySiteContactPhone.Text = "Delivery Site Contact Phone";
            this.ItemForZalvovexDeliverySiteContactPhone.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ZalvovexDeliverySiteContactEmailTextEdit
            // 
            this.ZalvovexDeliverySiteContactEmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexDeliverySiteContactEmail", true));
            this.ZalvovexDeliverySiteContactEmailTextEdit.Location = new System.Drawing.Point(235, 845);
            this.ZalvovexDeliverySiteContactEmailTextEdit.Name = "ZalvovexDeliverySiteContactEmailTextEdit";
            this.ZalvovexDeliverySiteContactEmailTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexDeliverySiteContactEmailTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexDeliverySiteContactEmailTextEdit.TabIndex = 38;
            // 
            // ItemForZalvovexDeliverySiteContactEmail
            // 
            this.ItemForZalvovexDeliverySiteContactEmail.Control = this.ZalvovexDeliverySiteContactEmailTextEdit;
            this.ItemForZalvovexDeliverySiteContactEmail.Location = new System.Drawing.Point(0, 834);
            this.ItemForZalvovexDeliverySiteContactEmail.Name = "ItemForZalvovexDeliverySiteContactEmail";
            this.ItemForZalvovexDeliverySiteContactEmail.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexDeliverySiteContactEmail.Text = "Delivery Site Contact Email";
            this.ItemForZalvovexDeliverySiteContactEmail.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ZalvovexDeliveryApptContactTextEdit
            // 
            this.ZalvovexDeliveryApptContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexDeliveryApptContact", true));
            this.ZalvovexDeliveryApptContactTextEdit.Location = new System.Drawing.Point(235, 629);
            this.ZalvovexDeliveryApptContactTextEdit.Name = "ZalvovexDeliveryApptContactTextEdit";
            this.ZalvovexDeliveryApptContactTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexDeliveryApptContactTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexDeliveryApptContactTextEdit.TabIndex = 39;
            // 
            // ItemForZalvovexDeliveryApptContact
            // 
            this.ItemForZalvovexDeliveryApptContact.Control = this.ZalvovexDeliveryApptContactTextEdit;
            this.ItemForZalvovexDeliveryApptContact.Location = new System.Drawing.Point(0, 618);
            this.ItemForZalvovexDeliveryApptContact.Name = "ItemForZalvovexDeliveryApptContact";
            this.ItemForZalvovexDeliveryApptContact.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexDeliveryApptContact.Text = "Delivery Appt Contact Name";
            this.ItemForZalvovexDeliveryApptContact.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ZalvovexDeliveryApptContactPhoneTextEdit
            // 
            this.ZalvovexDeliveryApptContactPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexDeliveryApptContactPhone", true));
            this.ZalvovexDeliveryApptContactPhoneTextEdit.Location = new System.Drawing.Point(235, 665);
            this.ZalvovexDeliveryApptContactPhoneTextEdit.Name = "ZalvovexDeliveryApptContactPhoneTextEdit";
            this.ZalvovexDeliveryApptContactPhoneTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexDeliveryApptContactPhoneTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexDeliveryApptContactPhoneTextEdit.TabIndex = 40;
            // 
            // ItemForZalvovexDeliveryApptContactPhone
            // 
            this.ItemForZalvovexDeliveryApptContactPhone.Control = this.ZalvovexDeliveryApptContactPhoneTextEdit;
            this.ItemForZalvovexDeliveryApptContactPhone.Location = new System.Drawing.Point(0, 654);
            this.ItemForZalvovexDeliveryApptContactPhone.Name = "ItemForZalvovexDeliveryApptContactPhone";
            this.ItemForZalvovexDeliveryApptContactPhone.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexDeliveryApptContactPhone.Text = "Delivery Appt Contact Phone";
            this.ItemForZalvovexDeliveryApptContactPhone.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ZalvovexDeliveryApptContactEmailTextEdit
            // 
            this.ZalvovexDeliveryApptContactEmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexDeliveryApptContactEmail", true));
            this.ZalvovexDeliveryApptContactEmailTextEdit.Location = new System.Drawing.Point(235, 701);
            this.ZalvovexDeliveryApptContactEmailTextEdit.Name = "ZalvovexDeliveryApptContactEmailTextEdit";
            this.ZalvovexDeliveryApptContactEmailTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexDeliveryApptContactEmailTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexDeliveryApptContactEmailTextEdit.TabIndex = 41;
            // 
            // ItemForZalvovexDeliveryApptContactEmail
            // 
            this.ItemForZalvovexDeliveryApptContactEmail.Control = this.ZalvovexDeliveryApptContactEmailTextEdit;
            this.ItemForZalvovexDeliveryApptContactEmail.Location = new System.Drawing.Point(0, 690);
            this.ItemForZalvovexDeliveryApptContactEmail.Name = "ItemForZalvovexDeliveryApptContactEmail";
            this.ItemForZalvovexDeliveryApptContactEmail.Size = new System.Drawing.Size(664, 36);
            this.ItemForZalvovexDeliveryApptContactEmail.Text = "Delivery Appt Contact Email";
            this.ItemForZalvovexDeliveryApptContactEmail.TextSize = new System.Drawing.Size(212, 19);
            // 
            // OFDAShippingRequestsTextEdit
            // 
            this.OFDAShippingRequestsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OFDAShippingRequests", true));
            this.OFDAShippingRequestsTextEdit.Location = new System.Drawing.Point(235, 881);
            this.OFDAShippingRequestsTextEdit.Name = "OFDAShippingRequestsTextEdit";
            this.OFDAShippingRequestsTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OFDAShippingRequestsTextEdit.StyleController = this.dataLayoutControl1;
            this.OFDAShippingRequestsTextEdit.TabIndex = 42;
            // 
            // ItemForOFDAShippingRequests
            // 
            this.ItemForOFDAShippingRequests.Control = this.OFDAShippingRequestsTextEdit;
            this.ItemForOFDAShippingRequests.Location = new System.Drawing.Point(0, 870);
            this.ItemForOFDAShippingRequests.Name = "ItemForOFDAShippingRequests";
            this.ItemForOFDAShippingRequests.Size = new System.Drawing.Size(664, 36);
            this.ItemForOFDAShippingRequests.Text = "Loading Instructions";
            this.ItemForOFDAShippingRequests.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForDuplicate
            // 
            this.ItemForDuplicate.Control = this.DuplicateCheckEdit;
            this.ItemForDuplicate.Location = new System.Drawing.Point(0, 1012);
            this.ItemForDuplicate.Name = "ItemForDuplicate";
            this.ItemForDuplicate.Size = new System.Drawing.Size(664, 32);
            this.ItemForDuplicate.Text = "Duplicate";
            this.ItemForDuplicate.TextSize = new System.Drawing.Size(212, 19);
            // 
            // ItemForNoLsetrequired
            // 
            this.ItemForNoLsetrequired.Control = this.NoLsetrequiredTextEdit;
            this.ItemForNoLsetrequired.Location = new System.Drawing.Point(0, 916);
            this.ItemForNoLsetrequired.Name = "ItemForNoLsetrequired";
            this.ItemForNoLsetrequired.Size = new System.Drawing.Size(664, 32);
            this.ItemForNoLsetrequired.Text = "No LSET Rrequired";
            this.ItemForNoLsetrequired.TextSize = new System.Drawing.Size(212, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1076);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(664, 10);
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(235, 959);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit1.Size = new System.Drawing.Size(436, 28);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 45;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 948);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem2.Text = "Save As Default For Customer";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(212, 19);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(235, 991);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit2.Size = new System.Drawing.Size(436, 28);
            this.checkEdit2.StyleController = this.dataLayoutControl1;
            this.checkEdit2.TabIndex = 46;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 980);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem3.Text = "Send PO As New Order";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(212, 19);
            // 
            // MockupOrderCheckEdit
            // 
            this.MockupOrderCheckEdit.Location = new System.Drawing.Point(235, 1055);
            this.MockupOrderCheckEdit.Name = "MockupOrderCheckEdit";
            this.MockupOrderCheckEdit.Properties.Caption = "";
            this.MockupOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MockupOrderCheckEdit.Size = new System.Drawing.Size(436, 28);
            this.MockupOrderCheckEdit.StyleController = this.dataLayoutControl1;
            this.MockupOrderCheckEdit.TabIndex = 47;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.MockupOrderCheckEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 1044);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem4.Text = "Mockup Order";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(212, 19);
            // 
            // DuplicateCheckEdit
            // 
            this.DuplicateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "Duplicate", true));
            this.DuplicateCheckEdit.EditValue = null;
            this.DuplicateCheckEdit.Location = new System.Drawing.Point(235, 1023);
            this.DuplicateCheckEdit.Name = "DuplicateCheckEdit";
            this.DuplicateCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DuplicateCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DuplicateCheckEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.DuplicateCheckEdit.Properties.Caption = "checkEdit4";
            this.DuplicateCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DuplicateCheckEdit.Size = new System.Drawing.Size(436, 28);
            this.DuplicateCheckEdit.StyleController = this.dataLayoutControl1;
            this.DuplicateCheckEdit.TabIndex = 43;
            // 
            // UseShipToFixCheckEdit
            // 
            this.UseShipToFixCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "UseShipToFix", true));
            this.UseShipToFixCheckEdit.EditValue = null;
            this.UseShipToFixCheckEdit.Location = new System.Drawing.Point(235, 551);
            this.UseShipToFixCheckEdit.Name = "UseShipToFixCheckEdit";
            this.UseShipToFixCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.UseShipToFixCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UseShipToFixCheckEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.UseShipToFixCheckEdit.Properties.Caption = "checkEdit4";
            this.UseShipToFixCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UseShipToFixCheckEdit.Size = new System.Drawing.Size(436, 28);
            this.UseShipToFixCheckEdit.StyleController = this.dataLayoutControl1;
            this.UseShipToFixCheckEdit.TabIndex = 33;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(710, 1215);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(708, 1181);
            this.xtraTabPage1.Text = "Standard Settings";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(708, 1181);
            this.xtraTabPage2.Text = "Mock-Up Information";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(708, 1181);
            this.xtraTabPage3.Text = "Attach Documents";
            // 
            // NoLsetrequiredTextEdit
            // 
            this.NoLsetrequiredTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "NoLsetrequired", true));
            this.NoLsetrequiredTextEdit.EditValue = null;
            this.NoLsetrequiredTextEdit.Location = new System.Drawing.Point(235, 927);
            this.NoLsetrequiredTextEdit.Name = "NoLsetrequiredTextEdit";
            this.NoLsetrequiredTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NoLsetrequiredTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NoLsetrequiredTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.NoLsetrequiredTextEdit.Properties.Caption = "checkEdit3";
            this.NoLsetrequiredTextEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NoLsetrequiredTextEdit.Size = new System.Drawing.Size(436, 28);
            this.NoLsetrequiredTextEdit.StyleController = this.dataLayoutControl1;
            this.NoLsetrequiredTextEdit.TabIndex = 44;
            // 
            // OfdabillAccountLookUpEdit
            // 
            this.OfdabillAccountLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdabillAccount", true));
            this.OfdabillAccountLookUpEdit.Location = new System.Drawing.Point(235, 11);
            this.OfdabillAccountLookUpEdit.Name = "OfdabillAccountLookUpEdit";
            this.OfdabillAccountLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OfdabillAccountLookUpEdit.Properties.NullText = "";
            this.OfdabillAccountLookUpEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdabillAccountLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OfdabillAccountLookUpEdit.TabIndex = 18;
            // 
            // ContractNameLookUpEdit
            // 
            this.ContractNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ContractName", true));
            this.ContractNameLookUpEdit.Location = new System.Drawing.Point(235, 119);
            this.ContractNameLookUpEdit.Name = "ContractNameLookUpEdit";
            this.ContractNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractNameLookUpEdit.Properties.NullText = "";
            this.ContractNameLookUpEdit.Size = new System.Drawing.Size(436, 32);
            this.ContractNameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ContractNameLookUpEdit.TabIndex = 20;
            // 
            // OfdashipAccountLookUpEdit
            // 
            this.OfdashipAccountLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdashipAccount", true));
            this.OfdashipAccountLookUpEdit.Location = new System.Drawing.Point(235, 47);
            this.OfdashipAccountLookUpEdit.Name = "OfdashipAccountLookUpEdit";
            this.OfdashipAccountLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OfdashipAccountLookUpEdit.Properties.NullText = "";
            this.OfdashipAccountLookUpEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdashipAccountLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OfdashipAccountLookUpEdit.TabIndex = 19;
            // 
            // OfdasoldToLookUpEdit
            // 
            this.OfdasoldToLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OfdasoldTo", true));
            this.OfdasoldToLookUpEdit.Location = new System.Drawing.Point(235, 83);
            this.OfdasoldToLookUpEdit.Name = "OfdasoldToLookUpEdit";
            this.OfdasoldToLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OfdasoldToLookUpEdit.Properties.NullText = "";
            this.OfdasoldToLookUpEdit.Size = new System.Drawing.Size(436, 32);
            this.OfdasoldToLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OfdasoldToLookUpEdit.TabIndex = 28;
            // 
            // ZalvovexInstallAtTextEdit
            // 
            this.ZalvovexInstallAtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ZalvovexInstallAt", true));
            this.ZalvovexInstallAtTextEdit.Location = new System.Drawing.Point(235, 155);
            this.ZalvovexInstallAtTextEdit.Name = "ZalvovexInstallAtTextEdit";
            this.ZalvovexInstallAtTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ZalvovexInstallAtTextEdit.Properties.NullText = "";
            this.ZalvovexInstallAtTextEdit.Size = new System.Drawing.Size(436, 32);
            this.ZalvovexInstallAtTextEdit.StyleController = this.dataLayoutControl1;
            this.ZalvovexInstallAtTextEdit.TabIndex = 30;
            // 
            // TransactionNameTextEdit
            // 
            this.TransactionNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "TransactionName", true));
            this.TransactionNameTextEdit.Location = new System.Drawing.Point(235, 191);
            this.TransactionNameTextEdit.Name = "TransactionNameTextEdit";
            this.TransactionNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransactionNameTextEdit.Size = new System.Drawing.Size(436, 32);
            this.TransactionNameTextEdit.StyleController = this.dataLayoutControl1;
            this.TransactionNameTextEdit.TabIndex = 23;
            // 
            // BillNameTextEdit
            // 
            this.BillNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "BillName", true));
            this.BillNameTextEdit.Location = new System.Drawing.Point(235, 227);
            this.BillNameTextEdit.Name = "BillNameTextEdit";
            this.BillNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BillNameTextEdit.Size = new System.Drawing.Size(436, 32);
            this.BillNameTextEdit.StyleController = this.dataLayoutControl1;
            this.BillNameTextEdit.TabIndex = 21;
            // 
            // OrderNameTextEdit
            // 
            this.OrderNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "OrderName", true));
            this.OrderNameTextEdit.Location = new System.Drawing.Point(235, 263);
            this.OrderNameTextEdit.Name = "OrderNameTextEdit";
            this.OrderNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderNameTextEdit.Size = new System.Drawing.Size(436, 32);
            this.OrderNameTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderNameTextEdit.TabIndex = 22;
            // 
            // SubmissionTypeTextEdit
            // 
            this.SubmissionTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "SubmissionType", true));
            this.SubmissionTypeTextEdit.Location = new System.Drawing.Point(235, 299);
            this.SubmissionTypeTextEdit.Name = "SubmissionTypeTextEdit";
            this.SubmissionTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubmissionTypeTextEdit.Size = new System.Drawing.Size(436, 32);
            this.SubmissionTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.SubmissionTypeTextEdit.TabIndex = 31;
            // 
            // ZalvovexOrderSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ZalvovexOrderSettings";
            this.Size = new System.Drawing.Size(710, 1215);
            this.Load += new System.EventHandler(this.ZalvovexOrderSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdabillAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdashipAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBillName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransactionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryRequestTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliveryRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadealerOrderContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadealerOrderContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadealerAccountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadealerAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdasoldTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallBeforeDeliveryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCallBeforeDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexInstallAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubmissionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNum1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRefNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUseShipToFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliveryApptContactIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliveryApptContactId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdadeliverySiteContactIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOfdadeliverySiteContactId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliverySiteContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliverySiteContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliverySiteContactPhoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliverySiteContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliverySiteContactEmailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliverySiteContactEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliveryApptContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliveryApptContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliveryApptContactPhoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliveryApptContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexDeliveryApptContactEmailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZalvovexDeliveryApptContactEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OFDAShippingRequestsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOFDAShippingRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDuplicate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNoLsetrequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MockupOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuplicateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseShipToFixCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoLsetrequiredTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdabillAccountLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdashipAccountLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OfdasoldToLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalvovexInstallAtTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransactionNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmissionTypeTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private GridTemplate DocumentsGrid;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdabillAccount;
        private DevExpress.XtraEditors.TextEdit OfdadeliveryRequestTextEdit;
        private DevExpress.XtraEditors.DateEdit OfdadeliveryDateDateEdit;
        private DevExpress.XtraEditors.TextEdit OfdadealerOrderContactTextEdit;
        private DevExpress.XtraEditors.TextEdit OfdadealerAccountTextEdit;
        private DevExpress.XtraEditors.TextEdit CallBeforeDeliveryTextEdit;
        private DevExpress.XtraEditors.TextEdit RefNum1TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdashipAccount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBillName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTransactionName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdadeliveryRequest;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdadeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdadealerOrderContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdadealerAccount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdasoldTo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCallBeforeDelivery;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexInstallAt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSubmissionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRefNum1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUseShipToFix;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit OfdadeliveryApptContactIdTextEdit;
        private DevExpress.XtraEditors.TextEdit OfdadeliverySiteContactIdTextEdit;
        private DevExpress.XtraEditors.TextEdit ZalvovexDeliverySiteContactTextEdit;
        private DevExpress.XtraEditors.TextEdit ZalvovexDeliverySiteContactPhoneTextEdit;
        private DevExpress.XtraEditors.TextEdit ZalvovexDeliverySiteContactEmailTextEdit;
        private DevExpress.XtraEditors.TextEdit ZalvovexDeliveryApptContactTextEdit;
        private DevExpress.XtraEditors.TextEdit ZalvovexDeliveryApptContactPhoneTextEdit;
        private DevExpress.XtraEditors.TextEdit ZalvovexDeliveryApptContactEmailTextEdit;
        private DevExpress.XtraEditors.TextEdit OFDAShippingRequestsTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdadeliveryApptContactId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOfdadeliverySiteContactId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexDeliverySiteContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexDeliverySiteContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexDeliverySiteContactEmail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexDeliveryApptContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexDeliveryApptContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZalvovexDeliveryApptContactEmail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOFDAShippingRequests;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNoLsetrequired;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDuplicate;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit MockupOrderCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit DuplicateCheckEdit;
        private DevExpress.XtraEditors.CheckEdit UseShipToFixCheckEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.CheckEdit NoLsetrequiredTextEdit;
        private DevExpress.XtraEditors.LookUpEdit OfdabillAccountLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit ContractNameLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit OfdashipAccountLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit OfdasoldToLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit ZalvovexInstallAtTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit TransactionNameTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit BillNameTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit OrderNameTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit SubmissionTypeTextEdit;
    }
}
