/*
 * Drives a screen that turns the items of a chosen project order into vendor purchase orders. On
 * load it fills the lookups and marks the Ship To, Order and Send On fields as required. Picking
 * an order loads its items into a grid and fills the ship date, ship via and ship-to from the
 * order or the corporate division. The grid is grouped by the radio choice, and every item starts
 * selected. The Create button checks the required fields, sends the selected part IDs and form
 * values to the purchase order repository, removes the processed rows and refreshes open
 * purchase-order tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraEditors.DXErrorProvider;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.CustomizableLayoutControl;
using System.Runtime.Versioning;
using System.Collections;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace mirevik
{
    public partial class ctlCreateProjectPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>The customization types this screen tells apart. The number the database gives Calnelix is not
        /// known (the code names 0 to 3 for others); 99 stands for it, so no known customization matches it.</summary>
        private static class SettingUtils
        {
            public enum Customizations : byte { Calnelix = 99 }
        }

        /// <summary>
        /// Cache of active companies from LoadDropDowns. cboOrder_EditValueChanged searches it by
        /// ID to turn a ship-to ID into the object the Ship To lookup holds. An ID missing from
        /// this list yields null, which clears the ship-to.
        /// </summary>
        private List<EMCompany> ShipToCompanies = new List<EMCompany>();
        /// <summary>
        /// Editors whose layout captions carry the red asterisk. ValidateControls walks this list,
        /// and the cost-to-order lookup is added or removed as the selected order changes.
        /// </summary>
        private List<DevExpress.XtraEditors.BaseEdit> requiredFields = new List<DevExpress.XtraEditors.BaseEdit>();
        /// <summary>
        /// The project this screen works on. Its ID scopes every order and item query, and its
        /// division and company choose the default ship-to.
        /// </summary>
        private EMProject ParentProject;
        /// <summary>
        /// Setting read once in LoadDropDowns and passed unchanged to CreateProjectPurchaseOrders.
        /// </summary>
        private bool UseActualCosts;


        /// <summary>
        /// Keeps the reference to the caller's project. Layout customization is enabled only after
        /// InitializeComponent, because the layout control does not exist before that call.
        /// </summary>
        public ctlCreateProjectPurchaseOrders(ref EMProject project)
        {
            InitializeComponent();
            ParentProject = project;

            layoutControlCreatePOs.EnableEmanageCustomization();
        }

        private async void ctlCreateProjectPurchaseOrders_Load(object sender, EventArgs e)
        {
            // Send On defaults to the current date and time, so a required field starts filled.
            dtSendOn.DateTime = DateTime.Now;

            // The user's stored preferences hold 1 for on. Any other value leaves the box
            // unchecked.
            chkSalespersonInitials.Checked = em7User.CurrentUser.UseSalespersonInitials == 1;
            chkPMInitials.Checked = em7User.CurrentUser.PreferPM == 1;
            chkInitalsToEnd.Checked = em7User.CurrentUser.AddToEnd == 1;
            // Force one PO per vendor starts checked for every customization type except Calnelix.
            chkForceOnePerVendor.Checked = !(em7User.CurrentUser.CustomizationType == (byte)SettingUtils.Customizations.Calnelix);


            // Awaited before the required fields are marked. If exactly one order exists,
            // LoadDropDowns selects it, and that choice sets off the item load.
            await LoadDropDowns();

            requiredFields.AddRange(new List<DevExpress.XtraEditors.BaseEdit> { cboShipTo, cboOrder, dtSendOn });
            // Appends the red asterisk to each caption. ValidateControls later validates only
            // editors whose captions contain that asterisk.
            requiredFields.ForEach(c => ApplyRequiredFields<EMVendorPurchaseOrder>(c, layoutControlCreatePOs, true));
        }

        private async Task LoadDropDowns()
        {
            // One data context serves all four queries and is disposed when the lookups are
            // filled.
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                
                this.ShipToCompanies = await companyRepo.GetAllActiveCompaniesForDropDownAsync();

                LookUpColumnInfo[] colsShipTo = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address"),
                };
                // The lookup shows name, location and address columns. Everywhere else the code
                // reads cboShipTo.EditValue as an EMCompany.
                subs.LoadDevExpressDropDown(cboShipTo, this.ShipToCompanies, colsShipTo, "ID", "Name", 1);

                EMDropDownValues dropDownBO = new EMDropDownValues(context);
                // Ship Via choices are the active values for the project's corporate division.
                // cboShipVia is a plain combo, so the user can also type a value.
                List<string> shipViaItems = await dropDownBO.GetActiveDropDownValues("Ship Via", ParentProject.CorporateDivision.ID);

                // Clears before adding so a second load does not duplicate the entries.
                this.cboShipVia.Properties.Items.Clear();
                this.cboShipVia.Properties.Items.AddRange(shipViaItems);

                EMVendorPurchaseOrderRepository POBusiness = new EMVendorPurchaseOrderRepository(context);
                this.UseActualCosts = await POBusiness.UseActualCostSettingForPOs();
                

                EMOrderRepository orderRepo = new EMOrderRepository(context);
                List<EMOrder> orders = await orderRepo.GetProjectOrdersAsync(this.ParentProject.ID);
                LookUpColumnInfo[] cols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name", "Order Name"),
                    new LookUpColumnInfo("OrderSalePrice", "Order Sale Price"),
                };
                subs.LoadDevExpressDropDown(cboOrder, orders, cols, "ID", "Name", 0);

                // With a single order it is selected for the user. Setting EditValue raises
                // cboOrder_EditValueChanged, which loads that order's items.
                if (orders.Count == 1)
                    cboOrder.EditValue = orders[0];
            }
        }

        /// <summary>
        /// Public reload of the order lookup for callers outside this control. It repeats the order
        /// part of LoadDropDowns and leaves the other lookups as they are.
        /// </summary>
        public async Task ReloadOrders()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);
                List<EMOrder> orders = await orderRepo.GetProjectOrdersAsync(this.ParentProject.ID);

                LookUpColumnInfo[] cols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name", "Order Name"),
                    new LookUpColumnInfo("OrderSalePrice", "Order Sale Price"),
                };
                subs.LoadDevExpressDropDown(cboOrder, orders, cols, "ID", "Name", 0);

                if (orders.Count == 1)
                    cboOrder.EditValue = orders[0];
            }
        }

        private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The group header button is matched by caption, so renaming the Builder button would
            // silently disable this case.
            string buttonName = e.Button?.Properties?.Caption?.ToString();
            switch (buttonName)
            {
                case "Builder":
                    // The scope builder opens as a tool window bound to the Special Instructions
                    // memo.
                    subs.AddDXToolWindow(new NewScopeBuilder(txtSpecialInstructions, "", "POSpIns"), "Special Instructions - Scope Builder", null);
                    break;
            }
        }

        private void layoutGroupMarkFor_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            string buttonName = e.Button?.Properties?.Caption?.ToString();
            switch (buttonName)
            {
                case "Builder":
                    // Same builder as for special instructions, bound to the Mark For memo with
                    // its own key.
                    subs.AddDXToolWindow(new NewScopeBuilder(txtMarkFor, "", "Mark For"), "Mark For - Scope Builder", null);
                    break;
            }
        }

        private void layoutGroupShipTo_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Matches on caption after trimming trailing spaces. Unlike the other handlers this
            // line reads the caption without null checks.
            switch (e.Button.Properties.Caption.TrimEnd())
            {
                case "Open":
                    // Open does nothing when no ship-to is selected.
                    if (cboShipTo.EditValue != null)
                        subs.OpenCompanySubWindow((cboShipTo.EditValue as EMCompany).ID, "CompanyInformation");
                    break;
                case "Copy":
                    // Copies the whole read-only address label to the clipboard, then sets the
                    // selection length to zero so no highlighted text is left behind.
                    txtShipTo.SelectAll();
                    txtShipTo.Copy();
                    txtShipTo.SelectionLength = 0;
                    break;
            }
        }

        private async void layoutGroupItemsForPO_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Matched by the button's tag, which the designer sets to btnRefresh and btnHelp,
            // rather than by caption.
            string buttonName = e.Button?.Properties?.Tag?.ToString();
            switch (buttonName)
            {
                case "btnRefresh":
                    // Reloads the grid for the current order and reapplies grouping and
                    // select-all. Any selection the user changed is lost.
                    await LoadItemsForSelectedOrder();
                    break;
                case "btnHelp":
                    Process.Start("https://docs.example/wiki/create-purchase-orders");
                    break;
            }
        }

        private async void btnCreatePOs_Click(object sender, EventArgs e)
        {
            // Runs the validator on each asterisk-marked editor. Any editor left invalid stops the
            // click before anything is created.
            ValidateControls(this.requiredFields, this.layoutControlCreatePOs);
            if (this.dxValidator.GetInvalidControls().Count() > 0)
                return;

            // CreatePurchaseOrders either returns true or rethrows after showing its own message.
            // The tab refresh below therefore runs only after a successful create.
            if (await CreatePurchaseOrders())
            {
                bool isFoundPO = false;

                // Walks the docked tabs of the host form. This cast assumes the control sits
                // inside a ProjectMainForm.
                foreach (var document in ((ProjectMainForm)this.ParentForm).TabbedView1.Documents)
                {
                    Control control = document.Control;
                    // Any open purchase-order list is reloaded so it shows the new POs. Finding
                    // one also suppresses opening a new window at the end.
                    if (control is ctlPurchaseOrders purchaseOrders)
                    {
                        isFoundPO = true;
                        await purchaseOrders.ReloadPurchaseOrdersAsync();
                    }
                    else if (document.Caption == "Acknowledgements and Costing")
                    {
                        // The acknowledgements tab is found by its caption text, so a caption
                        // change would skip this refresh.
                        await ((ctlVendorAckAndCosting)document.Control).LoadPOs(false);
                    }
                }

                // Floating documents are not in Documents, so they need a second loop with the
                // same checks.
                foreach (var floatDocument in ((ProjectMainForm)this.ParentForm).TabbedView1.FloatDocuments)
                {
                    Control control = floatDocument.Control;
                    if (control is ctlPurchaseOrders floatPurchaseOrders)
                    {
                        isFoundPO = true;
                        await floatPurchaseOrders.ReloadPurchaseOrdersAsync();
                    }
                    else if (floatDocument.Caption == "Acknowledgements and Costing")
                    {
                        await ((ctlVendorAckAndCosting)floatDocument.Control).LoadPOs(false);
                    }
                }

                // If no purchase-order tab was open anywhere, the project ID is set before the PO
                // view window opens.
                if (!isFoundPO)
                {
                    Functions.ProjectID = ParentProject.ID;
                    subs.OpenProjectSubWindow(ParentProject.ID, "ViewPO");
                }
            }
            else
            {
                XtraMessageBox.Show("There was an error creating the Purchase Orders. Please try again or submit a support request.");
            }
        }


        private async Task<bool> CreatePurchaseOrders()
        {
            EMOrder order = cboOrder.EditValue as EMOrder;
            // A zero-price order borrows the cost-to-order selection. cboOrder_EditValueChanged
            // enables and requires that lookup only in this case.
            if (order.OrderSalePrice == 0 && cboCostToOrder.EditValue != null)
                order = cboCostToOrder.EditValue as EMOrder; // use the booking credit order instead if cost is zero

            // This check runs after OrderSalePrice has already been read from the order.
            if (order == null)
                throw new Exception("No Order selected.");
            // The parts the order's POs are made from: the items listed in the grid for the chosen order.
            order.Items = gridCreateProjectPOs.DataSource as List<EMPart>;

            // The button is disabled and the loading panel shown for the duration of the call. The
            // finally block restores both on success or failure.
            btnCreatePOs.Enabled = false;
            viewCreateProjectPOs.LoadingPanelVisible = true;

            try
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMVendorPurchaseOrderRepository POBusiness = new EMVendorPurchaseOrderRepository(context);

                    // refresh items to make sure new parts are pulled down from DML
                    subs.AddNewPartsToQuoteByProject(this.ParentProject.ID);

                    // Use ToHashSet for efficient O(1) lookup instead of List.Contains which is O(n)
                    var selectedIds = viewCreateProjectPOs.GetSelectedRows()
                        .Where(rh => !viewCreateProjectPOs.IsGroupRow(rh))
                        .Select(rh => (viewCreateProjectPOs.GetRow(rh) as EMPart).ID)
                        .ToHashSet();

                    // Maps the radio index to the grouping name the repository expects. Index 0,
                    // shown as Option / Phase, is sent as Phase, and any other index also falls
                    // back to Phase.
                    string generatedBy = "";
                    switch (radioGroupGenerateBy.SelectedIndex)
                    {
                        case 0:
                            generatedBy = "Phase";
                            break;
                        case 1:
                            generatedBy = "Parts Category";
                            break;
                        case 2:
                            generatedBy = "Vendor";
                            break;
                        case 3:
                            generatedBy = "Product Type";
                            break;
                        default:
                            generatedBy = "Phase";
                            break;
                    }

                    // Required-field validation has already ensured a ship-to is chosen before
                    // this cast.
                    int shipToCompanyID = (cboShipTo.EditValue as EMCompany).ID;
                    // The project builds one initials string from the two checkboxes. Whether it
                    // goes out as salesperson or PM initials depends only on the Salesperson box:
                    // checked sends it as salesperson initials, unchecked sends it as PM initials.
                    // The other value is sent empty.
                    string PONumberInitials = ParentProject.PONumberInitials(chkSalespersonInitials.Checked, chkPMInitials.Checked);
                    string salesInitials = chkSalespersonInitials.Checked ? PONumberInitials : string.Empty;
                    string PMInitials = chkSalespersonInitials.Checked ? string.Empty : PONumberInitials;
                    // Requested ship date is optional, so an empty editor sends null instead of
                    // DateTime.MinValue.
                    DateTime? dtRequestedShipDateValue = dtRequestedShipDate.EditValue != null ? dtRequestedShipDate.DateTime : (DateTime?)null;

                    // The repository receives the IDs of the selected parts together with all form
                    // settings. It decides how those parts split into purchase orders.
                    await POBusiness.CreateProjectPurchaseOrders(
                        this.ParentProject,
                        order,
                        selectedIds,
                        generatedBy,
                        shipToCompanyID,
                        chkForceOnePerVendor.Checked,
                        UseActualCosts,
                        salesInitials,
                        PMInitials,
                        chkInitalsToEnd.Checked,
                        txtMarkFor.Text,
                        txtSpecialInstructions.Text,
                        dtRequestedShipDateValue,
                        dtSendOn.DateTime,
                        this.cboShipVia.Text,
                        this.txtShipAttn.Text
                    );

                    // After the POs have been processed refresh the items to orders grid to show only unprocessed items.
                    // Collect selected rows first before modifying the collection
                    int[] selectedRowHandles = viewCreateProjectPOs.GetSelectedRows();
                    // Row handles are gathered before any removal, because removing rows renumbers
                    // the handles. Only data rows are kept; group rows have negative handles.
                    List<EMPart> removeList = new List<EMPart>();
                    foreach (int rowHandle in selectedRowHandles)
                    {
                        if (rowHandle >= 0 
                            && viewCreateProjectPOs.IsDataRow(rowHandle)
                            && viewCreateProjectPOs.GetRow(rowHandle) is EMPart row)
                        {
                            removeList.Add(row);
                        }
                    }
                    
                    // Now remove the collected rows from the data source
                    viewCreateProjectPOs.BeginDataUpdate();
                    // The BeginDataUpdate/EndDataUpdate pair batches the removals into one grid
                    // refresh, and the finally block ends the batch even if a removal throws.
                    try
                    {
                        // Check if the data source is IList and supports RemoveAt (avoids cast exceptions)
                        object dataSource = viewCreateProjectPOs.GridControl.DataSource;
                        // For a list data source, rows are removed from the list directly.
                        if (dataSource is IList<EMPart> list)
                        {
                            // Efficiently remove all matching parts using HashSet for O(1) lookup
                            var partsToRemove = new HashSet<EMPart>(removeList);
                            // Walks backward so RemoveAt does not shift items not yet visited. For
                            // [A, B, C] with A and C selected: i=2 removes C, i=1 keeps B, i=0
                            // removes A, leaving [B].
                            for (int i = list.Count - 1; i >= 0; i--)
                            {
                                if (partsToRemove.Contains(list[i]))
                                {
                                    list.RemoveAt(i);
                                }
                            }
                        }
                        else
                        {
                            // Fallback: remove by identifier from the view for any other data source type
                            string identifierField = "ID";
                            foreach (EMPart rowToRemove in removeList)
                            {
                                // For any other data source, each part's row is found by its ID
                                // and deleted through the view. A part no longer found gives a
                                // negative handle and is skipped.
                                int dataSourceRowIndex = viewCreateProjectPOs.LocateByValue(identifierField, rowToRemove.ID);
                                if (dataSourceRowIndex >= 0)
                                {
                                    viewCreateProjectPOs.DeleteRow(dataSourceRowIndex);
                                }
                            }
                        }
                    }
                    finally
                    {
                        viewCreateProjectPOs.EndDataUpdate();
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                // Shows a message, then rethrows, so the exception still reaches
                // btnCreatePOs_Click.
                XtraMessageBox.Show("There was an error creating purchase orders.");
                throw;
            }
            finally
            {
                btnCreatePOs.Enabled = true;
                viewCreateProjectPOs.LoadingPanelVisible = false;
            }
        }

        private async void cboOrder_EditValueChanged(object sender, EventArgs e)
        {
            EMOrder order = cboOrder.EditValue as EMOrder;
            if (order == null)
                return;

            // Items load first. The lookup changes below raise further events, including
            // cboShipTo_EditValueChanged, which fills the address label.
            await LoadItemsForSelectedOrder();

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);
                // Requested ship date and ship via are copied from the order and overwrite
                // whatever the user had entered.
                dtRequestedShipDate.EditValue = order.RequestedShipDate;
                cboShipVia.EditValue = order.ShipVia;

                // The order's own ship-to wins when its ID is positive. FirstOrDefault gives null
                // if that company is not in the active list.
                if (order.ShipToID.HasValue && order.ShipToID.Value > 0)
                {
                    cboShipTo.EditValue = this.ShipToCompanies.Where(s => s.ID == order.ShipToID.Value).FirstOrDefault();
                    // Attention is set after the ship-to assignment. A null assignment makes
                    // cboShipTo_EditValueChanged clear the attention field, and setting it
                    // afterwards keeps the order's value.
                    txtShipAttn.Text = order.ShipToAttention?.Trim();
                }
                else
                {
                    // With no ship-to on the order, the division decides: ship to the customer's
                    // company, else the division's default ship-to, else nothing.
                    if (ParentProject.CorporateDivision.ShipDirectToCustomer.GetValueOrDefault())
                    {
                        cboShipTo.EditValue = this.ShipToCompanies.Where(s => s.ID == ParentProject.Company.ID).FirstOrDefault();
                    }
                    else if (ParentProject.CorporateDivision.DefaultShipToCompany.HasValue
                        && ParentProject.CorporateDivision.DefaultShipToCompany.Value > 0)
                    {
                        cboShipTo.EditValue = this.ShipToCompanies.Where(s => s.ID == ParentProject.CorporateDivision.DefaultShipToCompany.Value).FirstOrDefault();
                    }
                    else
                    {
                        cboShipTo.EditValue = null;
                    }
                }

                // Counts the orders loaded in the lookup. A lookup without an IList data source
                // counts as zero.
                int orderCount = (cboOrder.Properties.DataSource as IList)?.Count ?? 0;

                // Cost-to-order is offered only for a zero-price order when another order exists
                // to take the cost from.
                if (order.OrderSalePrice == 0 && orderCount > 1)
                {
                    cboCostToOrder.Enabled = true;

                    // Only orders that carry cost are offered. If none exist, the lookup is
                    // disabled and is not required.
                    List<EMOrder> costedOrders = await orderRepo.GetOrdersWithCostForProjectAsync(this.ParentProject.ID);
                    if (costedOrders.Count > 0)
                    {
                        LookUpColumnInfo[] cols = new LookUpColumnInfo[]
                        {
                            new LookUpColumnInfo("Name", "Order Name"),
                            new LookUpColumnInfo("BookingCredit", "Booking Credit"),
                            new LookUpColumnInfo("Status", "Order Status"),
                        };
                        subs.LoadDevExpressDropDown(this.cboCostToOrder, costedOrders, cols, "ID", "Name", 0);

                        // Adding to requiredFields makes ValidateControls check this lookup. Each
                        // pass through this branch adds it to the list again, while
                        // ApplyRequiredFields keeps the caption to a single asterisk.
                        requiredFields.Add(cboCostToOrder);
                        ApplyRequiredFields<EMVendorPurchaseOrder>(cboCostToOrder, layoutControlCreatePOs, true);
                    }
                    else
                    {
                        cboCostToOrder.Enabled = false;
                        cboCostToOrder.EditValue = null;

                        requiredFields.Remove(cboCostToOrder); 
                        ApplyRequiredFields<EMVendorPurchaseOrder>(cboCostToOrder, layoutControlCreatePOs, false);
                    }
                }
                else
                {
                    // Any other order clears and disables the lookup. CreatePurchaseOrders then
                    // uses the selected order itself.
                    cboCostToOrder.Enabled = false;
                    cboCostToOrder.EditValue = null;

                    requiredFields.Remove(cboCostToOrder);
                    ApplyRequiredFields<EMVendorPurchaseOrder>(cboCostToOrder, layoutControlCreatePOs, false);
                }
            }
        }

        private void chkSalespersonInitials_CheckedChanged(object sender, EventArgs e)
        {
            // The two initials boxes exclude each other. Unchecking one does not check the other,
            // so both may be off.
            if (chkSalespersonInitials.Checked)
            {
                chkPMInitials.Checked = false;
            }
        }

        private void chkPMInitials_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other box to false raises its handler, which does nothing because that
            // box is now unchecked.
            if (chkPMInitials.Checked)
            {
                chkSalespersonInitials.Checked = false;
            }
        }

        private async void radioGroupGenerateBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without an order there are no items to regroup.
            if (cboOrder.EditValue == null)
                return;

            // Changing the grouping reloads the items from the database rather than only
            // regrouping the rows already shown.
            await LoadItemsForSelectedOrder();
        }

        private async void cboShipTo_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the ship-to also clears the label and the attention line.
            if (cboShipTo.EditValue == null)
            {
                txtShipTo.Text = string.Empty;
                txtShipAttn.Text = string.Empty;
                return;
            }

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                // Reloads the company with the fields the label needs. If the company is not
                // found, txtShipTo keeps its previous text.
                EMCompany company = await companyRepo.GetCompanyForAddressLabelAsync((cboShipTo.EditValue as EMCompany).ID);
                if (company != null) 
                {
                    // A second address line is joined on its own line only when present. A null
                    // Address with no second line becomes an empty line.
                    string addressText = string.IsNullOrEmpty(company.AddressLine2) ?
                        company.Address ?? "" :
                        company.Address + Environment.NewLine + company.AddressLine2;

                    string locationText = !(String.IsNullOrEmpty(company.Location)) ? Environment.NewLine + company.Location : "";

                    // With Location and AddressLine2 both empty, the label has four lines: name,
                    // address, "City, State Zip" and main phone.
                    string companyInfo = company.Name + locationText + Environment.NewLine +
                    addressText + Environment.NewLine +
                    company.ZipCodeInfo.City + ", " +
                    company.ZipCodeInfo.State + " " +
                    company.ZipCodeInfo.ZipCode + Environment.NewLine +
                    company.MainPhoneNumber;

                    txtShipTo.Text = companyInfo;
                }
            }
        }

        private async Task LoadItemsForSelectedOrder()
        {
            // The loading panel is shown before the order check, and the early return hides it
            // again.
            viewCreateProjectPOs.LoadingPanelVisible = true;

            EMOrder order = this.cboOrder.EditValue as EMOrder;
            if (order == null)
            {
                viewCreateProjectPOs.LoadingPanelVisible = false;
                return;
            }

            int optionErrors = 0;
            int vendorErrors = 0;
            int legacyErrors = 0;
            int invItems = 0;
            int telleVanCount = 0;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);
                // Items are fetched by the order's quote ID, so every part of that quote is
                // listed.
                var orderItems = await orderRepo.GetAllItemsForPOCreationAsync(order.ProjectQuoteID.Value);
                gridCreateProjectPOs.DataSource = orderItems;
                optionErrors = orderItems.Sum(o => o.ErrorCount);
                // A vendor with ID 0 counts as missing. A part whose Vendor is null is not
                // counted, because null?.ID never equals 0.
                vendorErrors = orderItems.Count(o => o.Vendor?.ID == 0);
                legacyErrors = orderItems.Count(o => o.LineError == true);
                // The telleVanCount tally is computed here but nothing below reads it.
                telleVanCount = orderItems.Where(o => !string.IsNullOrEmpty(o.Vendor?.Name)).Count(o => o.Vendor.Name.StartsWith("Tellevan Corp"));
            }

            // Grouping is reapplied after each load because the data source was just replaced. The
            // same index mapping as in CreatePurchaseOrders applies, with Option / Phase as the
            // fallback.
            switch (radioGroupGenerateBy.SelectedIndex)
            {
                case 0:
                    ShowAsOptionPhaseBOM();
                    break;
                case 1:
                    ShowAsPartsCategory();
                    break;
                case 2:
                    ShowAsVendor();
                    break;
                case 3:
                    ShowAsProductType();
                    break;
                default:
                    ShowAsOptionPhaseBOM();
                    break;
            }

            // The panel is hidden before the message boxes, which block until the user dismisses
            // them.
            viewCreateProjectPOs.LoadingPanelVisible = false;

            // The three checks each show their own box. A load with option, vendor and line errors
            // shows three boxes in turn.
            if (optionErrors > 0)
            {
                XtraMessageBox.Show($"You have {optionErrors} errors on Options / Finishes in the BOM.\n\n" +
                    "We recommend correcting these before placing an order to prevent ordering incorrect product.", "BOM Options / Finishes With Erorrs", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (vendorErrors > 0)
            {
                XtraMessageBox.Show($"You have {vendorErrors} parts in the BOM without a Vendor assigned.\n\n" +
                    "These items will not be processed to a PO.", "BOM Items Missing Vendor", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            if (legacyErrors > 0)
            {
                XtraMessageBox.Show($"You have {legacyErrors} BOM Items with Options / Finishes missing in the BOM.\n\n" +
                    "We recommend correcting these before placing an order to prevent ordering incorrect product.", "BOM Items With Erorrs", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void ShowAsOptionPhaseBOM()
        {
            GridView gridView = this.viewCreateProjectPOs;

            // Columns are looked up by field name and each one is null-checked, so a column
            // removed in the designer is skipped.
            GridColumn colOption = gridView.Columns.ColumnByFieldName("Option.Name");
            GridColumn colPhase = gridView.Columns.ColumnByFieldName("Phase.Name");
            GridColumn colBOM = gridView.Columns.ColumnByFieldName("BOM.Name");
            GridColumn colPriority = gridView.Columns.ColumnByFieldName("Priority");

            gridView.BeginUpdate();
            try
            {
                // BeginSort and EndSort apply all grouping and sort changes in one pass.
                gridView.BeginSort();
                try
                {
                    gridView.ClearGrouping();
                    gridView.SortInfo.Clear();

                    // Sets up three nested group levels: Option, then Phase, then BOM. These are
                    // levels 0 to 2 that viewCreateProjectPOs_GroupLevelStyle colours.
                    if (colOption != null) colOption.GroupIndex = 0;
                    if (colPhase != null) colPhase.GroupIndex = 1;
                    if (colBOM != null) colBOM.GroupIndex = 2;

                    if (colOption != null)
                    {
                        // Custom sort mode sends Option comparisons to
                        // viewCreateProjectPOs_CustomColumnSort, which orders them by OptionSort.
                        // Phase is handled the same way below.
                        colOption.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        gridView.SortInfo.Add(colOption, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    if (colPhase != null)
                    {
                        colPhase.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        gridView.SortInfo.Add(colPhase, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    if (colPriority != null)
                    {
                        // Priority is custom-sorted as a number, so within a group parts follow
                        // their Priority value.
                        colPriority.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        gridView.SortInfo.Add(colPriority, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    // BOM keeps the grid's default sort.
                    if (colBOM != null)
                        gridView.SortInfo.Add(colBOM, DevExpress.Data.ColumnSortOrder.Ascending);
                }
                finally
                {
                    gridView.EndSort();
                }

                // Clears the selection, expands, selects every row, then collapses. Each item
                // starts checked for ordering while the groups are shown folded.
                gridView.ClearSelection();
                gridView.ExpandAllGroups();
                gridView.SelectAll();
                gridView.CollapseAllGroups();
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        private void ShowAsPartsCategory()
        {
            GridView gridView = this.viewCreateProjectPOs;
            gridView.BeginUpdate();
            try
            {
                gridView.BeginSort();
                try
                {
                    gridView.ClearGrouping();
                    gridView.SortInfo.Clear();

                    // A single group level on parts category, with parts inside it ordered by
                    // Priority.
                    gridView.Columns["PartsCategory"].GroupIndex = 0;

                    var colPriority = gridView.Columns.ColumnByFieldName("Priority");
                    if (colPriority != null)
                    {
                        colPriority.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        gridView.SortInfo.Add(colPriority, DevExpress.Data.ColumnSortOrder.Ascending);
                    }
                }
                finally
                {
                    gridView.EndSort();
                }

                gridView.ClearSelection();
                gridView.ExpandAllGroups();
                gridView.SelectAll();
                gridView.CollapseAllGroups();
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        private void ShowAsVendor()
        {
            GridView gridView = this.viewCreateProjectPOs;

            gridView.BeginUpdate();
            try
            {
                gridView.BeginSort();
                try
                {
                    gridView.ClearGrouping();
                    gridView.SortInfo.Clear();

                    // A single group level on vendor name, with parts ordered by Priority.
                    gridView.Columns["Vendor.Name"].GroupIndex = 0;

                    gridView.SortInfo.Add(gridView.Columns["Priority"], DevExpress.Data.ColumnSortOrder.Ascending);

                    var colPriority = gridView.Columns.ColumnByFieldName("Priority");
                    if (colPriority != null)
                    {
                        colPriority.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        gridView.SortInfo.Add(colPriority, DevExpress.Data.ColumnSortOrder.Ascending);
                    }
                }
                finally
                {
                    gridView.EndSort();
                }

                gridView.ClearSelection();
                gridView.ExpandAllGroups();
                gridView.SelectAll();
                gridView.CollapseAllGroups();
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        private void ShowAsProductType()
        {
            GridView gridView = this.viewCreateProjectPOs;

            gridView.BeginUpdate();
            try
            {
                gridView.BeginSort();
                try
                {
                    gridView.ClearGrouping();
                    gridView.SortInfo.Clear();

                    // A single group level on product type, with parts ordered by Priority.
                    gridView.Columns["ProductType"].GroupIndex = 0;

                    var colPriority = gridView.Columns.ColumnByFieldName("Priority");
                    if (colPriority != null)
                    {
                        colPriority.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        gridView.SortInfo.Add(colPriority, DevExpress.Data.ColumnSortOrder.Ascending);
                    }
                }
                finally
                {
                    gridView.EndSort();
                }

                gridView.ClearSelection();
                gridView.ExpandAllGroups();
                gridView.SelectAll();
                gridView.CollapseAllGroups();
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        private void viewCreateProjectPOs_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            GridView view = (GridView)sender;

            // Priority is compared as a number in every grouping mode. A null becomes
            // short.MinValue, so ascending values 3, null, 1 sort as null, 1, 3.
            if (e.Column.FieldName == "Priority")
            {
                short p1 = e.Value1 == null ? short.MinValue : Convert.ToInt16(e.Value1);
                short p2 = e.Value2 == null ? short.MinValue : Convert.ToInt16(e.Value2);
                e.Result = p1.CompareTo(p2);
                e.Handled = true;
                return;
            }

            // Only do special tie-breaking when grouping by Option / Phase
            if (radioGroupGenerateBy.SelectedIndex != 0)
                return;

            // Option and Phase group rows are ordered by their hidden sort fields. The other
            // columns fall through to the grid's default sort.
            if (e.Column.FieldName == "Option.Name")
            {
                e.Result = CompareBySortKeyThenName(view, e, "Option.OptionSort");
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Phase.Name")
            {
                e.Result = CompareBySortKeyThenName(view, e, "Phase.PhaseSort");
                e.Handled = true;
            }
        }

        private static int CompareBySortKeyThenName(GridView v, CustomColumnSortEventArgs e, string sortFieldName)
        {
            // Sort keys are read from the list source by row index, so they come from the hidden
            // OptionSort or PhaseSort column rather than the displayed name.
            string s1 = GetSortKey(v, e.ListSourceRowIndex1, sortFieldName);
            string s2 = GetSortKey(v, e.ListSourceRowIndex2, sortFieldName);

            // Keys are compared as text, ignoring case, not as numbers. Key "10" sorts before "2"
            // because '1' comes before '2'.
            int primary = string.Compare(s1, s2, StringComparison.OrdinalIgnoreCase);
            if (primary != 0) return primary;

            // Tie-break so group ordering is deterministic when PhaseSort is blank/missing
            string name1 = (e.Value1 ?? "").ToString();
            // When the keys are equal, the displayed names decide, and a null name counts as
            // empty.
            string name2 = (e.Value2 ?? "").ToString();
            return string.Compare(name1, name2, StringComparison.OrdinalIgnoreCase);
        }

        private static string GetSortKey(GridView v, int listSourceRowIndex, string fieldName)
        {
            // Safety: group rows / invalid indexes
            if (listSourceRowIndex < 0)
                return "";

            // Trimming means keys that differ only in surrounding spaces compare equal.
            object val = v.GetListSourceRowCellValue(listSourceRowIndex, fieldName);
            return val == null ? "" : val.ToString().Trim();
        }

        private void viewCreateProjectPOs_GroupLevelStyle(object sender, DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventArgs e)
        {
            // Group colouring applies only to the three-level Option / Phase / BOM grouping.
            if (radioGroupGenerateBy.SelectedIndex != 0)
                return;

            DevExpress.Utils.AppearanceObject re = e.LevelAppearance;
            re.Options.UseBackColor = true;
            re.Options.UseFont = true;
            // Each of levels 0, 1 and 2 takes a skin colour at alpha 22 of 255, about a 9% tint.
            re.BackColor = e.Level switch
            {
                0 => Color.FromArgb(22, DXSkinColors.FillColors.Primary),
                1 => Color.FromArgb(22, DXSkinColors.FillColors.Question),
                2 => Color.FromArgb(22, DXSkinColors.FillColors.Success),
            };
            // Only the top level, Option, is drawn bold.
            re.Font = e.Level == 0 ? new Font(re.Font, FontStyle.Bold) : re.Font;
        }
        
        private void viewCreateProjectPOs_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = (GridView)sender;

            // Negative handles are group rows and keep their level styling.
            if (e.RowHandle < 0) return;
            // Selected data rows are redrawn with the normal row appearance. With checkbox
            // selection, and every row selected on load, the checkboxes rather than highlighting
            // show what is chosen.
            if (View.IsRowSelected(e.RowHandle))
            {
                e.HighPriority = true;
                e.Appearance.Assign(View.Appearance.Row);
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseForeColor = true;
            }
        }


        /// <summary>
        /// Validate controls using dxValidator based on control text for asterisk '*' to verify the control is required
        /// </summary>
        /// <param name="controlList">A list of BaseEdit controls to test the validation</param>
        /// <param name="layoutControl">The parent layout control the item is contained in</param>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (var c in controlList)
            {
                // An editor with no layout item is skipped.
                var control = layoutControl.GetItemByControl(c);
                if (control != null)
                {
                    // Only editors whose captions carry the asterisk from ApplyRequiredFields are
                    // validated. An editor whose asterisk was removed passes even if blank.
                    if (control.Text.Contains(("*")))
                    {
                        dxValidator.Validate(c);
                    }
                }
            }
        }

        /// <summary>
        /// Adds simple logic for denoting if a field is a required field and cannot be empty and needs validation
        /// </summary>
        /// <typeparam name="TEntity">Type of the class we are updating</typeparam>
        /// <param name="edit">The TextEdit Control that we need to apply the asterisk to</param>
        /// <param name="layoutControl">The layoutControl manages the layout of this user control that edit is located in</param>
        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            // A null layout control, or an editor with no layout item, leaves the caption
            // unchanged.
            if (layoutControl != null)
            {
                var layoutItem = layoutControl.GetItemByControl(edit);
                if (layoutItem != null)
                {
                    if (validate == true)
                    {
                        // HTML captions must be on, or the color tag would show as literal text.
                        layoutItem.AllowHtmlStringInCaption = true;
                        // make sure the items don't get hidden if they are required
                        layoutItem.AllowHide = false;

                        // Make sure per-instance there are no duplicates of the required asterisk
                        // Otherwise layout customization/reset can add a second asterisk after reload.
                        if (!layoutItem.Text.Contains("*"))
                            layoutItem.Text += $" <color=red>*</color>";
                    }
                    else
                    {
                        // Remove required asterisk based on a flag
                        if (layoutItem.Text.Contains("*"))
                        {
                            // Strips the last 21 characters, which is the length of "
                            // <color=red>*</color>". "Cost To Order <color=red>*</color>" becomes
                            // "Cost To Order". This works only while that suffix is the last text
                            // in the caption.
                            string stringRemoveEnding = layoutItem.Text.Substring(0, layoutItem.Text.Length - 21);
                            layoutItem.Text = stringRemoveEnding;
                            // Once no longer required, the item may be hidden again through layout
                            // customization.
                            layoutItem.AllowHide = true;
                        }
                    }
                }
            }
        }


    }
}
