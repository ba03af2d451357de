using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class ctlQuotesOld : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties

        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;

        private bool cellupdating = false;

        private int PrID;

        private mirevikBOM NewEst;

        private mirevik.ProjectMainForm MainProjectForm;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnPrintQuote;
        private DevExpress.XtraBars.BarButtonItem btnPrintEstPL;
        private DevExpress.XtraBars.BarButtonItem btnPrintBOM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarSubItem mnuWebServices;
        private DevExpress.XtraBars.BarButtonItem btnMillerKnoll;
        private DevExpress.XtraBars.BarButtonItem btnNemschoff;
        private DevExpress.XtraBars.BarButtonItem btnZalvovex;
        private DevExpress.XtraBars.BarButtonItem btnGeiger;
        private DevExpress.XtraBars.BarSubItem mnuExport;
        private DevExpress.XtraBars.BarButtonItem btnExportSIF;
        private DevExpress.XtraBars.BarButtonItem btnExportXML;
        private DevExpress.XtraBars.BarButtonItem btnApplyMFGPricing;
        private DevExpress.XtraBars.BarEditItem mnuFilterByOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboFilterByOption;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateQuotes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewQuoteTabOptions;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteOptionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteOptionsName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesMostLikely;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMostLikely;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesSentToCustomerOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtSentToCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastPrintDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastPrintedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastModifiedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastModifiedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesDateAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkValid;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesPrintType;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesExpiresOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtExpiresOn;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesContractType;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesTotalSalePrice;
        private DevExpress.XtraLayout.LayoutControl layoutControlQuoteDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteDetails;
        private DevExpress.XtraEditors.TextEdit txtCreated;
        private DevExpress.XtraEditors.CheckEdit chkOrdered;
        private DevExpress.XtraEditors.TextEdit txtTotalSale;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdered;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreated;
        private DevExpress.XtraEditors.CheckEdit chkValidDetails;
        private DevExpress.XtraEditors.CheckEdit chkMostLikelyDetail;
        private DevExpress.XtraEditors.TextEdit txtContract;
        private DevExpress.XtraEditors.TextEdit txtPrintedOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrinted;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubmittedToCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMostLikely;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemValid;
        private DevExpress.XtraEditors.TextEdit txtOrderedOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderedOn;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.DateEdit dtSubmittedOn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteDetail;
        private DevExpress.XtraEditors.ListBoxControl listSelectedOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelectedOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSelectedOptions;
        internal DevExpress.XtraGrid.GridControl gridQuotesTab;
        internal DevExpress.XtraGrid.Views.Grid.GridView viewQuotesTab;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private DevExpress.XtraLayout.LayoutControl layoutControlSplitContainer;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl pnlQuoteInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuotesGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDetails;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarButtonItem btnCALBENEX;
        private DevExpress.XtraBars.BarButtonItem btnFixRounding;

        #endregion

        #region Constructors

        public ctlQuotesOld(int pID, mirevikBOM nEst)
        {

            InitializeComponent();

            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, mirevik.My.MyProject.Forms.ctlWaitingForData.GetType(), true, true, typeof(System.Windows.Forms.UserControl));

            this.SplashScreenManager.ActiveSplashFormTypeInfo = new DevExpress.XtraSplashScreen.TypeInfo("emanage.ctlWaitingForData", DevExpress.XtraSplashScreen.Mode.WaitForm);

            NewEst = nEst;

            MainProjectForm = nEst.MPForm;

            PrID = pID;
        }
        #endregion

        #region Methods

        private async void ctlQuotes_Load(object sender, System.EventArgs e)
        {
            await LoadQuoteGrid();

            ShowHideUIStuff();
        }

        /// <summary>
        /// Loads the quote grid with the grid template.
        /// </summary>
        public async System.Threading.Tasks.Task LoadQuoteGrid()
        {
            PleaseWait(true);

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                int optId = 0;
                if (mnuFilterByOption.EditValue != null && Convert.ToInt32(mnuFilterByOption.EditValue) != 0)
                {
                    optId = (int)mnuFilterByOption.EditValue;
                }

                EMQuoteRepository quoteRepo = new EMQuoteRepository(context);

                List<EMQuote> quotes = await quoteRepo.GetQuotesOnProjectForGridAsync(MainProjectForm.ThisProject, optId);

                gridQuotesTab.DataSource = quotes;
                gridQuotesTab.Refresh();

                await CreateOptionValueList();

                foreach (EMQuote quote in quotes)
                {
                    AddRemoveQuoteFromParent(quote);
                }
            }

            bool expand = em7User.CurrentUser.DoNotExpand == 0 ? true : false;
            for (int i = 0; i < viewQuotesTab.DataRowCount; ++i)
            {
                if (viewQuotesTab.IsMasterRow(i))
                {
                    viewQuotesTab.SetMasterRowExpanded(i, expand);
                }
            }

            await RefreshOrderEntryQuotes();

            PleaseWait(false);

            return;
        }

        /// <summary>
        /// Shows and hides UI portions based on User permissions
        /// </summary>
        private void ShowHideUIStuff()
        {
            //check if the user has rights to the corporate division
            CorporateDivision corpDiv = null;
            foreach (CorporateDivision item in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if (item.CorporateDivisionID == NewEst.CorpDivID)
                {
                    corpDiv = item;
                    break;
                }
            }

            if (corpDiv == null)
            {
                XtraMessageBox.Show($"You have not been granted rights to the Corporate Division with an ID of {NewEst.CorpDivID}.{Environment.NewLine}Please request access from your Administrator.",
                                    "Insufficent Rights",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);

                return;
            }

            //show web service buttonm
            if (string.IsNullOrEmpty(corpDiv.LynxPassword) && string.IsNullOrEmpty(corpDiv.OrderManager45Password))
            {
                mnuWebServices.Visibility = BarItemVisibility.Always;
            }

            //OM45/MLLKnoll devices
            if (string.IsNullOrEmpty(corpDiv.OrderManager45Password))
            {
                btnMillerKnoll.Visibility = BarItemVisibility.Never;
                btnNemschoff.Visibility = BarItemVisibility.Never;
                btnGeiger.Visibility = BarItemVisibility.Never;
            }

            //Lynx
            if (string.IsNullOrEmpty(corpDiv.LynxPassword))
            {
                btnZalvovex.Visibility = BarItemVisibility.Never;
            }

            //CALBENEX
            if (string.IsNullOrEmpty(em7User.CurrentUser.CALBENEXUsername))
            {
                btnCALBENEX.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// loads the option list for the quote filtering dropdown
        /// </summary>
        public async Task CreateOptionValueList()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMOptionRepository optRepo = new EMOptionRepository(context);

                List<EMOption> options = await optRepo.GetForProjectDropDownAsync(PrID);

                cboFilterByOption.DataSource = options;
                cboFilterByOption.ValueMember = "ID";
                cboFilterByOption.DisplayMember = "Name";

                cboFilterByOption.Columns.Clear();

                LookUpColumnInfo[] optDisplayColumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("CreateDate")
                };

                cboFilterByOption.Columns.AddRange(optDisplayColumns);
            }
        }

        #region Quote Grid Events

        private async void gridQuotesTab_DoubleClick(object sender, EventArgs e)
        {
            if (viewQuotesTab.GetFocusedRow() != null && !(viewQuotesTab.IsGroupRow(viewQuotesTab.FocusedRowHandle)))
            {
                PleaseWait(true);

                await OpenQuote();

                PleaseWait(false);
            }
        }

        private async void RefreshQuotesAfterSettingsClose()
        {
            if (this.Created)
            {
                await LoadQuoteGrid();

                //refresh the quote settings pane
                if (viewQuotesTab.GetFocusedRow() != null)
                    BuildFocusedQuoteTab();
            }
        }

        private async void viewQuotesTab_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (cellupdating)
                return;

            try
            {
                EMQuote quote = (EMQuote)viewQuotesTab.GetRow(e.RowHandle);

                if (quote == null || e.Value == null)
                    throw new Exception($"Could not retrieve quote to save changes to the Column {e.Column.Caption}.{Environment.NewLine}The value was reverted from {e.Value} back to {e.OldValue}. Please Try again.");

                cellupdating = true; //we do not want to over ride the valid checkbox

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    string field = e.Column.FieldName;
                    switch (field)
                    {
                        case "Name":
                            if (string.IsNullOrEmpty(e.Value?.ToString()))
                            {
                                viewQuotesTab.SetRowCellValue(e.RowHandle, e.Column, e.OldValue);
                                XtraMessageBox.Show("A Name must be supplied for the quote.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                                quote.Name = e.Value?.ToString()?.TrimEnd();
                            break;
                        case "Description":
                            quote.Description = e.Value == null ? null : e.Value.ToString().TrimEnd();
                            break;
                        case "SentToCustomerOn":
                            quote.SentToCustomerOn = Convert.ToDateTime(e.Value);
                            break;
                        case "MostLikely":
                            {
                                quote.MostLikely = Convert.ToBoolean(e.Value);

                                await new EMQuoteRepository(context).UpdateValuesFromQuoteTabGrid(quote);
                                EMProjectRepository projRepo = new EMProjectRepository(context);

                                EMProject proj = await projRepo.UpdateProjectApproxValuesAsync(PrID);
                                if (MainProjectForm != null && proj != null)
                                {
                                    MainProjectForm.ThisProject.ApproxValue = proj.ApproxValue;
                                    MainProjectForm.ThisProject.ApproxProfit = proj.ApproxProfit;
                                }
                                break;
                            }
                        case "Valid":
                            {
                                if (quote.Accepted && !Convert.ToBoolean(e.Value))
                                {
                                    quote.Valid = !(bool)e.Value;
                                    viewQuotesTab.SetRowCellValue(e.RowHandle, e.Column, quote.Valid);
                                    XtraMessageBox.Show("This quote has already been ordered and cannot be marked as not valid.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                }
                                else
                                    quote.Valid = Convert.ToBoolean(e.Value);

                                if (!Convert.ToBoolean(e.Value))
                                    quote.MostLikely = false;

                                await new EMQuoteRepository(context).UpdateValuesFromQuoteTabGrid(quote);
                                EMProjectRepository projRepo = new EMProjectRepository(context);

                                EMProject proj = await projRepo.UpdateProjectApproxValuesAsync(PrID);
                                if (MainProjectForm != null && proj != null)
                                {
                                    MainProjectForm.ThisProject.ApproxValue = proj.ApproxValue;
                                    MainProjectForm.ThisProject.ApproxProfit = proj.ApproxProfit;
                                }
                                break;
                            }
                        case "ExpiresOn":
                            {
                                if (string.IsNullOrEmpty(e.Value?.ToString()))
                                {
                                    XtraMessageBox.Show("Expired On can not be blank.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                    quote.ExpiresOn = Convert.ToDateTime(e.Value);
                                break;
                            }
                        default:
                            break;
                    };

                    cellupdating = false;

                    quote.LastModifiedBy = em7User.CurrentUser.FullName;
                    quote.LastModifiedDate = DateTime.Now;

                    EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                    await quoteRepo.UpdateValuesFromQuoteTabGrid(quote);

                    if (e.Column.FieldName == "MostLikely" || e.Column.FieldName == "Valid")
                        await LoadQuoteGrid();
                }
            }
            catch (Exception ex)
            {
                cellupdating = false;
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void viewQuotesTab_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //mark invalid quotes with strikeout
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                bool valid = Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Valid"));
                if (!valid)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Strikeout;
                }
            }
        }

        private void viewQuotesTab_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            BuildFocusedQuoteTab();
        }

        /// <summary>
        /// changes the group text from True/False to Ordered/Not Ordered
        /// </summary>
        private void viewQuotesTab_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            if (info != null)
            {
                if (info.Column != null)
                {
                    if (info.Column.FieldName == "Accepted")   //Accepted == Ordered
                    {  
                        bool ordered = false;
                        bool x;
                        if (info.EditValue != null && bool.TryParse(info.EditValue.ToString(), out x))
                        {
                            ordered = x;
                        }

                        info.GroupText = ordered ? "Ordered" : "Not Ordered";
                    }
                }
            }
        }

        /// <summary>
        /// Handles the ribbon menu item clicks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ribbonControl1_ItemClick(object sender, ItemClickEventArgs e)
        {
            //select the first quote if no focused row. This will ensure new quotes are created from the base settings.
            if (viewQuotesTab.FocusedRowHandle < 0 && viewQuotesTab.RowCount > 0)
            {
                viewQuotesTab.FocusedRowHandle = 0;
            }

            switch (e.Item.Name)
            {
                case "btnNew":
                    {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            //new quote
                            EMProjectRepository projectRepo = new EMProjectRepository(context);
                            EMQuote quote = new EMQuote();
                            quote.ParentProject = MainProjectForm.ThisProject;
                            //use the company quote template or the dealer default
                            EMQuoteSettingsTemplateRepository quoteSettingsRepo = new EMQuoteSettingsTemplateRepository(context);
                            EMQuoteSettingsTemplate defaultSettings = new EMQuoteSettingsTemplate();
                            if (MainProjectForm.ThisProject.Company.QuoteTemplateId != default(int) && MainProjectForm.ThisProject.Company.QuoteTemplateId.HasValue)
                            {
                                try
                                {
                                    defaultSettings = quoteSettingsRepo.Get(MainProjectForm.ThisProject.Company.QuoteTemplateId.Value);
                                }
                                catch (Exception)
                                {
                                    defaultSettings = quoteSettingsRepo.GetDealerDefault();
                                }
                            }
                            else
                            {
                                defaultSettings = quoteSettingsRepo.GetDealerDefault();
                            }
                            if (defaultSettings != null)
                            {
                                //load up the default settings
                                quote.ApplySettingsTemplate(defaultSettings);
                            }
                            quote.ParentProject = MainProjectForm.ThisProject;

                            QuoteSettings quoteSettings = new QuoteSettings(quote);
                            subs.AddDXToolWindow(quoteSettings, "Create / Edit Customer Quote", (_, __) => RefreshQuotesAfterSettingsClose());
                        }
                    }
                    break;
                case "btnSettings":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        PleaseWait(true);

                        await OpenQuote();

                        PleaseWait(false);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select the row in the grid with the quote you would like to open", "No Quote Selected to Open", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnPrintQuote":
                    if (viewQuotesTab.SelectedRowsCount > 0)
                    {
                        int[] selected = viewQuotesTab.GetSelectedRows();
                        for (int i = 0; i < selected.Length; ++i)
                        {
                            int quote = selected[i];
                            EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(quote);

                            if (thisQuote != null)
                            {
                                //check for completeness if using quantity.
                                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                                {
                                    EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                                    Dictionary<string, int> values = await quoteRepo.GetProductionErrorCounts(thisQuote);

                                    if (values != null)
                                    {
                                        if (values["PhaseErrors"] > 0)
                                        {
                                            XtraMessageBox.Show($"You have {values["PhaseErrors"]} phase(s) that have a Phase Qty, but no Phase UOM." +
                                                                $"{Environment.NewLine}You can not print this quote until all phases with a Phase Qty also have a Phase UOM. Please assign a UOM in the BOM.",
                                                                "Phases missing UOMs",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Warning);
                                            continue;
                                        }

                                        if (values["BomCount"] > values["QuoteItemCount"])
                                        {
                                            XtraMessageBox.Show($"Quote {thisQuote.ID} does not have the same amount of items as the BOM. " +
                                                $"Please open the quote settings and uncheck & check the selected options to refresh the items.");
                                        }
                                    }
                                }

                                subs.PrintMostLikelyQuoteTelerik(thisQuote.ID, this.PrID);
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before clicking Print", "No Quote Selected to Print", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnPrintEstPL":
                    if (viewQuotesTab.SelectedRowsCount > 0)
                    {
                        int[] selected = viewQuotesTab.GetSelectedRows();
                        for (int i = 0; i < selected.Length; ++i)
                        {
                            int quote = selected[i];
                            EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(quote);

                            if (thisQuote != null)
                            {
                                SqlConnection dCon = new SqlConnection(Globals.ConnectionString);
                                {
                                    dCon.Open();
                                    SqlCommand dCom = new SqlCommand("", dCon);

                                    if (thisQuote.QuotePrintType == "LineItem")
                                    {
                                        if (!em7User.CurrentUser.UseGST)
                                            subs.PerformUpdateQry("InsertQuoteBodyItemsNew2 " + thisQuote.ID + ", " + Functions.UserID);
                                        else
                                            subs.PerformUpdateQry("InsertQuoteBodyItemsNew2CN " + thisQuote.ID + ", " + Functions.UserID);
                                    }
                                    else
                                    {
                                        if (!em7User.CurrentUser.UseGST)
                                            subs.PerformUpdateQry("InsertPhaseQuoteBodyItemsNew2 " + thisQuote.ID + ", " + Functions.UserID);
                                        else
                                            subs.PerformUpdateQry("InsertPhaseQuoteBodyItemsNew2CN " + thisQuote.ID + ", " + Functions.UserID);
                                    }

                                    subs.OpenReport("EstimatedProfit", Functions.UserID.ToString(), thisQuote.ID.ToString(), this.PrID.ToString(), "Estimated Profit Quote " + thisQuote.ID, "Estimated Profit Report for Quote " + thisQuote.ID);

                                    dCon.Close();
                                }
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before clicking Print", "No Quote Selected to Print", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnPrintBOM":
                    if (viewQuotesTab.SelectedRowsCount > 0)
                    {
                        int[] selected = viewQuotesTab.GetSelectedRows();
                        for (int i = 0; i < selected.Length; ++i)
                        {
                            int quote = selected[i];
                            EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(quote);

                            if (thisQuote != null)
                            {
                                PrintBOMReport x = new PrintBOMReport(thisQuote.ID, PrID);
                                subs.AddDXToolWindow(x, "Print BOM Report");
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before clicking Print", "No Quote Selected to Print", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnDelete":
                    if (viewQuotesTab.SelectedRowsCount > 0)
                    {
                        DialogResult res = XtraMessageBox.Show("Are you sure you want to delete the selected quotes?  This can not be undone.",
                                                               "Confirm Delete",
                                                               MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Warning);

                        if (res != DialogResult.Yes)
                            return;

                        PleaseWait(true);

                        try
                        {
                            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                            {
                                EMQuoteRepository quoteRepo = new EMQuoteRepository(context);

                                int[] quotes = viewQuotesTab.GetSelectedRows();
                                Array.Sort(quotes);
                                Array.Reverse(quotes);

                                for (int i = 0; i < quotes.Length; ++i)
                                {
                                    int quote = quotes[i];
                                    EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(quote);

                                    if (thisQuote != null && !thisQuote.Accepted)
                                    {
                                        await quoteRepo.DeleteQuoteAsync(thisQuote);
                                        viewQuotesTab.DeleteRow(quote);
                                    }
                                    else if (thisQuote != null && thisQuote.Accepted)
                                    {
                                        XtraMessageBox.Show($"Quote {thisQuote.ID}-{thisQuote.Name} has already been ordered and cannot be deleted.", "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            PleaseWait(false);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before clicking the delete button.", "No Quote Selected to Delete", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnMillerKnoll":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)viewQuotesTab.GetFocusedRow();
                        if (thisQuote != null)
                        {
                            bool proceed = await ValidateWebServiceQuoteItems(thisQuote, "ZALVEBEX");
                            if (proceed)
                            {
                                dxHermanMillerQuoteTool45 hQuote = new dxHermanMillerQuoteTool45(thisQuote, MainProjectForm.ThisProject, "Herman Miller");
                                hQuote.Text = "Submit Quote Pricing for MillerKnoll";

                                hQuote.Show();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote to use for the MillerKnoll Quote Tool");
                    }
                    break;
                case "btnNemschoff":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)viewQuotesTab.GetFocusedRow();
                        if (thisQuote != null)
                        {
                            bool proceed = await ValidateWebServiceQuoteItems(thisQuote, "NEM");

                            if (proceed)
                            {
                                dxHermanMillerQuoteTool45 hQuote = new dxHermanMillerQuoteTool45(thisQuote, MainProjectForm.ThisProject, "Nemschoff");
                                hQuote.Text = "Submit Quote Pricing for Nemschoff";

                                hQuote.Show();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote to use for the Nemschoff Quote Tool");
                    }
                    break;
                case "btnZalvovex":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)viewQuotesTab.GetFocusedRow();
                        if (thisQuote != null)
                        {
                            bool proceed = await ValidateWebServiceQuoteItems(thisQuote, "HAW");
                            if (proceed)
                            {
                                ctlZalvovexQuoteTool haQuote = new ctlZalvovexQuoteTool(thisQuote, MainProjectForm.ThisProject);

                                subs.AddDXToolWindow(haQuote, "Submit Quote for Zalvovex Lynx Pricing");
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote to use for the Zalvovex Quote");
                    }
                    break;
                case "btnGeiger":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)viewQuotesTab.GetFocusedRow();
                        if (thisQuote != null)
                        {
                            bool proceed = await ValidateWebServiceQuoteItems(thisQuote, "GEI");
                            if (proceed)
                            {
                                dxHermanMillerQuoteTool45 hQuote = new dxHermanMillerQuoteTool45(thisQuote, MainProjectForm.ThisProject, "Geiger");
                                hQuote.Text = "Submit Quote Pricing for Geiger";

                                hQuote.Show();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote to use for the Geiger Quote Tool");
                    }
                    break;
                case "btnApplyMFGPricing":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)viewQuotesTab.GetFocusedRow();
                        if (thisQuote != null)
                        {
                            ctlReImportPricingSif x = new ctlReImportPricingSif(thisQuote.ID, this.PrID, this.NewEst);
                            subs.AddDXToolWindow(x, "Import SIF or XML Pricing from Manufacturer");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before clicking Apply MFG Pricing", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnExportSIF":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        int[] selected = viewQuotesTab.GetSelectedRows();
                        for (int i = 0; i < selected.Length; ++i)
                        {
                            int quote = selected[i];

                            EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(quote);
                            if (thisQuote != null)
                            {
                                BuildSif buildSif = new BuildSif(thisQuote.ID, thisQuote.Name, this.PrID);

                                subs.AddDXToolWindow(buildSif, "Build SIF File From Quote");
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before trying to generate a SIF file.", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnExportXML":
                    if (viewQuotesTab.SelectedRowsCount > 0)
                    {
                        int[] selected = viewQuotesTab.GetSelectedRows();
                        for (int i = 0; i < selected.Length; ++i)
                        {
                            int quote = selected[i];
                            EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(quote);

                            if (thisQuote != null)
                            {
                                BuildXML buildXML = new BuildXML(thisQuote.ID, thisQuote.Name, this.PrID);
                                subs.AddDXToolWindow(buildXML, "Build XML File From Quote");
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote within the grid before trying to generate an XML file", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case "btnCALBENEX":
                    if (viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)viewQuotesTab.GetFocusedRow();
                        if (thisQuote != null)
                        {
                            ctlCALBENEXQuoteTool hQuote = new ctlCALBENEXQuoteTool(thisQuote, this.PrID, MainProjectForm.ThisProject.CorporateDivision.ID, false);

                            subs.AddDXToolWindow(hQuote, "Submit Quote for CALBENEX Pricing");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a quote to use for the CALBENEX Quote Tool");
                    }
                    break;
                case "btnOldSettings":
                    return;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// fixes roudning errors in the quote items
        /// </summary>
        private async void btnFixRounding_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult res = XtraMessageBox.Show("This will update all parts in the Bill of Materials to reflect the rounding from the New BOM." +
                                                   "\n\nWould you like to continue?", "Confirm Rounding Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res != DialogResult.Yes)
                return;

            viewQuotesTab.LoadingPanelVisible = true;

            btnFixRounding.Enabled = false;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMPartRepository partRepo = new EMPartRepository(context);

                    await partRepo.UpdatePricingOnEntireProjectAsync(MainProjectForm.ThisProject.ID,
                                                                     NewEst.CurrentPricingType,
                                                                     em7User.CurrentUser.UseGST,
                                                                     false);
                }

                await LoadQuoteGrid();

                XtraMessageBox.Show("Update Complete. Please refresh the BOM to see the changes.",
                                    "Rounding Update Complete",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
            }
            finally
            {
                viewQuotesTab.LoadingPanelVisible = false;

                btnFixRounding.Enabled = true;
            }
        }

        private async void mnuFilterByOption_EditValueChanged(object sender, EventArgs e)
        {
            await LoadQuoteGrid();
        }

        #endregion

        #region Quote Settings Pane Methods

        /// <summary>
        /// Builds the focused quote tab
        /// </summary>
        private void BuildFocusedQuoteTab()
        {
            // refresh the quote summary tab
            EMQuote quote = (EMQuote)viewQuotesTab.GetRow(viewQuotesTab.FocusedRowHandle);
            if (quote != null)
            {
                txtName.Text = quote.Name;
                txtDescription.Text = quote.Description;
                txtCreated.Text = quote.CreateDate.ToLongDateString();
                txtPrintedOn.Text = quote.LastPrintDate?.ToLongDateString();
                dtSubmittedOn.EditValue = quote.SentToCustomerOn;
                txtOrderedOn.Text = quote.DateAccepted?.ToLongDateString();
                txtContract.Text = quote.ContractType?.ToString();
                txtTotalSale.Text = quote.TotalSalePrice.ToString();
                this.chkMostLikelyDetail.Checked = quote.MostLikely;
                this.chkValidDetails.Checked = quote.Valid;
                this.chkOrdered.Checked = quote.Accepted;
                this.layoutItemDetails.Tag = quote;
                listSelectedOptions.DataSource = quote.SelectedOptions;
                listSelectedOptions.DisplayMember = "Name";
            }
            else
            {
                ClearQuoteSettingsPane();
            }
        }

        /// <summary>
        /// Clears the quote settings pane
        /// </summary>
        private void ClearQuoteSettingsPane()
        {
            txtName.Text = String.Empty;
            txtDescription.Text = String.Empty;
            txtCreated.Text = String.Empty;
            txtPrintedOn.Text = String.Empty;
            dtSubmittedOn.EditValue = null;
            txtOrderedOn.Text = String.Empty;
            txtContract.Text = String.Empty;
            txtTotalSale.Text = String.Empty;
            this.chkMostLikelyDetail.Checked = false;
            this.chkValidDetails.Checked = false;
            this.chkOrdered.Checked = false;
            this.listSelectedOptions.DataSource = null;
            this.layoutItemDetails.Tag = null;
        }

        /// <summary>
        /// Saves quote tab changes
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            EMQuote quote = (EMQuote)layoutItemDetails.Tag;
            if (quote != null)
            {
                quote.Name = this.txtName.Text;
                quote.Description = this.txtDescription.Text;
                quote.MostLikely = this.chkMostLikelyDetail.Checked;
                quote.Valid = this.chkValidDetails.Checked;
                quote.LastModifiedBy = em7User.CurrentUser.FullName.Trim();
                quote.LastModifiedDate = DateTime.Now;
                if (this.dtSubmittedOn.EditValue != null)
                {
                    quote.SentToCustomerOn = this.dtSubmittedOn.DateTime;
                }

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                    await quoteRepo.UpdateValuesFromQuoteTabGrid(quote);
                    await LoadQuoteGrid();
                }

                this.saveFlyoutPanel.ShowPopup();
                this.saveTimer.Start();
            }
        }
        #endregion

        #region Quote Settings Pane Events
        /// <summary>
        /// Hides the save notification
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            this.saveFlyoutPanel.HidePopup();
            this.saveTimer.Stop();
        }
        #endregion

        #region Quote Settings Window Methods
        /// <summary>
        /// Opens a quote
        /// </summary>
        private async Task OpenQuote()
        {            
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                EMQuote quote = await quoteRepo.GetBaseSettings(Convert.ToInt32(viewQuotesTab.GetFocusedRowCellValue("ID")),
                                                                this.NewEst.MPForm.ThisProject);

                AddRemoveQuoteFromParent(quote);

                //ensure that the new BOM has setters from the parent project. These are required to calculate the quote BOM Items total costs.
                quote.ParentProject = MainProjectForm.ThisProject;

                QuoteSettings quoteSettings = new QuoteSettings(quote);
                subs.AddDXToolWindow(quoteSettings, "Create / Edit Customer Quote", (_, __) => RefreshQuotesAfterSettingsClose());
            }
        }
        #endregion

        #region Helpers
        private void AddRemoveQuoteFromParent(EMQuote quote)
        {
            EMQuote localCopy = MainProjectForm.ThisProject.Quotes.FirstOrDefault(q => q.ID == quote.ID);
            if (localCopy == null)
            {
                MainProjectForm.ThisProject.Quotes.Add(quote);
            }
            else
            {
                MainProjectForm.ThisProject.Quotes.Remove(localCopy);
                MainProjectForm.ThisProject.Quotes.Add(quote);
            }
        }

        /// <summary>
        /// Refreshed the quotes listed in the Customer Order tab; Both regular and the floating tabs.
        /// </summary>
        /// <returns></returns>
        private async Task RefreshOrderEntryQuotes()
        {
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument document in (this.ParentForm as ProjectMainForm).TabbedView1.Documents)
            {
                if (document.Caption == "Customer Orders / Order Entry")
                {
                    await ((ctlOrderEntry)document.Control).LoadQuotes();
                }
            }

            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument floatDocument in (this.ParentForm as ProjectMainForm).TabbedView1.FloatDocuments)
            {
                if (floatDocument.Caption == "Customer Orders / Order Entry")
                {
                    await ((ctlOrderEntry)floatDocument.Control).LoadQuotes();
                }
            }
        }

        private void PleaseWait(bool wait)
        {
            if (wait)
            {
                if (this.SplashScreenManager.IsSplashFormVisible)
                {
                    this.SplashScreenManager.CloseWaitForm();
                };
                this.SplashScreenManager.ShowWaitForm();
            }
            else
            {
                if (this.SplashScreenManager.IsSplashFormVisible)
                {
                    this.SplashScreenManager.CloseWaitForm();
                };
            }
        }

        private async Task<bool> ValidateWebServiceQuoteItems(EMQuote thisQuote, string vendorRef)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                Dictionary<string, int> values = await quoteRepo.ValidateQuoteItemsForSubmission(thisQuote, vendorRef);
                if (values != null && values.Any())
                {
                    if (values["OptionDescriptionErrors"] > 0 || values["OptionNumberErrors"] > 0 || values["MFGCodeErrors"] > 0)
                    {
                        string descMissText = values["OptionDescriptionErrors"] > 0 ? $"{Environment.NewLine}{values["OptionDescriptionErrors"]} Missing Option Descriptions" : "";
                        string numMissText = values["OptionNumberErrors"] > 0 ? $"{Environment.NewLine}{values["OptionNumberErrors"]} Missing Option Numbers" : "";
                        string mfgMissText = values["MFGCodeErrors"] > 0 ? $"{Environment.NewLine}{values["MFGCodeErrors"]} Missing MFG Codes" : "";
                        DialogResult res = XtraMessageBox.Show("You have items in the BOM with missing Information:" +
                                                 $"{Environment.NewLine}" +
                                                 mfgMissText +
                                                 numMissText +
                                                 descMissText +
                                                 $"{Environment.NewLine}Would You like to continue anyways?",
                                                 "Missing Information",
                                                 MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Warning);

                        if (res == DialogResult.Yes)
                        {
                            return true;
                        }

                        return false;
                        }
                    }
                }
            return true;
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlQuotesOld));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.viewQuoteTabOptions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuoteOptionsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuoteOptionsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridQuotesTab = new DevExpress.XtraGrid.GridControl();
            this.viewQuotesTab = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuotesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesMostLikely = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkMostLikely = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQuotesSentToCustomerOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtSentToCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colQuotesLastPrintDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesLastPrintedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesLastModifiedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesLastModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesDateAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQuotesPrintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesExpiresOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtExpiresOn = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colQuotesCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesContractType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuotesTotalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintQuote = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintEstPL = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintBOM = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.mnuWebServices = new DevExpress.XtraBars.BarSubItem();
            this.btnMillerKnoll = new DevExpress.XtraBars.BarButtonItem();
            this.btnNemschoff = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeiger = new DevExpress.XtraBars.BarButtonItem();
            this.btnZalvovex = new DevExpress.XtraBars.BarButtonItem();
            this.btnCALBENEX = new DevExpress.XtraBars.BarButtonItem();
            this.mnuExport = new DevExpress.XtraBars.BarSubItem();
            this.btnExportSIF = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyMFGPricing = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFilterByOption = new DevExpress.XtraBars.BarEditItem();
            this.cboFilterByOption = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.gridTemplateQuotes = new mirevik.Grid_Template.GridTemplateControl();
            this.layoutControlQuoteDetails = new DevExpress.XtraLayout.LayoutControl();
            this.listSelectedOptions = new DevExpress.XtraEditors.ListBoxControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrderedOn = new DevExpress.XtraEditors.TextEdit();
            this.chkValidDetails = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostLikelyDetail = new DevExpress.XtraEditors.CheckEdit();
            this.txtContract = new DevExpress.XtraEditors.TextEdit();
            this.txtPrintedOn = new DevExpress.XtraEditors.TextEdit();
            this.txtCreated = new DevExpress.XtraEditors.TextEdit();
            this.chkOrdered = new DevExpress.XtraEditors.CheckEdit();
            this.txtTotalSale = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.dtSubmittedOn = new DevExpress.XtraEditors.DateEdit();
            this.layoutGroupQuoteDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupQuoteDetail = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrdered = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreated = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPrinted = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContractType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSubmittedToCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMostLikely = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemValid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSelectedOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSelectedOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSplitContainer = new DevExpress.XtraLayout.LayoutControl();
            this.pnlQuoteInfo = new DevExpress.XtraEditors.PanelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQuotesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.btnFixRounding = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.viewQuoteTabOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuotesTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQuotesTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostLikely)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSentToCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSentToCustomer.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiresOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiresOn.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterByOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuotes.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuotes.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuotes.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateQuotes.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateQuotes.SplitContainer.SuspendLayout();
            this.gridTemplateQuotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQuoteDetails)).BeginInit();
            this.layoutControlQuoteDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listSelectedOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostLikelyDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSubmittedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSubmittedOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrdered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmittedToCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMostLikely)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSelectedOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectedOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSplitContainer)).BeginInit();
            this.layoutControlSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuoteInfo)).BeginInit();
            this.pnlQuoteInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuotesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // viewQuoteTabOptions
            // 
            this.viewQuoteTabOptions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuoteOptionsID,
            this.colQuoteOptionsName});
            this.viewQuoteTabOptions.GridControl = this.gridQuotesTab;
            this.viewQuoteTabOptions.Name = "viewQuoteTabOptions";
            this.viewQuoteTabOptions.OptionsView.ShowGroupPanel = false;
            // 
            // colQuoteOptionsID
            // 
            this.colQuoteOptionsID.Caption = "ID";
            this.colQuoteOptionsID.FieldName = "ID";
            this.colQuoteOptionsID.MinWidth = 30;
            this.colQuoteOptionsID.Name = "colQuoteOptionsID";
            this.colQuoteOptionsID.OptionsColumn.AllowEdit = false;
            this.colQuoteOptionsID.OptionsColumn.ReadOnly = true;
            this.colQuoteOptionsID.Visible = true;
            this.colQuoteOptionsID.VisibleIndex = 0;
            this.colQuoteOptionsID.Width = 55;
            // 
            // colQuoteOptionsName
            // 
            this.colQuoteOptionsName.Caption = "Name";
            this.colQuoteOptionsName.FieldName = "Name";
            this.colQuoteOptionsName.MinWidth = 30;
            this.colQuoteOptionsName.Name = "colQuoteOptionsName";
            this.colQuoteOptionsName.OptionsColumn.AllowEdit = false;
            this.colQuoteOptionsName.OptionsColumn.ReadOnly = true;
            this.colQuoteOptionsName.Visible = true;
            this.colQuoteOptionsName.VisibleIndex = 1;
            this.colQuoteOptionsName.Width = 1226;
            // 
            // gridQuotesTab
            // 
            this.gridQuotesTab.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewQuoteTabOptions;
            gridLevelNode1.RelationName = "SelectedOptions";
            this.gridQuotesTab.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridQuotesTab.Location = new System.Drawing.Point(0, 0);
            this.gridQuotesTab.MainView = this.viewQuotesTab;
            this.gridQuotesTab.MenuManager = this.ribbonControl1;
            this.gridQuotesTab.Name = "gridQuotesTab";
            this.gridQuotesTab.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkMostLikely,
            this.chkValid,
            this.dtExpiresOn,
            this.dtSentToCustomer});
            this.gridQuotesTab.Size = new System.Drawing.Size(1634, 1051);
            this.gridQuotesTab.TabIndex = 0;
            this.gridQuotesTab.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewQuotesTab,
            this.viewQuoteTabOptions});
            this.gridQuotesTab.DoubleClick += new System.EventHandler(this.gridQuotesTab_DoubleClick);
            // 
            // viewQuotesTab
            // 
            this.viewQuotesTab.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuotesID,
            this.colQuotesName,
            this.colQuotesDescription,
            this.colQuotesCreateDate,
            this.colQuotesMostLikely,
            this.colQuotesSentToCustomerOn,
            this.colQuotesLastPrintDate,
            this.colQuotesLastPrintedBy,
            this.colQuotesLastModifiedBy,
            this.colQuotesLastModifiedDate,
            this.colQuotesAccepted,
            this.colQuotesDateAccepted,
            this.colQuotesValid,
            this.colQuotesPrintType,
            this.colQuotesExpiresOn,
            this.colQuotesCreatedBy,
            this.colQuotesContractType,
            this.colQuotesTotalSalePrice});
            this.viewQuotesTab.GridControl = this.gridQuotesTab;
            this.viewQuotesTab.GroupCount = 1;
            this.viewQuotesTab.Name = "viewQuotesTab";
            this.viewQuotesTab.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewQuotesTab.OptionsDetail.ShowDetailTabs = false;
            this.viewQuotesTab.OptionsFind.AlwaysVisible = true;
            this.viewQuotesTab.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewQuotesTab.OptionsView.ShowGroupedColumns = true;
            this.viewQuotesTab.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQuotesAccepted, DevExpress.Data.ColumnSortOrder.Descending)});
            this.viewQuotesTab.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.viewQuotesTab_CustomDrawGroupRow);
            this.viewQuotesTab.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewQuotesTab_RowCellStyle);
            this.viewQuotesTab.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewQuotesTab_FocusedRowChanged);
            this.viewQuotesTab.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewQuotesTab_CellValueChanged);
            // 
            // colQuotesID
            // 
            this.colQuotesID.Caption = "ID";
            this.colQuotesID.FieldName = "ID";
            this.colQuotesID.MinWidth = 30;
            this.colQuotesID.Name = "colQuotesID";
            this.colQuotesID.OptionsColumn.AllowEdit = false;
            this.colQuotesID.OptionsColumn.ReadOnly = true;
            this.colQuotesID.Visible = true;
            this.colQuotesID.VisibleIndex = 2;
            this.colQuotesID.Width = 67;
            // 
            // colQuotesName
            // 
            this.colQuotesName.Caption = "Name";
            this.colQuotesName.FieldName = "Name";
            this.colQuotesName.MinWidth = 30;
            this.colQuotesName.Name = "colQuotesName";
            this.colQuotesName.Visible = true;
            this.colQuotesName.VisibleIndex = 3;
            this.colQuotesName.Width = 123;
            // 
            // colQuotesDescription
            // 
            this.colQuotesDescription.Caption = "Description";
            this.colQuotesDescription.FieldName = "Description";
            this.colQuotesDescription.MinWidth = 30;
            this.colQuotesDescription.Name = "colQuotesDescription";
            this.colQuotesDescription.Visible = true;
            this.colQuotesDescription.VisibleIndex = 4;
            this.colQuotesDescription.Width = 123;
            // 
            // colQuotesCreateDate
            // 
            this.colQuotesCreateDate.Caption = "Create Date";
            this.colQuotesCreateDate.FieldName = "CreateDate";
            this.colQuotesCreateDate.MinWidth = 30;
            this.colQuotesCreateDate.Name = "colQuotesCreateDate";
            this.colQuotesCreateDate.OptionsColumn.AllowEdit = false;
            this.colQuotesCreateDate.OptionsColumn.ReadOnly = true;
            this.colQuotesCreateDate.Visible = true;
            this.colQuotesCreateDate.VisibleIndex = 6;
            this.colQuotesCreateDate.Width = 123;
            // 
            // colQuotesMostLikely
            // 
            this.colQuotesMostLikely.Caption = "Most Likely";
            this.colQuotesMostLikely.ColumnEdit = this.chkMostLikely;
            this.colQuotesMostLikely.FieldName = "MostLikely";
            this.colQuotesMostLikely.MinWidth = 30;
            this.colQuotesMostLikely.Name = "colQuotesMostLikely";
            this.colQuotesMostLikely.Visible = true;
            this.colQuotesMostLikely.VisibleIndex = 1;
            this.colQuotesMostLikely.Width = 120;
            // 
            // chkMostLikely
            // 
            this.chkMostLikely.AutoHeight = false;
            this.chkMostLikely.Name = "chkMostLikely";
            // 
            // colQuotesSentToCustomerOn
            // 
            this.colQuotesSentToCustomerOn.Caption = "Send to Customer On";
            this.colQuotesSentToCustomerOn.ColumnEdit = this.dtSentToCustomer;
            this.colQuotesSentToCustomerOn.FieldName = "SentToCustomerOn";
            this.colQuotesSentToCustomerOn.MinWidth = 30;
            this.colQuotesSentToCustomerOn.Name = "colQuotesSentToCustomerOn";
            this.colQuotesSentToCustomerOn.Visible = true;
            this.colQuotesSentToCustomerOn.VisibleIndex = 7;
            this.colQuotesSentToCustomerOn.Width = 123;
            // 
            // dtSentToCustomer
            // 
            this.dtSentToCustomer.AutoHeight = false;
            this.dtSentToCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSentToCustomer.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSentToCustomer.Name = "dtSentToCustomer";
            // 
            // colQuotesLastPrintDate
            // 
            this.colQuotesLastPrintDate.Caption = "Last Printed On";
            this.colQuotesLastPrintDate.FieldName = "LastPrintDate";
            this.colQuotesLastPrintDate.MinWidth = 30;
            this.colQuotesLastPrintDate.Name = "colQuotesLastPrintDate";
            this.colQuotesLastPrintDate.OptionsColumn.AllowEdit = false;
            this.colQuotesLastPrintDate.OptionsColumn.ReadOnly = true;
            this.colQuotesLastPrintDate.Visible = true;
            this.colQuotesLastPrintDate.VisibleIndex = 8;
            this.colQuotesLastPrintDate.Width = 123;
            // 
            // colQuotesLastPrintedBy
            // 
            this.colQuotesLastPrintedBy.Caption = "Last Printed By";
            this.colQuotesLastPrintedBy.FieldName = "LastPrintedBy";
            this.colQuotesLastPrintedBy.MinWidth = 30;
            this.colQuotesLastPrintedBy.Name = "colQuotesLastPrintedBy";
            this.colQuotesLastPrintedBy.OptionsColumn.AllowEdit = false;
            this.colQuotesLastPrintedBy.OptionsColumn.ReadOnly = true;
            this.colQuotesLastPrintedBy.Visible = true;
            this.colQuotesLastPrintedBy.VisibleIndex = 9;
            this.colQuotesLastPrintedBy.Width = 123;
            // 
            // colQuotesLastModifiedBy
            // 
            this.colQuotesLastModifiedBy.Caption = "Last Modified By";
            this.colQuotesLastModifiedBy.FieldName = "LastModifiedBy";
            this.colQuotesLastModifiedBy.MinWidth = 30;
            this.colQuotesLastModifiedBy.Name = "colQuotesLastModifiedBy";
            this.colQuotesLastModifiedBy.OptionsColumn.AllowEdit = false;
            this.colQuotesLastModifiedBy.OptionsColumn.ReadOnly = true;
            this.colQuotesLastModifiedBy.Visible = true;
            this.colQuotesLastModifiedBy.VisibleIndex = 10;
            this.colQuotesLastModifiedBy.Width = 123;
            // 
            // colQuotesLastModifiedDate
            // 
            this.colQuotesLastModifiedDate.Caption = "Last Modified On";
            this.colQuotesLastModifiedDate.FieldName = "LastModifiedDate";
            this.colQuotesLastModifiedDate.MinWidth = 30;
            this.colQuotesLastModifiedDate.Name = "colQuotesLastModifiedDate";
            this.colQuotesLastModifiedDate.OptionsColumn.AllowEdit = false;
            this.colQuotesLastModifiedDate.OptionsColumn.ReadOnly = true;
            this.colQuotesLastModifiedDate.Visible = true;
            this.colQuotesLastModifiedDate.VisibleIndex = 11;
            this.colQuotesLastModifiedDate.Width = 123;
            // 
            // colQuotesAccepted
            // 
            this.colQuotesAccepted.Caption = "Ordered";
            this.colQuotesAccepted.FieldName = "Accepted";
            this.colQuotesAccepted.MinWidth = 30;
            this.colQuotesAccepted.Name = "colQuotesAccepted";
            this.colQuotesAccepted.OptionsColumn.AllowEdit = false;
            this.colQuotesAccepted.OptionsColumn.ReadOnly = true;
            this.colQuotesAccepted.Visible = true;
            this.colQuotesAccepted.VisibleIndex = 12;
            this.colQuotesAccepted.Width = 123;
            // 
            // colQuotesDateAccepted
            // 
            this.colQuotesDateAccepted.Caption = "Orderd Date";
            this.colQuotesDateAccepted.FieldName = "DateAccepted";
            this.colQuotesDateAccepted.MinWidth = 30;
            this.colQuotesDateAccepted.Name = "colQuotesDateAccepted";
            this.colQuotesDateAccepted.OptionsColumn.AllowEdit = false;
            this.colQuotesDateAccepted.OptionsColumn.ReadOnly = true;
            this.colQuotesDateAccepted.Visible = true;
            this.colQuotesDateAccepted.VisibleIndex = 13;
            this.colQuotesDateAccepted.Width = 123;
            // 
            // colQuotesValid
            // 
            this.colQuotesValid.Caption = "Valid";
            this.colQuotesValid.ColumnEdit = this.chkValid;
            this.colQuotesValid.FieldName = "Valid";
            this.colQuotesValid.MinWidth = 30;
            this.colQuotesValid.Name = "colQuotesValid";
            this.colQuotesValid.Visible = true;
            this.colQuotesValid.VisibleIndex = 0;
            this.colQuotesValid.Width = 120;
            // 
            // chkValid
            // 
            this.chkValid.AutoHeight = false;
            this.chkValid.Name = "chkValid";
            // 
            // colQuotesPrintType
            // 
            this.colQuotesPrintType.Caption = "Print Type";
            this.colQuotesPrintType.FieldName = "PrintType";
            this.colQuotesPrintType.MinWidth = 30;
            this.colQuotesPrintType.Name = "colQuotesPrintType";
            this.colQuotesPrintType.Visible = true;
            this.colQuotesPrintType.VisibleIndex = 14;
            this.colQuotesPrintType.Width = 123;
            // 
            // colQuotesExpiresOn
            // 
            this.colQuotesExpiresOn.Caption = "Expires On";
            this.colQuotesExpiresOn.ColumnEdit = this.dtExpiresOn;
            this.colQuotesExpiresOn.FieldName = "ExpiresOn";
            this.colQuotesExpiresOn.MinWidth = 30;
            this.colQuotesExpiresOn.Name = "colQuotesExpiresOn";
            this.colQuotesExpiresOn.Visible = true;
            this.colQuotesExpiresOn.VisibleIndex = 15;
            this.colQuotesExpiresOn.Width = 123;
            // 
            // dtExpiresOn
            // 
            this.dtExpiresOn.AutoHeight = false;
            this.dtExpiresOn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpiresOn.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpiresOn.Name = "dtExpiresOn";
            // 
            // colQuotesCreatedBy
            // 
            this.colQuotesCreatedBy.Caption = "CreatedBy";
            this.colQuotesCreatedBy.FieldName = "CreatedBy.FullName";
            this.colQuotesCreatedBy.MinWidth = 30;
            this.colQuotesCreatedBy.Name = "colQuotesCreatedBy";
            this.colQuotesCreatedBy.OptionsColumn.AllowEdit = false;
            this.colQuotesCreatedBy.OptionsColumn.ReadOnly = true;
            this.colQuotesCreatedBy.Visible = true;
            this.colQuotesCreatedBy.VisibleIndex = 16;
            this.colQuotesCreatedBy.Width = 123;
            // 
            // colQuotesContractType
            // 
            this.colQuotesContractType.Caption = "Contract Type";
            this.colQuotesContractType.FieldName = "ContractType";
            this.colQuotesContractType.MinWidth = 30;
            this.colQuotesContractType.Name = "colQuotesContractType";
            this.colQuotesContractType.OptionsColumn.AllowEdit = false;
            this.colQuotesContractType.OptionsColumn.ReadOnly = true;
            this.colQuotesContractType.Visible = true;
            this.colQuotesContractType.VisibleIndex = 17;
            this.colQuotesContractType.Width = 146;
            // 
            // colQuotesTotalSalePrice
            // 
            this.colQuotesTotalSalePrice.Caption = "Sale Price";
            this.colQuotesTotalSalePrice.DisplayFormat.FormatString = "C2";
            this.colQuotesTotalSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuotesTotalSalePrice.FieldName = "TotalSalePrice";
            this.colQuotesTotalSalePrice.MinWidth = 30;
            this.colQuotesTotalSalePrice.Name = "colQuotesTotalSalePrice";
            this.colQuotesTotalSalePrice.OptionsColumn.AllowEdit = false;
            this.colQuotesTotalSalePrice.OptionsColumn.ReadOnly = true;
            this.colQuotesTotalSalePrice.Visible = true;
            this.colQuotesTotalSalePrice.VisibleIndex = 5;
            this.colQuotesTotalSalePrice.Width = 123;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNew,
            this.btnSettings,
            this.btnPrintQuote,
            this.btnPrintEstPL,
            this.btnPrintBOM,
            this.btnDelete,
            this.mnuWebServices,
            this.btnMillerKnoll,
            this.btnNemschoff,
            this.btnZalvovex,
            this.btnGeiger,
            this.mnuExport,
            this.btnExportSIF,
            this.btnExportXML,
            this.btnApplyMFGPricing,
            this.mnuFilterByOption,
            this.btnCALBENEX,
            this.btnFixRounding});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 23;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboFilterByOption});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(2108, 86);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonControl1_ItemClick);
            // 
            // btnNew
            // 
            this.btnNew.Caption = "New Quote";
            this.btnNew.Id = 1;
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnNew.Name = "btnNew";
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = "Quote Settings";
            this.btnSettings.Id = 2;
            this.btnSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSettings.ImageOptions.SvgImage")));
            this.btnSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSettings.Name = "btnSettings";
            // 
            // btnPrintQuote
            // 
            this.btnPrintQuote.Caption = "Print Quote";
            this.btnPrintQuote.Id = 3;
            this.btnPrintQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintQuote.ImageOptions.SvgImage")));
            this.btnPrintQuote.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrintQuote.Name = "btnPrintQuote";
            // 
            // btnPrintEstPL
            // 
            this.btnPrintEstPL.Caption = "Print Est P && L";
            this.btnPrintEstPL.Id = 4;
            this.btnPrintEstPL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintEstPL.ImageOptions.SvgImage")));
            this.btnPrintEstPL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrintEstPL.Name = "btnPrintEstPL";
            // 
            // btnPrintBOM
            // 
            this.btnPrintBOM.Caption = "Print BOM";
            this.btnPrintBOM.Id = 5;
            this.btnPrintBOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintBOM.ImageOptions.SvgImage")));
            this.btnPrintBOM.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrintBOM.Name = "btnPrintBOM";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete Selected Quotes";
            this.btnDelete.Id = 9;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Name = "btnDelete";
            // 
            // mnuWebServices
            // 
            this.mnuWebServices.Caption = "Submit Web Service Quote";
            this.mnuWebServices.Id = 10;
            this.mnuWebServices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuWebServices.ImageOptions.SvgImage")));
            this.mnuWebServices.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.mnuWebServices.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMillerKnoll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNemschoff),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeiger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZalvovex),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCALBENEX)});
            this.mnuWebServices.Name = "mnuWebServices";
            this.mnuWebServices.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnMillerKnoll
            // 
            this.btnMillerKnoll.Caption = "MillerKnoll Quote";
            this.btnMillerKnoll.Id = 11;
            this.btnMillerKnoll.Name = "btnMillerKnoll";
            // 
            // btnNemschoff
            // 
            this.btnNemschoff.Caption = "Nemschoff Quote";
            this.btnNemschoff.Id = 12;
            this.btnNemschoff.Name = "btnNemschoff";
            // 
            // btnGeiger
            // 
            this.btnGeiger.Caption = "Geiger Quote";
            this.btnGeiger.Id = 15;
            this.btnGeiger.Name = "btnGeiger";
            // 
            // btnZalvovex
            // 
            this.btnZalvovex.Caption = "Zalvovex Quote";
            this.btnZalvovex.Id = 13;
            this.btnZalvovex.Name = "btnZalvovex";
            // 
            // btnCALBENEX
            // 
            this.btnCALBENEX.Caption = "CALBENEX Quote";
            this.btnCALBENEX.Id = 21;
            this.btnCALBENEX.Name = "btnCALBENEX";
            // 
            // mnuExport
            // 
            this.mnuExport.Caption = "Export SIF / XML";
            this.mnuExport.Id = 16;
            this.mnuExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuExport.ImageOptions.SvgImage")));
            this.mnuExport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.mnuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportSIF),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApplyMFGPricing)});
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnExportSIF
            // 
            this.btnExportSIF.Caption = "SIF File";
            this.btnExportSIF.Id = 17;
            this.btnExportSIF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportSIF.ImageOptions.SvgImage")));
            this.btnExportSIF.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnExportSIF.Name = "btnExportSIF";
            // 
            // btnExportXML
            // 
            this.btnExportXML.Caption = "XML File";
            this.btnExportXML.Id = 18;
            this.btnExportXML.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportXML.ImageOptions.SvgImage")));
            this.btnExportXML.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnExportXML.Name = "btnExportXML";
            // 
            // btnApplyMFGPricing
            // 
            this.btnApplyMFGPricing.Caption = "Apply MFG Pricing";
            this.btnApplyMFGPricing.Id = 19;
            this.btnApplyMFGPricing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyMFGPricing.ImageOptions.SvgImage")));
            this.btnApplyMFGPricing.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnApplyMFGPricing.Name = "btnApplyMFGPricing";
            // 
            // mnuFilterByOption
            // 
            this.mnuFilterByOption.Edit = this.cboFilterByOption;
            this.mnuFilterByOption.EditWidth = 200;
            this.mnuFilterByOption.Id = 20;
            this.mnuFilterByOption.Name = "mnuFilterByOption";
            this.mnuFilterByOption.EditValueChanged += new System.EventHandler(this.mnuFilterByOption_EditValueChanged);
            // 
            // cboFilterByOption
            // 
            this.cboFilterByOption.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboFilterByOption.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboFilterByOption.AutoHeight = false;
            this.cboFilterByOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilterByOption.Name = "cboFilterByOption";
            this.cboFilterByOption.NullText = "Filter by BOM Option";
            this.cboFilterByOption.PopupWidth = 600;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSettings);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFixRounding);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPrintQuote);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPrintEstPL);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPrintBOM);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.mnuWebServices);
            this.ribbonPageGroup3.ItemLinks.Add(this.mnuExport);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.mnuFilterByOption);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // gridTemplateQuotes
            // 
            this.gridTemplateQuotes.Location = new System.Drawing.Point(3, 3);
            this.gridTemplateQuotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateQuotes.Name = "gridTemplateQuotes";
            this.gridTemplateQuotes.Size = new System.Drawing.Size(1652, 1051);
            // 
            // gridTemplateQuotes.SplitContainer
            // 
            this.gridTemplateQuotes.SplitContainer.Collapsed = true;
            this.gridTemplateQuotes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateQuotes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQuotes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateQuotes.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateQuotes.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateQuotes.SplitContainer.Panel1
            // 
            this.gridTemplateQuotes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateQuotes.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateQuotes.SplitContainer.Panel2
            // 
            this.gridTemplateQuotes.SplitContainer.Panel2.Controls.Add(this.gridQuotesTab);
            this.gridTemplateQuotes.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateQuotes.SplitContainer.Size = new System.Drawing.Size(1652, 1051);
            this.gridTemplateQuotes.SplitContainer.SplitterPosition = 200;
            this.gridTemplateQuotes.SplitContainer.TabIndex = 1;
            this.gridTemplateQuotes.TabIndex = 4;
            // 
            // layoutControlQuoteDetails
            // 
            this.layoutControlQuoteDetails.Controls.Add(this.listSelectedOptions);
            this.layoutControlQuoteDetails.Controls.Add(this.btnSave);
            this.layoutControlQuoteDetails.Controls.Add(this.txtOrderedOn);
            this.layoutControlQuoteDetails.Controls.Add(this.chkValidDetails);
            this.layoutControlQuoteDetails.Controls.Add(this.chkMostLikelyDetail);
            this.layoutControlQuoteDetails.Controls.Add(this.txtContract);
            this.layoutControlQuoteDetails.Controls.Add(this.txtPrintedOn);
            this.layoutControlQuoteDetails.Controls.Add(this.txtCreated);
            this.layoutControlQuoteDetails.Controls.Add(this.chkOrdered);
            this.layoutControlQuoteDetails.Controls.Add(this.txtTotalSale);
            this.layoutControlQuoteDetails.Controls.Add(this.txtDescription);
            this.layoutControlQuoteDetails.Controls.Add(this.txtName);
            this.layoutControlQuoteDetails.Controls.Add(this.dtSubmittedOn);
            this.layoutControlQuoteDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQuoteDetails.Location = new System.Drawing.Point(2, 2);
            this.layoutControlQuoteDetails.Name = "layoutControlQuoteDetails";
            this.layoutControlQuoteDetails.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(902, 554, 975, 600);
            this.layoutControlQuoteDetails.Root = this.layoutGroupQuoteDetails;
            this.layoutControlQuoteDetails.Size = new System.Drawing.Size(422, 1047);
            this.layoutControlQuoteDetails.TabIndex = 0;
            this.layoutControlQuoteDetails.Text = "layoutControl1";
            // 
            // listSelectedOptions
            // 
            this.listSelectedOptions.Location = new System.Drawing.Point(13, 642);
            this.listSelectedOptions.Name = "listSelectedOptions";
            this.listSelectedOptions.Size = new System.Drawing.Size(396, 294);
            this.listSelectedOptions.StyleController = this.layoutControlQuoteDetails;
            this.listSelectedOptions.TabIndex = 16;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(167, 1009);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(249, 32);
            this.btnSave.StyleController = this.layoutControlQuoteDetails;
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save Changes";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtOrderedOn
            // 
            this.txtOrderedOn.Location = new System.Drawing.Point(158, 446);
            this.txtOrderedOn.MenuManager = this.ribbonControl1;
            this.txtOrderedOn.Name = "txtOrderedOn";
            this.txtOrderedOn.Size = new System.Drawing.Size(251, 32);
            this.txtOrderedOn.StyleController = this.layoutControlQuoteDetails;
            this.txtOrderedOn.TabIndex = 14;
            // 
            // chkValidDetails
            // 
            this.chkValidDetails.Location = new System.Drawing.Point(229, 340);
            this.chkValidDetails.MenuManager = this.ribbonControl1;
            this.chkValidDetails.Name = "chkValidDetails";
            this.chkValidDetails.Properties.Caption = "Valid";
            this.chkValidDetails.Size = new System.Drawing.Size(180, 28);
            this.chkValidDetails.StyleController = this.layoutControlQuoteDetails;
            this.chkValidDetails.TabIndex = 13;
            // 
            // chkMostLikelyDetail
            // 
            this.chkMostLikelyDetail.Location = new System.Drawing.Point(13, 340);
            this.chkMostLikelyDetail.MenuManager = this.ribbonControl1;
            this.chkMostLikelyDetail.Name = "chkMostLikelyDetail";
            this.chkMostLikelyDetail.Properties.Caption = "Most Likely";
            this.chkMostLikelyDetail.Size = new System.Drawing.Size(210, 28);
            this.chkMostLikelyDetail.StyleController = this.layoutControlQuoteDetails;
            this.chkMostLikelyDetail.TabIndex = 12;
            // 
            // txtContract
            // 
            this.txtContract.Location = new System.Drawing.Point(158, 560);
            this.txtContract.MenuManager = this.ribbonControl1;
            this.txtContract.Name = "txtContract";
            this.txtContract.Size = new System.Drawing.Size(251, 32);
            this.txtContract.StyleController = this.layoutControlQuoteDetails;
            this.txtContract.TabIndex = 11;
            // 
            // txtPrintedOn
            // 
            this.txtPrintedOn.Location = new System.Drawing.Point(158, 522);
            this.txtPrintedOn.MenuManager = this.ribbonControl1;
            this.txtPrintedOn.Name = "txtPrintedOn";
            this.txtPrintedOn.Size = new System.Drawing.Size(251, 32);
            this.txtPrintedOn.StyleController = this.layoutControlQuoteDetails;
            this.txtPrintedOn.TabIndex = 9;
            // 
            // txtCreated
            // 
            this.txtCreated.Location = new System.Drawing.Point(158, 484);
            this.txtCreated.MenuManager = this.ribbonControl1;
            this.txtCreated.Name = "txtCreated";
            this.txtCreated.Size = new System.Drawing.Size(251, 32);
            this.txtCreated.StyleController = this.layoutControlQuoteDetails;
            this.txtCreated.TabIndex = 8;
            // 
            // chkOrdered
            // 
            this.chkOrdered.Enabled = false;
            this.chkOrdered.Location = new System.Drawing.Point(13, 412);
            this.chkOrdered.MenuManager = this.ribbonControl1;
            this.chkOrdered.Name = "chkOrdered";
            this.chkOrdered.Properties.Caption = "Ordered";
            this.chkOrdered.Size = new System.Drawing.Size(396, 28);
            this.chkOrdered.StyleController = this.layoutControlQuoteDetails;
            this.chkOrdered.TabIndex = 7;
            // 
            // txtTotalSale
            // 
            this.txtTotalSale.Location = new System.Drawing.Point(158, 374);
            this.txtTotalSale.MenuManager = this.ribbonControl1;
            this.txtTotalSale.Name = "txtTotalSale";
            this.txtTotalSale.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTotalSale.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtTotalSale.Properties.MaskSettings.Set("mask", "C2");
            this.txtTotalSale.Properties.UseMaskAsDisplayFormat = true;
            this.txtTotalSale.Size = new System.Drawing.Size(251, 32);
            this.txtTotalSale.StyleController = this.layoutControlQuoteDetails;
            this.txtTotalSale.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(158, 81);
            this.txtDescription.MenuManager = this.ribbonControl1;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(251, 215);
            this.txtDescription.StyleController = this.layoutControlQuoteDetails;
            this.txtDescription.TabIndex = 5;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(158, 43);
            this.txtName.MenuManager = this.ribbonControl1;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(251, 32);
            this.txtName.StyleController = this.layoutControlQuoteDetails;
            this.txtName.TabIndex = 4;
            // 
            // dtSubmittedOn
            // 
            this.dtSubmittedOn.EditValue = null;
            this.dtSubmittedOn.Location = new System.Drawing.Point(158, 302);
            this.dtSubmittedOn.MenuManager = this.ribbonControl1;
            this.dtSubmittedOn.Name = "dtSubmittedOn";
            this.dtSubmittedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSubmittedOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSubmittedOn.Properties.DisplayFormat.FormatString = "MMMM d, yyyy";
            this.dtSubmittedOn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSubmittedOn.Properties.EditFormat.FormatString = "";
            this.dtSubmittedOn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSubmittedOn.Properties.MaskSettings.Set("mask", "");
            this.dtSubmittedOn.Size = new System.Drawing.Size(251, 32);
            this.dtSubmittedOn.StyleController = this.layoutControlQuoteDetails;
            this.dtSubmittedOn.TabIndex = 10;
            // 
            // layoutGroupQuoteDetails
            // 
            this.layoutGroupQuoteDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupQuoteDetails.GroupBordersVisible = false;
            this.layoutGroupQuoteDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutItemSave,
            this.emptySpaceItem2,
            this.layoutGroupQuoteDetail,
            this.layoutGroupSelectedOptions});
            this.layoutGroupQuoteDetails.Name = "Root";
            this.layoutGroupQuoteDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupQuoteDetails.Size = new System.Drawing.Size(422, 1047);
            this.layoutGroupQuoteDetails.Text = "Quote Details";
            this.layoutGroupQuoteDetails.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 943);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(416, 60);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(161, 1003);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(255, 38);
            this.layoutItemSave.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 1003);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(161, 38);
            // 
            // layoutGroupQuoteDetail
            // 
            this.layoutGroupQuoteDetail.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQuoteDetail.CaptionImageOptions.SvgImage")));
            this.layoutGroupQuoteDetail.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupQuoteDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemName,
            this.layoutItemDescription,
            this.layoutItemSalePrice,
            this.layoutItemOrdered,
            this.layoutItemOrderedOn,
            this.layoutItemCreated,
            this.layoutItemPrinted,
            this.layoutItemContractType,
            this.layoutItemSubmittedToCustomer,
            this.layoutItemMostLikely,
            this.layoutItemValid});
            this.layoutGroupQuoteDetail.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupQuoteDetail.Name = "layoutGroupQuoteDetail";
            this.layoutGroupQuoteDetail.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupQuoteDetail.Size = new System.Drawing.Size(416, 599);
            this.layoutGroupQuoteDetail.Text = "Quote Details";
            // 
            // layoutItemName
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemName.Name = "layoutItemName";
            this.layoutItemName.Size = new System.Drawing.Size(402, 38);
            this.layoutItemName.Text = "Name";
            this.layoutItemName.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.txtDescription;
            this.layoutItemDescription.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(402, 221);
            this.layoutItemDescription.Text = "Description";
            this.layoutItemDescription.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemSalePrice
            // 
            this.layoutItemSalePrice.Control = this.txtTotalSale;
            this.layoutItemSalePrice.Enabled = false;
            this.layoutItemSalePrice.Location = new System.Drawing.Point(0, 331);
            this.layoutItemSalePrice.Name = "layoutItemSalePrice";
            this.layoutItemSalePrice.Size = new System.Drawing.Size(402, 38);
            this.layoutItemSalePrice.Text = "Total Sale";
            this.layoutItemSalePrice.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemOrdered
            // 
            this.layoutItemOrdered.Control = this.chkOrdered;
            this.layoutItemOrdered.Enabled = false;
            this.layoutItemOrdered.Location = new System.Drawing.Point(0, 369);
            this.layoutItemOrdered.Name = "layoutItemOrdered";
            this.layoutItemOrdered.Size = new System.Drawing.Size(402, 34);
            this.layoutItemOrdered.TextVisible = false;
            // 
            // layoutItemOrderedOn
            // 
            this.layoutItemOrderedOn.Control = this.txtOrderedOn;
            this.layoutItemOrderedOn.Enabled = false;
            this.layoutItemOrderedOn.Location = new System.Drawing.Point(0, 403);
            this.layoutItemOrderedOn.Name = "layoutItemOrderedOn";
            this.layoutItemOrderedOn.Size = new System.Drawing.Size(402, 38);
            this.layoutItemOrderedOn.Text = "Ordered On";
            this.layoutItemOrderedOn.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemCreated
            // 
            this.layoutItemCreated.Control = this.txtCreated;
            this.layoutItemCreated.Enabled = false;
            this.layoutItemCreated.Location = new System.Drawing.Point(0, 441);
            this.layoutItemCreated.Name = "layoutItemCreated";
            this.layoutItemCreated.Size = new System.Drawing.Size(402, 38);
            this.layoutItemCreated.Text = "Created";
            this.layoutItemCreated.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemPrinted
            // 
            this.layoutItemPrinted.Control = this.txtPrintedOn;
            this.layoutItemPrinted.Enabled = false;
            this.layoutItemPrinted.Location = new System.Drawing.Point(0, 479);
            this.layoutItemPrinted.Name = "layoutItemPrinted";
            this.layoutItemPrinted.Size = new System.Drawing.Size(402, 38);
            this.layoutItemPrinted.Text = "Last Printed";
            this.layoutItemPrinted.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemContractType
            // 
            this.layoutItemContractType.Control = this.txtContract;
            this.layoutItemContractType.Enabled = false;
            this.layoutItemContractType.Location = new System.Drawing.Point(0, 517);
            this.layoutItemContractType.Name = "layoutItemContractType";
            this.layoutItemContractType.Size = new System.Drawing.Size(402, 38);
            this.layoutItemContractType.Text = "Contract Type / #";
            this.layoutItemContractType.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemSubmittedToCustomer
            // 
            this.layoutItemSubmittedToCustomer.Control = this.dtSubmittedOn;
            this.layoutItemSubmittedToCustomer.Location = new System.Drawing.Point(0, 259);
            this.layoutItemSubmittedToCustomer.Name = "layoutItemSubmittedToCustomer";
            this.layoutItemSubmittedToCustomer.Size = new System.Drawing.Size(402, 38);
            this.layoutItemSubmittedToCustomer.Text = "Submitted On";
            this.layoutItemSubmittedToCustomer.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemMostLikely
            // 
            this.layoutItemMostLikely.Control = this.chkMostLikelyDetail;
            this.layoutItemMostLikely.Location = new System.Drawing.Point(0, 297);
            this.layoutItemMostLikely.Name = "layoutItemMostLikely";
            this.layoutItemMostLikely.Size = new System.Drawing.Size(216, 34);
            this.layoutItemMostLikely.TextVisible = false;
            // 
            // layoutItemValid
            // 
            this.layoutItemValid.Control = this.chkValidDetails;
            this.layoutItemValid.Location = new System.Drawing.Point(216, 297);
            this.layoutItemValid.Name = "layoutItemValid";
            this.layoutItemValid.Size = new System.Drawing.Size(186, 34);
            this.layoutItemValid.TextVisible = false;
            // 
            // layoutGroupSelectedOptions
            // 
            this.layoutGroupSelectedOptions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSelectedOptions.CaptionImageOptions.SvgImage")));
            this.layoutGroupSelectedOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupSelectedOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSelectedOptions});
            this.layoutGroupSelectedOptions.Location = new System.Drawing.Point(0, 599);
            this.layoutGroupSelectedOptions.Name = "layoutGroupSelectedOptions";
            this.layoutGroupSelectedOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupSelectedOptions.Size = new System.Drawing.Size(416, 344);
            this.layoutGroupSelectedOptions.Text = "Selected Options";
            // 
            // layoutItemSelectedOptions
            // 
            this.layoutItemSelectedOptions.Control = this.listSelectedOptions;
            this.layoutItemSelectedOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSelectedOptions.Name = "layoutItemSelectedOptions";
            this.layoutItemSelectedOptions.Size = new System.Drawing.Size(402, 300);
            this.layoutItemSelectedOptions.TextVisible = false;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(909, 490);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.labelSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(365, 66);
            this.layoutControlSave.TabIndex = 163;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            this.labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSave.Appearance.Options.UseFont = true;
            this.labelSave.Location = new System.Drawing.Point(156, 22);
            this.labelSave.Margin = new System.Windows.Forms.Padding(4);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(52, 21);
            this.labelSave.StyleController = this.layoutControlSave;
            this.labelSave.TabIndex = 167;
            this.labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaveLabel});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Size = new System.Drawing.Size(365, 66);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.labelSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(339, 40);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // layoutControlSplitContainer
            // 
            this.layoutControlSplitContainer.Controls.Add(this.pnlQuoteInfo);
            this.layoutControlSplitContainer.Controls.Add(this.gridTemplateQuotes);
            this.layoutControlSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSplitContainer.Location = new System.Drawing.Point(0, 86);
            this.layoutControlSplitContainer.Name = "layoutControlSplitContainer";
            this.layoutControlSplitContainer.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1689, 798, 975, 600);
            this.layoutControlSplitContainer.Root = this.Root;
            this.layoutControlSplitContainer.Size = new System.Drawing.Size(2108, 1057);
            this.layoutControlSplitContainer.TabIndex = 391;
            this.layoutControlSplitContainer.Text = "layoutControl1";
            // 
            // pnlQuoteInfo
            // 
            this.pnlQuoteInfo.Controls.Add(this.layoutControlQuoteDetails);
            this.pnlQuoteInfo.Location = new System.Drawing.Point(1679, 3);
            this.pnlQuoteInfo.Name = "pnlQuoteInfo";
            this.pnlQuoteInfo.Size = new System.Drawing.Size(426, 1051);
            this.pnlQuoteInfo.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQuotesGrid,
            this.layoutItemDetails,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(2108, 1057);
            this.Root.TextVisible = false;
            // 
            // layoutItemQuotesGrid
            // 
            this.layoutItemQuotesGrid.Control = this.gridTemplateQuotes;
            this.layoutItemQuotesGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQuotesGrid.Name = "layoutItemQuotesGrid";
            this.layoutItemQuotesGrid.Size = new System.Drawing.Size(1658, 1057);
            this.layoutItemQuotesGrid.TextVisible = false;
            // 
            // layoutItemDetails
            // 
            this.layoutItemDetails.Control = this.pnlQuoteInfo;
            this.layoutItemDetails.Location = new System.Drawing.Point(1676, 0);
            this.layoutItemDetails.Name = "layoutItemDetails";
            this.layoutItemDetails.Size = new System.Drawing.Size(432, 1057);
            this.layoutItemDetails.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(1658, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 1057);
            // 
            // btnFixRounding
            // 
            this.btnFixRounding.Caption = "Fix Rounding";
            this.btnFixRounding.Id = 22;
            this.btnFixRounding.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFixRounding.ImageOptions.SvgImage")));
            this.btnFixRounding.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFixRounding.Name = "btnFixRounding";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Fix Rounding";
            toolTipItem1.Text = "Re-Apply current pricing with corrected rounding\r\nbased on the New BOM calculations.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnFixRounding.SuperTip = superToolTip1;
            this.btnFixRounding.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixRounding_ItemClick);
            // 
            // ctlQuotesOld
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControlSplitContainer);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.saveFlyoutPanel);
            this.Name = "ctlQuotesOld";
            this.Size = new System.Drawing.Size(2108, 1143);
            this.Load += new System.EventHandler(this.ctlQuotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewQuoteTabOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuotesTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQuotesTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostLikely)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSentToCustomer.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSentToCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiresOn.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiresOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterByOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuotes.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuotes.SplitContainer.Panel2)).EndInit();
            this.gridTemplateQuotes.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuotes.SplitContainer)).EndInit();
            this.gridTemplateQuotes.SplitContainer.ResumeLayout(false);
            this.gridTemplateQuotes.ResumeLayout(false);
            this.gridTemplateQuotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQuoteDetails)).EndInit();
            this.layoutControlQuoteDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listSelectedOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostLikelyDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSubmittedOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSubmittedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrdered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmittedToCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMostLikely)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSelectedOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectedOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSplitContainer)).EndInit();
            this.layoutControlSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuoteInfo)).EndInit();
            this.pnlQuoteInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuotesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
