/*
 * Builds purchase orders from a project's billable parts. Setting BudgetID or ServiceID fills
 * lvwPartList from ProjectBillableParts, either one row per record or, when chkMerge is checked,
 * one row per part number with the quantities summed. Each row's Tag holds its TimeBillingPart.
 * The constructor stores ProjectID and then calls LoadDefaultShipTo, which puts a ship-to company
 * id in Label2.Tag. The user can edit the "QTY To Order" column or delete rows before pressing
 * Button1. Button1_Click then inserts one ProjectPurchaseOrders row for each vendor and grouping
 * pair, adds line items from the remaining rows, and opens the ViewPO window.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ProcessTimePartPO
    {

        /// <summary>
        /// Holds the project id. It is concatenated into SQL text in LoadDefaultShipTo and
        /// Button1_Click, so the constructor sets it before calling LoadDefaultShipTo.
        /// </summary>
        private int _projectID;
        public int ProjectID
        {
            get
            {
                return _projectID;
            }

            set
            {
                _projectID = value;
            }
        }

        /// <summary>
        /// Budget whose services feed the part list when the list is loaded with forBudget true.
        /// </summary>
        private int _budgetID;
        public int BudgetID
        {
            get
            {
                return _budgetID;
            }

            set
            {
                _budgetID = value;
                // Every assignment reloads the list from the database, even when the value is
                // unchanged. This discards quantity edits and deleted rows.
                LoadParts(true);
            }
        }

        /// <summary>
        /// Single service whose parts are listed. chkMerge_CheckedChanged also treats a value above
        /// zero as "load by service".
        /// </summary>
        private int _serviceID;
        public int ServiceID
        {
            get
            {
                return _serviceID;
            }

            set
            {
                _serviceID = value;
                // Like BudgetID, each assignment clears and reloads the list, here restricted to
                // this one service.
                LoadParts(false);
            }
        }

        /// <summary>
        /// Chooses the initial ship-to company. Label2's Tag starts at 0 from the designer, and
        /// Button1_Click refuses to create orders while it is still 0, so this is what usually
        /// makes the form usable without a drag.
        /// </summary>
        public void LoadDefaultShipTo()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            var cnSimple = new SqlConnection(Functions.ADONet);
            var cmdSimple = new SqlCommand();
            cmdSimple.Connection = cnSimple;
            cnSimple.Open();
            cmdSimple.CommandText = "LoadDefShipTo";
            var defValues = cmdSimple.ExecuteReader(CommandBehavior.SingleRow);
            // With no row from LoadDefShipTo, Label2 keeps its placeholder text and Tag 0.
            if (defValues.Read())
            {
                // The flag is compared late-bound with 1 and then with 0. Any other value leaves
                // Label2 untouched.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(defValues["ShipDirectToCustomer"], 1, false)))
                {
                    // ShipDirectToCustomer YES
                    cn.Open();
                    // The project id is appended as the procedure's argument. The scalar it
                    // returns is taken as the ship-to company id.
                    cmd.CommandText = "GetShipToFromProject " + _projectID;
                    var ship = Conversions.ToInteger(cmd.ExecuteScalar());
                    // Label2 and the company id go to subs.CompanyAddress. The Tag then keeps the
                    // id, which Button1_Click sends as @CompanyID.
                    subs.CompanyAddress(ship, Label2);
                    Label2.Tag = ship;
                    cn.Close();
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(defValues["ShipDirectToCustomer"], 0, false)))
                {
                    // Only a positive default company is used. Zero or negative leaves Tag at 0,
                    // so the user must supply a ship-to.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(defValues["DefaultShipToCompany"], 0, false)))
                    {
                        subs.CompanyAddress(Conversions.ToInteger(defValues["DefaultShipToCompany"]), Label2);
                        // The Tag receives the raw reader value rather than a converted integer.
                        // The later comparisons with 0 are late-bound, so they still work
                        // numerically.
                        Label2.Tag = defValues["DefaultShipToCompany"];
                    }
                }
            }
            // The reader must close before its connection. The second connection, cn, is only
            // opened and closed inside the direct-to-customer branch.
            defValues.Close();
            cnSimple.Close();
        }

        /// <summary>
        /// forBudget true lists parts from every service in _budgetID; false lists only _serviceID.
        /// Clearing first makes each call a full replacement of the list.
        /// </summary>
        private void LoadParts(bool forBudget)
        {
            lvwPartList.Items.Clear();
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            if (forBudget)
            {
                // The sub-select gathers all ProjectServiceIDs of the budget, so parts from
                // several services can appear together.
                cmd.CommandText = "SELECT * FROM ProjectBillableParts WHERE " + "ProjectServiceID IN (SELECT ProjectServiceID FROM ProjectServices WHERE ProjectBudgetID = " + _budgetID + ")";
            }
            else
            {
                cmd.CommandText = "SELECT * FROM ProjectBillableParts WHERE " + "ProjectServiceID  = " + _serviceID;
            }

            cn.Open();
            var dr = cmd.ExecuteReader();
            ListViewItem i;
            TimeBillingPart d = null;
            // Merge table keyed by the PartNumber column value as read, before the RTrim applied
            // to the stored PartNumber.
            var dt = new Hashtable();
            while (dr.Read())
            {
                // In merge mode a repeated part number only adds its Qty2 to the first entry's
                // QTY. Price, service, vendor and id stay those of the first record, e.g. rows A×2
                // (service 10) and A×3 (service 11) become one entry A×5 under service 10.
                if (chkMerge.Checked & dt.Contains(dr["PartNumber"]))
                {
                    ((TimeBillingPart)dt[dr["PartNumber"]]).QTY += Conversions.ToDecimal(dr["Qty2"]);
                }
                else
                {
                    // Create class to hold data
                    d = new TimeBillingPart();
                    // Copies one database row into a TimeBillingPart. MFGPartNum is filled from
                    // InternalPartNumber, and PartNumber from PartNumber.
                    d.TimeBillingPartID = Conversions.ToInteger(dr["ProjectBillablePartID"]);
                    d.ServiceID = Conversions.ToInteger(dr["ProjectServiceID"]);
                    d.PartID = Conversions.ToInteger(dr["PartID"]);
                    d.VendorID = Conversions.ToInteger(dr["CompanyID"]);
                    // The vendor title is looked up once per new entry. Merged duplicates do not
                    // trigger another lookup.
                    d.Vendor = subs.GetCompanyTitle(Conversions.ToInteger(dr["CompanyID"]));
                    d.QTY = Conversions.ToDecimal(dr["Qty2"]);
                    // VB concatenation with "" turns a DBNull text column into an empty string
                    // before trimming.
                    d.PartNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["PartNumber"], "")));
                    d.MFGPartNum = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["InternalPartNumber"], "")));
                    d.Description = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Description"], "")));
                    d.UnitOfMeasure = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["UnitOfMeasure"], "")));
                    // Numeric and boolean columns are converted directly, so a DBNull in any of
                    // them makes the Conversions call throw and stops the load.
                    d.Weight = Conversions.ToDecimal(dr["WeightEach"]);
                    d.Cost = Conversions.ToDecimal(dr["CostEach"]);
                    d.List = Conversions.ToDecimal(dr["ListEach"]);
                    d.CustomerDiscount = Conversions.ToDecimal(dr["CustomerDiscount"]);
                    d.GSA = Conversions.ToDecimal(dr["GSA"]);
                    d.MFGDiscount = Conversions.ToDecimal(dr["Discount"]);
                    d.TaxRate = Conversions.ToDecimal(dr["TaxRate"]);
                    d.Tax = Conversions.ToDecimal(dr["Tax"]);
                    d.Profit = Conversions.ToDecimal(dr["Profit"]);
                    d.ProfitMargin = Conversions.ToDecimal(dr["ProfitMargin"]);
                    d.ProductType = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ProductType"], "")));
                    d.PartsCategory = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["PartsCategory"], "")));
                    d.Adjustable = Conversions.ToBoolean(dr["Adjustable"]);
                    d.BookingCredit = Conversions.ToBoolean(dr["BookingCredit"]);
                    // Only merge mode keeps entries in the table. Unmerged rows are turned into
                    // list items immediately below.
                    if (chkMerge.Checked)
                        dt.Add(dr["PartNumber"], d);
                }

                // Unmerged rows get their list item per record here. Merged entries wait until the
                // loop ends so the summed quantity is shown.
                if (!chkMerge.Checked)
                {
                    i = new ListViewItem();
                    // Button1_Click reads the Tag to get the vendor, service, category and
                    // TimeBillingPartID for each row.
                    i.Tag = d;
                    // 0 qty to order
                    i.Text = d.KitQty.ToString();
                    // Column 0 ("QTY To Order") ends up holding QTY. This is the text the user
                    // edits and that Button1_Click sends as @QtyToOrder.
                    i.Text = d.QTY.ToString();
                    // 1 qty
                    i.SubItems.Add(d.QTY.ToString());
                    // 2 mfg part #
                    i.SubItems.Add(d.MFGPartNum);
                    // 3 part number
                    i.SubItems.Add(d.PartNumber);
                    // 4 description
                    i.SubItems.Add(d.Description);
                    // 5 UOM
                    i.SubItems.Add(d.UnitOfMeasure);
                    // 6 weight
                    i.SubItems.Add(d.Weight.ToString());
                    // 7 cost
                    i.SubItems.Add(Strings.FormatCurrency(d.Cost, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 8 list
                    i.SubItems.Add(Strings.FormatCurrency(d.List, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 9 mfg discount
                    i.SubItems.Add(d.MFGDiscount.ToString());
                    // 10 customer discount
                    i.SubItems.Add(d.CustomerDiscount.ToString());
                    // 11 gsa
                    i.SubItems.Add(Strings.FormatCurrency(d.GSA, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 12 total weight
                    i.SubItems.Add(d.TotalWeight.ToString());
                    // 13 total cost
                    i.SubItems.Add(Strings.FormatCurrency(d.TotalCost, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 14 total list
                    i.SubItems.Add(Strings.FormatCurrency(d.TotalList, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 15 total gsa
                    i.SubItems.Add(Strings.FormatCurrency(d.TotalGSA, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 16 tax rate
                    i.SubItems.Add(d.TaxRate.ToString());
                    // 17 tax
                    i.SubItems.Add(Strings.FormatCurrency(d.Tax, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 18 total sell
                    i.SubItems.Add(Strings.FormatCurrency(d.SellPrice, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 19 profit
                    i.SubItems.Add(Strings.FormatCurrency(d.Profit, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 20-21 product type, category
                    i.SubItems.Add(d.ProductType);
                    // The sub-items must stay in the same order as the designer's column headers,
                    // or values appear under the wrong heading.
                    i.SubItems.Add(d.PartsCategory);
                    // 22 vendor
                    i.SubItems.Add(d.Vendor);
                    // Each list item corresponds to exactly one database record in this mode.
                    lvwPartList.Items.Add(i);
                }
            }

            if (chkMerge.Checked)
            {
                // Hashtable enumeration order is unspecified, so merged rows need not follow the
                // query's order.
                var itd = dt.GetEnumerator();
                while (itd.MoveNext())
                {
                    // Builds the same columns as the unmerged branch. A change to one layout must
                    // be repeated in the other.
                    d = (TimeBillingPart)itd.Value;
                    i = new ListViewItem();
                    i.Tag = d;
                    // 0 qty to order
                    i.Text = d.KitQty.ToString();
                    // As above, column 0 shows the merged quantity. For A×2 plus A×3 it shows 5.
                    i.Text = d.QTY.ToString();
                    // 1 qty
                    i.SubItems.Add(d.QTY.ToString());
                    // 2 mfg part #
                    i.SubItems.Add(d.MFGPartNum);
                    // 3 part number
                    i.SubItems.Add(d.PartNumber);
                    // 4 description
                    i.SubItems.Add(d.Description);
                    // 5 UOM
                    i.SubItems.Add(d.UnitOfMeasure);
                    // 6 weight
                    i.SubItems.Add(d.Weight.ToString());
                    // 7 cost
                    i.SubItems.Add(Strings.FormatCurrency(d.Cost, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 8 list
                    i.SubItems.Add(Strings.FormatCurrency(d.List, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 9 mfg discount
                    i.SubItems.Add(d.MFGDiscount.ToString());
                    // 10 customer discount
                    i.SubItems.Add(d.CustomerDiscount.ToString());
                    // 11 gsa
                    i.SubItems.Add(Strings.FormatCurrency(d.GSA, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 12 total weight
                    i.SubItems.Add(d.TotalWeight.ToString());
                    // 13 total cost
                    i.SubItems.Add(Strings.FormatCurrency(d.TotalCost, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 14 total list
                    i.SubItems.Add(Strings.FormatCurrency(d.TotalList, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 15 total gsa
                    i.SubItems.Add(Strings.FormatCurrency(d.TotalGSA, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 16 tax rate
                    i.SubItems.Add(d.TaxRate.ToString());
                    // 17 tax
                    i.SubItems.Add(Strings.FormatCurrency(d.Tax, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 18 total sell
                    i.SubItems.Add(Strings.FormatCurrency(d.SellPrice, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 19 profit
                    i.SubItems.Add(Strings.FormatCurrency(d.Profit, 2, TriState.True, TriState.False, TriState.UseDefault));
                    // 20-21 product type, category
                    i.SubItems.Add(d.ProductType);
                    // Category is the 21st sub-item, matching the "Category" header.
                    i.SubItems.Add(d.PartsCategory);
                    // 22 vendor
                    i.SubItems.Add(d.Vendor);
                    // One list item per distinct part number.
                    lvwPartList.Items.Add(i);
                }
            }

            // The reader stays open for the whole loop, so it and the connection are closed only
            // after every item is built.
            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// The follow-up checkbox can only be used once a Send PO date is set. Clearing the date
        /// disables it but leaves its Checked state as it was.
        /// </summary>
        private void AxAeEntryBox1_ValueChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox1.Value != null)
            {
                // A non-null Value means a date was picked.
                CheckBox1.Enabled = true;
            }
            else
            {
                CheckBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Checking the box enables the reminder assignee combo and pre-fills it with the current
        /// user's name. Unchecking disables and empties it.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            var enabled = CheckBox1.Checked;
            if (enabled)
            {
                AxAeEntryBox2.Enabled = true;
                AxAeEntryBox2.Text = em7User.CurrentUser.FullName;
            }
            else
            {
                AxAeEntryBox2.Enabled = false;
                AxAeEntryBox2.Text = "";
            }
        }

        /// <summary>
        /// Runs on Load, after construction, to fill the assignee combo with the users that
        /// subs.ListVisibleUsersInfra supplies.
        /// </summary>
        private void Cr8PO_Load(object sender, EventArgs e)
        {
            subs.ListVisibleUsersInfra(AxAeEntryBox2);
        }

        /// <summary>
        /// Creates the purchase orders. It checks the job number, ship-to and follow-up user, then
        /// collects the distinct vendors and groups from the listed rows. For each vendor and group
        /// pair it inserts an order, processes its matching lines and updates the order's estimate.
        /// Everything runs on one connection, cn.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            object projBill = null;
            string defCurrency = "";
            short jobExists = 0;

            // find a job number...
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            cn.Open();
            // JobNumber comes back as a scalar. A null or empty value becomes "" through
            // concatenation and triggers the confirmation prompt.
            cmd.CommandText = "Select JobNumber from projects where ProjectID = " + _projectID;
            projBill = cmd.ExecuteScalar();

            // there's no job number
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(projBill, ""), "", false)))
            {
                // Answering No stops before anything is written.
                if (Interaction.MsgBox("You are about to create purchase orders on a project that does " + "not have a job number.  Are you sure you want to continue?", MsgBoxStyle.YesNo, "Confirm Purchase Order Creation") == MsgBoxResult.No)
                    return;
            }

            // do we create a po number?  yes or no?
            cmd.CommandText = "CheckPOJobNumber";
            // A result of 1 makes every order fetch and store an AssignedPO. Any other value uses
            // the insert without that column.
            jobExists = Conversions.ToShort(cmd.ExecuteScalar());

            // basic data validation
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Label2.Tag, 0, false)))
            {
                // Tag 0 means no ship-to was loaded by LoadDefaultShipTo or dropped on Label2.
                Interaction.MsgBox("You must supply a ship to in order to create purchase orders.", MsgBoxStyle.OkOnly);
            }
            else if (Conversions.ToBoolean(Operators.AndObject(CheckBox1.Checked, Operators.ConditionalCompareObjectEqual(AxAeEntryBox2.Value, 0, false))))
            {
                // A follow-up was requested but the assignee combo's Value equals 0.
                Interaction.MsgBox("You must supply a valid user to schedule a follow-up", MsgBoxStyle.OkOnly);
            }
            else
            {
                // defaults
                cmd.CommandText = "LoadDefaultPricing";
                // Reads the first column of the first default-pricing row into defCurrency.
                var drDefaults = cmd.ExecuteReader(CommandBehavior.SingleResult);
                if (drDefaults.Read())
                {
                    defCurrency = Strings.RTrim(Conversions.ToString(drDefaults[0]));
                }

                // Closed before the next command, because an open reader on cn blocks further
                // commands on it.
                drDefaults.Close();
                SqlParameter p;
                // find unique vendors and groupings
                var vendorHash = new ArrayList();
                // Holds the distinct grouping keys for the option chosen in UltraOptionSet1.
                var groupHash = new ArrayList();
                foreach (ListViewItem lvi in lvwPartList.Items)
                {
                    if (lvi.Tag != null)
                    {
                        // Only rows whose Tag is exactly a TimeBillingPart take part.
                        if (lvi.Tag.GetType() == typeof(TimeBillingPart))
                        {
                            var tp = (TimeBillingPart)lvi.Tag;
                            if (!vendorHash.Contains(tp.VendorID))
                                vendorHash.Add(tp.VendorID);
                            // Service groups by ServiceID and Category by PartsCategory text.
                            // Vendor uses the constant 1, so each vendor gets exactly one order.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Service", false)))
                            {
                                if (!groupHash.Contains(tp.ServiceID))
                                    groupHash.Add(tp.ServiceID);
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)))
                            {
                                // Example: categories "Cable","Cable","Racks" give groups
                                // {"Cable","Racks"}.
                                if (!groupHash.Contains(tp.PartsCategory))
                                    groupHash.Add(tp.PartsCategory);
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Vendor", false)))
                            {
                                // The single dummy key makes the inner loop run once per vendor.
                                if (!groupHash.Contains(1))
                                    groupHash.Add(1);
                            }
                        }
                    }
                }

                // Every vendor is paired with every group, even pairs with no lines. Vendors {7,9}
                // and services {10,11} give four inserted orders, though vendor 9 may have no
                // service-11 lines.
                foreach (object cd in vendorHash)
                {
                    foreach (object ci in groupHash)
                    {
                        // Stays "0" unless the numbering procedure returns a row.
                        string AssignedPO = 0.ToString();
                        if (jobExists == 1)
                        {
                            // get the next po number
                            cmd.CommandText = "GetAssignedPONext " + _projectID;
                            // The next PO number is fetched per order, so each vendor and group
                            // pair gets its own number.
                            drDefaults = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (drDefaults.Read())
                            {
                                AssignedPO = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drDefaults[0], "")));
                            }

                            // Must close before the insert runs on the same connection.
                            drDefaults.Close();
                            // SELECT @@IDENTITY makes ExecuteScalar return the new order's id.
                            cmd.CommandText = "Insert Into ProjectPurchaseOrders (projectID, AssignedPO, Phase, " + "PartsCategory, VendorID, markFor, ProcessDate, RequestedShipDate, CompanyID, Attention, " + "SpecialInstructions, UserID, CreateDate, Commissionable) VALUES (@projectID, @AssignedPO, " + "@Phase, @PartsCategory, @VendorID, @markFor, @ProcessDate, @RequestedShipDate, @CompanyID, @Attention, " + "@SpecialInstructions, @UserID, @CreateDate, @Commissionable); SELECT @@IDENTITY";

                            // add assignedpo to the query
                            p = new SqlParameter("@AssignedPO", AssignedPO);
                            // @AssignedPO is added only in this branch, matching the column list
                            // of this insert text.
                            cmd.Parameters.Add(p);
                        }
                        else
                        {
                            cmd.CommandText = "Insert Into ProjectPurchaseOrders (projectID, Phase, " + "PartsCategory, VendorID, markFor, ProcessDate, RequestedShipDate, CompanyID, Attention, " + "SpecialInstructions, UserID, CreateDate, Commissionable) VALUES (@projectID, @Phase, @PartsCategory, " + "@VendorID, @markFor, @ProcessDate, @RequestedShipDate, @CompanyID, @Attention, " + "@SpecialInstructions, @UserID, @CreateDate, @Commissionable); SELECT @@IDENTITY";
                        }

                        // The parameters below are shared by both insert texts and are cleared
                        // after the insert runs.
                        p = new SqlParameter("@ProjectID", _projectID);
                        cmd.Parameters.Add(p);
                        // Every order created in one click gets the same phase text with today's
                        // short date.
                        p = new SqlParameter("@Phase", "Time Billing - " + DateAndTime.Now.ToShortDateString());
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@VendorID", cd);
                        cmd.Parameters.Add(p);
                        // PartsCategory is filled only when grouping by category. Otherwise it is
                        // an empty string.
                        p = new SqlParameter("@PartsCategory", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)), ci, ""));
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@markFor", System.Data.SqlDbType.VarChar);
                        // A space is appended and single quotes are doubled before binding.
                        // Parameters send the value unchanged, so O'Neil is stored as "O''Neil ".
                        p.Value = Strings.Replace(TextBox1.Text + " ", "'", "''", 1, -1, CompareMethod.Binary);
                        cmd.Parameters.Add(p);
                        // Non-empty editor text sends the chosen date. Empty text sends DBNull.
                        p = new SqlParameter("@ProcessDate", Interaction.IIf(Operators.CompareString(AxAeEntrybox1.Text, "", false) > 0, AxAeEntrybox1.Value, DBNull.Value));
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@RequestedShipDate", Interaction.IIf(Operators.CompareString(AxAeEntrybox6.Text, "", false) > 0, AxAeEntrybox6.Value, DBNull.Value));
                        cmd.Parameters.Add(p);
                        // The ship-to company id validated above.
                        p = new SqlParameter("@CompanyID", Label2.Tag);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@Attention", System.Data.SqlDbType.VarChar);
                        p.Value = Strings.Replace(AxAeEntryBox3.Text + " ", "'", "''", 1, -1, CompareMethod.Binary);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@SpecialInstructions", System.Data.SqlDbType.VarChar);
                        p.Value = Strings.Replace(TextBox2.Text + " ", "'", "''", 1, -1, CompareMethod.Binary);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@UserID", Functions.UserID);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@CreateDate", DateTime.Now);
                        cmd.Parameters.Add(p);
                        // Every order is inserted as commissionable.
                        p = new SqlParameter("@Commissionable", 1);
                        cmd.Parameters.Add(p);
                        // Parameters are cleared right after the insert so the line-item commands
                        // do not carry them along.
                        int poID = Conversions.ToInteger(cmd.ExecuteScalar());
                        cmd.Parameters.Clear();
                        // create po line items
                        foreach (ListViewItem l in lvwPartList.Items)
                        {
                            // Scans all remaining rows again. Deleted rows are not ordered.
                            if (l.Tag != null)
                            {
                                if (l.Tag.GetType() == typeof(TimeBillingPart))
                                {
                                    var tbp = (TimeBillingPart)l.Tag;
                                    // Only rows of the current vendor belong to this order. The
                                    // comparison is late-bound between the boxed ids.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tbp.VendorID, cd, false)))
                                    {
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Service", false)))
                                        {
                                            // In Service mode a row also needs a ServiceID equal
                                            // to the current group key.
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ci, tbp.ServiceID, false)))
                                            {
                                                // Project, order id and part record id go into the
                                                // text. The row's column 0 text is bound as
                                                // @QtyToOrder. In merge mode this uses the first
                                                // record's id with the summed quantity.
                                                cmd.CommandText = "ProcessPOItemFromTimeBilling " + ProjectID + ", " + poID + ", " + ((TimeBillingPart)l.Tag).TimeBillingPartID + ", @QtyToOrder";
                                                cmd.Parameters.AddWithValue("@QtyToOrder", l.Text);
                                                cmd.ExecuteNonQuery();
                                                // Cleared so the next line's @QtyToOrder is not
                                                // added twice.
                                                cmd.Parameters.Clear();
                                            }
                                        }
                                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)))
                                        {
                                            // Category mode matches on the PartsCategory text.
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ci, tbp.PartsCategory, false)))
                                            {
                                                cmd.CommandText = "ProcessPOItemFromTimeBilling " + ProjectID + ", " + poID + ", " + ((TimeBillingPart)l.Tag).TimeBillingPartID + ", @QtyToOrder";
                                                cmd.Parameters.AddWithValue("@QtyToOrder", l.Text);
                                                cmd.ExecuteNonQuery();
                                                cmd.Parameters.Clear();
                                            }
                                        }
                                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Vendor", false)))
                                        {
                                            // Vendor mode takes every row of the vendor.
                                            cmd.CommandText = "ProcessPOItemFromTimeBilling " + ProjectID + ", " + poID + ", " + ((TimeBillingPart)l.Tag).TimeBillingPartID + ", @QtyToOrder";
                                            cmd.Parameters.AddWithValue("@QtyToOrder", l.Text);
                                            cmd.ExecuteNonQuery();
                                            cmd.Parameters.Clear();
                                        }
                                    }
                                }
                            }
                        }

                        // Runs once per order after all its lines are processed.
                        cmd.CommandText = "UpdateEstPOForTimeBilling " + poID;
                        cmd.ExecuteNonQuery();
                    }
                }

                // The ViewPO sub-window of the project is opened after all orders exist.
                cn.Close();
                subs.OpenProjectSubWindow(_projectID, "ViewPO");
            }
        }

        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete removes every selected row. The rows are copied to a separate list first, because
        /// removing them changes SelectedItems while it is being indexed.
        /// </summary>
        private void lvwPartList_KeyUp(object sender, KeyEventArgs e)
        {
            if (lvwPartList.SelectedItems.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    var todoList = new ArrayList();
                    short xx;
                    // The short counter limits the loop to 32767 selected rows.
                    var loopTo = (short)(lvwPartList.SelectedItems.Count - 1);
                    for (xx = 0;xx <= loopTo;xx++)
                        todoList.Add(lvwPartList.SelectedItems[xx]);
                    var loopTo1 = (short)(todoList.Count - 1);
                    for (xx = 0;xx <= loopTo1;xx++)
                        lvwPartList.Items.Remove((ListViewItem)todoList[xx]);
                }
            }
        }

        /// <summary>
        /// The bulk quantity box appears only when more than one row is selected. A single row's
        /// quantity is edited in place through LabelEdit.
        /// </summary>
        private void lvwPartList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwPartList.SelectedItems.Count > 1)
            {
                Label12.Visible = true;
                txtQTO.Visible = true;
                // Attached only while several rows are selected, so typing writes to all of them.
                txtQTO.TextChanged += txtQTO_TextChanged;
            }
            else
            {
                Label12.Visible = false;
                // Detached before the text is cleared, so the clearing is not handled as an edit.
                txtQTO.TextChanged -= txtQTO_TextChanged;
                txtQTO.Visible = false;
                txtQTO.Text = "";
            }
        }

        /// <summary>
        /// Copies numeric text into column 0 of every selected row, e.g. typing 4 with three rows
        /// selected sets each to "4". The Tag's QTY and the total columns are not changed.
        /// </summary>
        private void txtQTO_TextChanged(object Sedner, EventArgs e)
        {
            if (Information.IsNumeric(txtQTO.Text))
            {
                short xx;
                var loopTo = (short)(lvwPartList.SelectedItems.Count - 1);
                for (xx = 0;xx <= loopTo;xx++)
                    lvwPartList.SelectedItems[xx].SubItems[0].Text = txtQTO.Text;
            }
        }

        /// <summary>
        /// Reloads with the new merge setting. When _serviceID is above zero it loads by service,
        /// otherwise by budget. The reload discards edits and deletions.
        /// </summary>
        private void chkMerge_CheckedChanged(object sender, EventArgs e)
        {
            LoadParts(Conversions.ToBoolean( Interaction.IIf(_serviceID > 0, false, true )));
        }
    }
}
