/*
 * Turns the bill-of-materials lines of one customer order in a project into purchase orders,
 * grouped by option/phase, parts category or vendor. The constructor applies the current user's
 * defaults and fills the order list. Picking an order runs the BOM error counts, loads the ship-to
 * and cost-to-order choices, and rebuilds a three-level checkbox tree through LoadPOTree and
 * LoadMLO. Button1_Click reads the checked nodes and the form fields, stages the order's parts in
 * ProcessPOInterimTable, creates PO headers, copies grouped items onto them, numbers their lines
 * and refreshes any open PO tabs. ProjID, cdivID, shToLabel and the node Tags set by LoadMLO are
 * the state these steps share, so the tree must be rebuilt whenever the order or the grouping
 * changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors.DXErrorProvider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class Cr8PO
    {
        /// <summary>
        /// PID is kept in ProjID and CorpDivID in cdivID; both are stored before the ship-via list
        /// and the order list are loaded, because those loads read them.
        /// </summary>
        public Cr8PO(int PID, int CorpDivID)
        {
            InitializeComponent();
            // When the current user's CustomizationType is 2, Force One PO Per Vendor starts
            // unchecked instead of checked as InitializeComponent leaves it, so Button1_Click
            // takes the per-phase path unless the user changes it.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                UltraCheckEditor1.Checked = false;
            }

            // The ship-to picker is a separate DropCompanyLabel filling Panel1; Button1_Click
            // reads its RecordID as the ship-to company and its txtBillToAttention as the PO
            // attention line, and cboCustOrder_SelectionChanged fills it with the order's default.
            shToLabel = new DropCompanyLabel("PO Ship To", false);
            shToLabel.UltraGroupBox1.Text = "PO Ship To Company";
            shToLabel.ParentID = ProjID;
            shToLabel.Dock = DockStyle.Fill;
            Panel1.Controls.Add(shToLabel);
            Dock = DockStyle.Fill;
            ProjID = PID;
            // Send PO On defaults to today; Button1_Click refuses to run while this value is null.
            dtSendPOOnDate.Value = DateTime.Today.ToShortDateString();
            // The handler is detached while the saved preferences are applied, so setting the box
            // here does not run chkIncludeSalesInitials_CheckedChanged, which clears and disables
            // Add To End and Add PM when unchecked; the enabling it would do when checked is
            // repeated by hand just below, and the handler is attached again once all three boxes
            // are set.
            chkIncludeSalesInitials.CheckedChanged -= chkIncludeSalesInitials_CheckedChanged;
            // UseSalespersonInitials, AddToEnd and PreferPM are cast straight to CheckState, so 0
            // gives Unchecked, 1 Checked and 2 Indeterminate.
            chkIncludeSalesInitials.CheckState = (CheckState)em7User.CurrentUser.UseSalespersonInitials;
            if (chkIncludeSalesInitials.Checked)
            {
                chkAddToEnd.Enabled = true;
                chkPreferPM.Enabled = true;
            }

            chkAddToEnd.CheckState = (CheckState)em7User.CurrentUser.AddToEnd;
            chkPreferPM.CheckState = (CheckState)em7User.CurrentUser.PreferPM;
            chkIncludeSalesInitials.CheckedChanged += chkIncludeSalesInitials_CheckedChanged;
            cdivID = CorpDivID;
            // cboShipVia is a property and cannot be passed by ref, so a local copy goes to
            // LoadDropDownInfra and whatever it holds afterwards is written back through the
            // property setter.
            var shipViaCombo = cboShipVia;
            subs.LoadDropDownInfra(cdivID, ref shipViaCombo, "Ship Via");
            cboShipVia = shipViaCombo;
            // Loaded last, after ship-via and the checkbox defaults are in place, because
            // LoadCustOrders may select an order at once.
            LoadCustOrders();
        }

        /// <summary>
        /// Fills cboCustOrder with the project's orders through LoadOrdersForPOs; it reads ProjID,
        /// so it must run after the constructor has stored it.
        /// </summary>
        public void LoadCustOrders()
        {
            subs.LoadOrdersForPOs(ProjID, cboCustOrder);

            // With exactly one order there is nothing to choose, so it is selected at once; with
            // zero or several the box stays empty until the user picks, and the tree stays empty
            // because LoadPOTree needs a selected index.
            if (cboCustOrder.Items.Count == 1)
            {
                cboCustOrder.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds TreeView1 for the order in cboCustOrder: level 0 has one node per option, level
        /// 1 one node per phase under it, and level 2 holds BOMs, categories or vendors depending
        /// on which flags are true. Every node starts checked. The Tags are what Button1_Click
        /// reads: a level-2 node's Parent.Tag is the ProjectPhaseID, and its own Tag is the
        /// category text or the CompanyID.
        /// </summary>
        public void LoadMLO(bool Phase, bool Category, bool Vendor)
        {
            // Three connections are needed because the readers are nested: while dr1 is open on
            // cn, dr2 runs on cn2 and dr3 on cn3, and a SqlConnection without multiple active
            // result sets allows only one open reader at a time.
            var cn = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand();
            com.Connection = cn;
            cn.Open();
            SqlDataReader dr1;
            var cn2 = new SqlConnection(Functions.ADONet);
            var com2 = new SqlCommand();
            com2.Connection = cn2;
            cn2.Open();
            SqlDataReader dr2;
            var cn3 = new SqlConnection(Functions.ADONet);
            var com3 = new SqlCommand();
            com3.Connection = cn3;
            cn3.Open();
            // Clearing first means a call with no matching rows leaves an empty tree rather than
            // the previous order's nodes.
            TreeView1.Nodes.Clear();
            // The order ID travels as a parameter here, while the nested queries append the node
            // Tag straight into the command text.
            com.CommandText = "LoadPOOptionsFromOrderV7 @ProjectOrderID";
            com.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
            dr1 = com.ExecuteReader(CommandBehavior.Default);
            while (dr1.Read())
            {
                // The tree is enabled only when at least one option row comes back; with none, its
                // Enabled state is left as it was.
                TreeView1.Enabled = true;
                var tNode = TreeView1.Nodes.Add();
                tNode.Text = Strings.RTrim(Conversions.ToString(dr1["OptionName"]));
                tNode.Tag = dr1["ProjectOptionID"];
                // Image indexes point into ImageList1: 0 for options, 1 for phases, 2 for BOMs and
                // 4 for vendors; category nodes set no image.
                tNode.Override.NodeAppearance.Image = 0;
                tNode.Override.NodeSpacingAfter = 6;
                tNode.CheckedState = CheckState.Checked;
                tNode.Override.NodeStyle = NodeStyle.CheckBox;
                // com2 is reused for every option, so dr2 must be closed before the next option's
                // ExecuteReader on the same connection, which happens after the phase loop.
                com2.CommandText = "LoadPOPhase " + tNode.Tag;
                dr2 = com2.ExecuteReader(CommandBehavior.Default);
                while (dr2.Read())
                {
                    var nNode = tNode.Nodes.Add();
                    nNode.Text = Strings.RTrim(Conversions.ToString(dr2["PhaseName"]));
                    nNode.Tag = dr2["ProjectPhaseID"];
                    nNode.Override.NodeSpacingAfter = 6;
                    nNode.Override.NodeAppearance.Image = 1;
                    nNode.Override.NodeStyle = NodeStyle.CheckBox;
                    nNode.CheckedState = CheckState.Checked;
                    // The three flags are tested independently, so if more than one were true
                    // their nodes would all be added under the same phase; Button1_Click tells the
                    // kinds apart only by UltraOptionSet1.CheckedIndex, not by the nodes.
                    if (Phase)
                    {
                        // BOM nodes carry ProjectBOMID as their Tag; Button1_Click uses only their
                        // parent phase in option/phase mode, not this Tag.
                        com3.CommandText = "LoadPOBOMs " + nNode.Tag;
                        var dr3 = com3.ExecuteReader(CommandBehavior.Default);
                        while (dr3.Read())
                        {
                            var n3Node = nNode.Nodes.Add();
                            n3Node.Text = Strings.RTrim(Conversions.ToString(dr3["BOMName"]));
                            n3Node.Tag = dr3["ProjectBOMID"];
                            n3Node.Override.NodeAppearance.Image = 2;
                            n3Node.Override.NodeStyle = NodeStyle.CheckBox;
                            n3Node.Override.NodeSpacingAfter = 6;
                            n3Node.CheckedState = CheckState.Checked;
                        }

                        // Each dr3 is closed before the next phase runs a query on com3, since cn3
                        // can hold only one open reader.
                        dr3.Close();
                    }

                    if (Category)
                    {
                        com3.CommandText = "LoadPOCategories " + nNode.Tag;
                        var dr3 = com3.ExecuteReader(CommandBehavior.Default);
                        while (dr3.Read())
                        {
                            var n3Node = nNode.Nodes.Add();
                            n3Node.Text = Strings.RTrim(Conversions.ToString(dr3["PartsCategory"]));
                            // The right-trimmed category name itself is the Tag; Button1_Click
                            // quotes it into the catList filter on PartsCategory. Different phases
                            // can list the same category, so the same text can appear under
                            // several phases.
                            n3Node.Tag = Strings.RTrim(Conversions.ToString(dr3["PartsCategory"]));
                            n3Node.Override.NodeStyle = NodeStyle.CheckBox;
                            n3Node.Override.NodeSpacingAfter = 6;
                            n3Node.CheckedState = CheckState.Checked;
                        }

                        dr3.Close();
                    }

                    if (Vendor)
                    {
                        com3.CommandText = "LoadPOVendors " + nNode.Tag;
                        var dr3 = com3.ExecuteReader(CommandBehavior.Default);
                        while (dr3.Read())
                        {
                            var n3Node = nNode.Nodes.Add();
                            n3Node.Text = Strings.RTrim(Conversions.ToString(dr3["CompanyName"]));
                            // The vendor's CompanyID is the Tag; in vendor mode Button1_Click
                            // collects these into catList and filters CompanyID with it.
                            n3Node.Tag = dr3["CompanyID"];
                            n3Node.Override.NodeAppearance.Image = 4;
                            n3Node.Override.NodeStyle = NodeStyle.CheckBox;
                            n3Node.Override.NodeSpacingAfter = 6;
                            n3Node.CheckedState = CheckState.Checked;
                        }

                        dr3.Close();
                    }
                }

                // Each option's phase reader is closed here so cn2 is free for the next option's
                // LoadPOPhase query.
                dr2.Close();
            }

            // cn2 and cn3 can be closed before dr1 because dr1 belongs to cn, which is closed
            // last.
            cn2.Close();
            cn3.Close();
            dr1.Close();
            cn.Close();
            // Button1 starts disabled and is enabled only in TreeView1_AfterCheck, so a check
            // change on the tree is what makes Create PO's usable.
            if (TreeView1.Nodes.Count > 0)
            {
                TreeView1.Nodes[0].CheckedState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Creates purchase orders for the checked tree nodes. It validates the form, stages the
        /// order's BOM parts into ProcessPOInterimTable, turns the checked nodes into a phase-ID
        /// list and a category or vendor filter, then makes one PO per phase and vendor when Force
        /// One PO Per Vendor is off, or one PO per vendor combination across all selected phases
        /// when it is on. Afterwards it numbers item lines, imports options, applies COM fabric
        /// redirects and refreshes the PO tabs on the parent form.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // The date is required because every new PO's process date is set from it.
            if (dtSendPOOnDate.Value is null)
            {
                Interaction.MsgBox("Send PO On Date is a required value. Please supply a date and try again.");
            }
            else if (cboCostToOrder.Enabled & cboCostToOrder.SelectedIndex == -1)
            {
                // Cost To This Order is enabled only by LoadMonetizedOrders when the selected
                // order's line total is zero, and then a choice is required so the new POs can be
                // pointed at an order that carries a sale price.
                Interaction.MsgBox("You must choose an order from the \'Cost To This Order\' dropdown box to continue", MsgBoxStyle.Exclamation, "Choose \'Cost To This Order\'");
            }
            else
            {
                // dt remembers, on the per-vendor path, which POID was created for each COM fabric
                // ship-to (SendToMFGCompanyID) and vendor pair, so later rows with the same pair
                // join that PO instead of creating another.
                var dt = new DataTable();
                dt.Columns.Add("POID", typeof(int));
                dt.Columns.Add("VendorID", typeof(int));
                dt.Columns.Add("ShipToID", typeof(int));
                // Six connections share Functions.ADONet: cn carries the outer reader, cn3 reads
                // MergeComFabPOs, cn4 runs the inserts and updates, cn5 carries the inner readers
                // and cn6 runs the staging and cleanup statements. Keeping them apart leaves a
                // command free to execute while another connection still has a reader open.
                var cn = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand();
                com.Connection = cn;
                var cn2 = new SqlConnection(Functions.ADONet);
                var com2 = new SqlCommand();
                com2.Connection = cn2;
                var cn3 = new SqlConnection(Functions.ADONet);
                var com3 = new SqlCommand("", cn3);
                cn3.Open();
                var cn4 = new SqlConnection(Functions.ADONet);
                var com4 = new SqlCommand();
                com4.Connection = cn4;
                // The @ProjectOrderID parameter is added once to com4 and stays attached while
                // com4.CommandText is replaced many times, which is how the InsertProcessedPOV7
                // and InsertProcessedPO2V7 texts can reference it.
                com4.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
                cn4.Open();
                var cn5 = new SqlConnection(Functions.ADONet);
                var com5 = new SqlCommand();
                com5.Connection = cn5;
                cn5.Open();
                var cn6 = new SqlConnection(Functions.ADONet);
                var com6 = new SqlCommand("", cn6);
                cn6.Open();
                SqlDataReader dr1;
                SqlDataReader dr2;
                // CheckPOJobNumber's result becomes MassType, which picks the header path: 0
                // inserts with InsertProcessedPOV7 and later runs UpdatePOAssignedPO, 1 fetches a
                // number from GetAssignedPONext and passes it, with any initials, to
                // InsertProcessedPO2V7.
                com6.CommandText = "CheckPOJobNumber";
                cn.Open();
                var MassType = Conversions.ToInteger(com6.ExecuteScalar());
                {
                    // Staging starts here: new project parts are added to the quote, and the quote
                    // behind the selected order is looked up because the exclusion, cleanup and
                    // staging steps below are keyed by ProjectQuoteID.
                    subs.AddNewPartsToQuoteByProject(ProjID);
                    com6.CommandText = "Select projectQuoteID from ProjectOrderEntry where projectorderid = @ProjectOrderID";
                    com6.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
                    var tempQuoteID = Conversions.ToInteger(com6.ExecuteScalar());
                    // com6 is reused next for statements that carry their values in the text, so
                    // the parameter is removed.
                    com6.Parameters.Clear();
                    // Every item already on a PO for the project is written to
                    // ExcludeFromSifOptions for this quote, one row per ProjectPOItemID.
                    var dt1 = subs.CreateDataTable("Select ProjectPOItemID from ProjectPurchaseOrderItems where projectID = " + ProjID);
                    // //This process is to exclude anything that was already excluded from dialog, if just excluded from purchase orders, it doesn't carry over to purchase orders second time around.
                    foreach (DataRow dr in dt1.Rows)
                    {
                        com6.CommandText = "Insert ExcludeFromSifOptions(ProjectQuoteID,ProjectPOItemID) VALUES(" + tempQuoteID + "," + dr[0] + ")";
                        com6.ExecuteNonQuery();
                    }

                    // Earlier staging rows for this quote's options are deleted, so the rows
                    // staged below are the only ones present for those options.
                    com6.CommandText = "Delete from ProcessPOInterimTable where ProjectOptionID in (select projectoptionID from ProjectQuoteOptions where projectquoteid = " + tempQuoteID + ")";
                    com6.ExecuteNonQuery();
                    // //Clean it up for assemblies...then clean it up for anything not on the BOM (only necessary for POs...orders/BOMs should have been filled in by now.
                    var dt2 = subs.CreateDataTable("Select PartID, ProjectOptionID, ProjectPhaseID, ProjectBOMID, Qty2 from ProjectBOMItems where BOMItemID in (select BOMItemID from ProjectQuoteBOMItems Where ProjectQuoteID = " + tempQuoteID + ") and PartID in (Select partID from parts where isAssembly = 1) and POID is null");
                    // For each assembly part on the quote's BOM that has no POID yet, its
                    // PartAssemblyID is looked up; isnull turns a missing ID into 0, and only a
                    // positive ID sends the assembly's components into staging together with the
                    // row's option, phase, BOM and Qty2.
                    foreach (DataRow dr in dt2.Rows)
                    {
                        com6.CommandText = "Select isnull(PartAssemblyID,0) from PartAssemblies where PartID = " + dr[0];
                        int AssemblyID = Conversions.ToInteger(com6.ExecuteScalar());
                        if (AssemblyID > 0)
                        {
                            com6.CommandText = "InsertAssemblyPartsForPOProcessing2 " + AssemblyID + "," + dr[1] + "," + dr[2] + "," + dr[3] + "," + dr[4] + "";
                            com6.ExecuteNonQuery();
                        }
                    }

                    // With assemblies expanded, the quote's ordinary BOM parts are staged;
                    // ProcessPOInterimTable now holds the rows that the header queries below
                    // select from.
                    com6.CommandText = "InsertBOMPartsForPOProcessing " + tempQuoteID;
                    com6.ExecuteNonQuery();
                    string phases = null;
                    string catList = "";
                    // st is taken once and passed as the run's time to the per-phase item
                    // procedures; the per-vendor path replaces it with a fresh time for each row.
                    string st = Conversions.ToString(DateTime.Now);
                    string p = null;
                    int iPO = 0;
                    string poList = null;
                    // RecordID 0 means no ship-to company was chosen in shToLabel; the message is
                    // shown and the method returns before any PO is made, though the staging above
                    // has already run.
                    if (shToLabel.RecordID == 0)
                    {
                        Interaction.MsgBox("You must supply a ship to in order to create purchase orders.");
                        return;
                    }

                    // Only level-2 nodes are read; an option or phase node adds nothing by itself,
                    // so a phase with no children under the current grouping never reaches the
                    // phase list.
                    if (TreeView1.Nodes[0] != null)
                    {
                        foreach (UltraTreeNode n1 in TreeView1.Nodes)
                        {
                            foreach (UltraTreeNode n2 in n1.Nodes)
                            {
                                foreach (UltraTreeNode n3 in n2.Nodes)
                                {
                                    // What a checked level-2 node adds depends on the grouping: in
                                    // every mode its parent phase's ID goes into phases, category
                                    // mode also adds the quoted category name and vendor mode the
                                    // quoted CompanyID to catList. A phase with three checked
                                    // children is added three times, e.g. "7,7,7,9,", which the IN
                                    // filters treat the same as "7,9".
                                    if (n3.CheckedState == CheckState.Checked & UltraOptionSet1.CheckedIndex == 0)
                                    {
                                        p = p + n3.Parent.Text;
                                        phases = phases + n3.Parent.Tag + ",";
                                    }
                                    else if (n3.CheckedState == CheckState.Checked & UltraOptionSet1.CheckedIndex == 1)
                                    {
                                        // Category entries are written with a leading ", ", so the
                                        // list starts with a comma: categories Desk and Top's give
                                        // ", 'Desk', 'Top''s'". Doubling the apostrophe keeps each
                                        // name a single SQL string literal.
                                        catList = $"{catList}, \'{Strings.Replace(Conversions.ToString(n3.Tag), "\'", "\'\'", 1, -1)}\'";
                                        phases = phases + n3.Parent.Tag + ",";
                                    }
                                    else if (n3.CheckedState == CheckState.Checked & UltraOptionSet1.CheckedIndex == 2)
                                    {
                                        // Vendor entries carry a trailing comma instead:
                                        // CompanyIDs 12 and 15 give "'12','15',".
                                        catList = catList + "\'" + n3.Tag + "\',";
                                        phases = phases + n3.Parent.Tag + ",";
                                    }
                                }
                            }
                        }
                    }

                    // A null list, meaning nothing was checked, skips trimming; otherwise phases
                    // loses its trailing comma, so "7,9," becomes "7,9".
                    string tempphases = phases ?? "";
                    if (tempphases != "")
                    {
                        phases = phases.TrimEnd(',');
                    }

                    // Both ends are trimmed so either catList style works: "'12','15'," becomes
                    // "'12','15'", and ", 'Desk'" becomes " 'Desk'" because TrimStart removes only
                    // the comma.
                    string tempcatList = catList ?? "";
                    if (tempcatList != "")
                    {
                        catList = catList.TrimEnd(',');
                        catList = catList.TrimStart(',');
                    }

                    // Empty phase and filter lists mean no level-2 node was checked, which
                    // includes a tree with no level-2 nodes at all; the message treats this as the
                    // order already being processed and nothing is created.
                    if (string.IsNullOrEmpty(phases) && string.IsNullOrEmpty(catList))
                    {
                        Interaction.MsgBox("Purchase orders have already been generated for this order. Navigate to your View Purchase Orders module to access.");
                    }
                    else
                    {
                        // pNumber holds the initials added to assigned PO numbers; it stays null
                        // unless Add Salesperson is checked, and only the MassType 1 path reads
                        // it.
                        string pNumber = null;
                        string vendorNumber = "";
                        if (chkIncludeSalesInitials.Checked)
                        {
                            // The project manager is read first; it is used only when Add PM is
                            // checked and the trimmed value is not empty, CompareString returning
                            // a positive result for any non-empty text.
                            com6.CommandText = "Select rtrim(isnull(ProjectManager, '')) from Projects where projectid = " + ProjID;
                            string pm = Conversions.ToString(com6.ExecuteScalar());
                            string[] AEIs;
                            if (chkPreferPM.Checked && Operators.CompareString(pm, "", false) > 0)
                            {
                                AEIs = pm.Split(' ');
                            }
                            else
                            {
                                // Otherwise the initials come from the project's salesperson with
                                // the highest SalesCredit.
                                com6.CommandText = "Select Top 1 rtrim(Salesperson) from ProjectSalespeople where ProjectID = " + ProjID + " order by SalesCredit Desc";
                                AEIs = Strings.Split(Conversions.ToString(com6.ExecuteScalar()), " ");
                            }

                            if (AEIs != null && AEIs.Count() > 0)
                            {
                                // The initials are the first letters of the first two
                                // space-separated words: "Abc Def" gives "AD", a single word "Abc"
                                // gives "A". With Add To End checked a dash is put in front,
                                // giving "-AD", because that form is appended after the assigned
                                // number rather than before it.
                                pNumber = Strings.Mid(AEIs[0], 1, 1);
                                if (AEIs.Count() > 1)
                                {
                                    pNumber = pNumber + Strings.Mid(AEIs[1], 1, 1);
                                }

                                if (chkAddToEnd.Checked)
                                {
                                    pNumber = "-" + pNumber;
                                }
                            }
                        }

                        // Force One PO Per Vendor unchecked: a separate PO is made for each
                        // selected phase and each distinct vendor row staged in that phase.
                        if (!UltraCheckEditor1.Checked)
                        {
                            // phases is used as an IN list, so its duplicate IDs still return each
                            // phase only once.
                            com.CommandText = "Select ProjectPhaseID, PhaseName from projectphases where projectphaseid in (" + phases + ")";
                            dr1 = com.ExecuteReader(CommandBehavior.Default);
                            while (dr1.Read())
                            {
                                // The header query per phase follows the grouping: option/phase
                                // mode takes every staged vendor in the phase, category mode only
                                // rows whose PartsCategory is in catList, vendor mode only rows
                                // whose CompanyID is in catList; all skip rows that already have a
                                // POID or lack a company.
                                if (UltraOptionSet1.CheckedIndex == 0)
                                {
                                    com5.CommandText = "Select Distinct CompanyID, Commissionable, ProjectPhaseID, COMFAbricID, rtrim(VendorRef) as VendorRef  from ProcessPOInterimTable where ProjectPhaseID = " + dr1[0] + " and poid is null and companyid is not null";
                                }
                                else if (UltraOptionSet1.CheckedIndex == 1)
                                {
                                    com5.CommandText = "Select Distinct CompanyID, Commissionable, rtrim(PartsCategory) as PartsCategory, ProjectPhaseID, COMFAbricID, rtrim(VendorRef) as VendorRef from ProcessPOInterimTable where ProjectPhaseID = " + dr1[0] + " and partscategory in (" + catList + ") and poid is null and companyid is not null";
                                }
                                else if (UltraOptionSet1.CheckedIndex == 2)
                                {
                                    com5.CommandText = "Select Distinct CompanyID, Commissionable, ProjectPhaseID, COMFAbricID, rtrim(VendorRef) as VendorRef from ProcessPOInterimTable where ProjectPhaseID = " + dr1[0] + " and CompanyID in (" + catList + ") and poid is null and companyid is not null";
                                }

                                // dr2 runs on cn5 while dr1 stays open on cn, and all PO commands
                                // go through cn4, so no connection ever has two readers open.
                                dr2 = com5.ExecuteReader(CommandBehavior.Default);
                                while (dr2.Read())
                                {
                                    // insertDate is taken per PO and goes to the header insert,
                                    // while st, shared by the whole run, goes to the item
                                    // procedure.
                                    string insertDate = Conversions.ToString(DateTime.Now);
                                    if (!(dr2["VendorRef"] == DBNull.Value))
                                    {
                                        vendorNumber = Conversions.ToString(dr2["VendorRef"]);
                                    }

                                    switch (MassType)
                                    {
                                        case 0:
                                            {
                                                {
                                                    // MassType 0: the header is inserted with the phase
                                                    // name (apostrophes doubled), order, vendor, time,
                                                    // ship-to, user and commissionable flag, and
                                                    // ExecuteScalar returns the new POID.
                                                    com4.CommandText = "InsertProcessedPOV7 " + ProjID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(dr1["PhaseName"])), "\'", "\'\'", 1, -1) + "\',\'\',@ProjectOrderID," + dr2["CompanyID"] + ",\'" + insertDate + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'\'," + dr2["Commissionable"];
                                                    iPO = Conversions.ToInteger(com4.ExecuteScalar());
                                                    break;
                                                }
                                            }

                                        case 1:
                                            {
                                                // MassType 1 relies on evaluation order: CommandText
                                                // is set to GetAssignedPONext, and the
                                                // com4.ExecuteScalar() inside the next assignment
                                                // runs it before CommandText is replaced, so the
                                                // next assigned number is built into the
                                                // InsertProcessedPO2V7 text. With initials "AD" and
                                                // number 1045 the PO number is "1045" without
                                                // initials, "AD1045" by default, or "1045-AD" with
                                                // Add To End.
                                                com4.CommandText = "GetAssignedPONext " + ProjID;
                                                if (string.IsNullOrEmpty(pNumber))
                                                {
                                                    com4.CommandText = "InsertProcessedPO2V7 " + ProjID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(dr1["PhaseName"])), "\'", "\'\'", 1, -1) + "\',\'\'," + dr2["CompanyID"] + ",\'" + insertDate + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(com4.ExecuteScalar())), "\'", "\'\'", 1, -1) + "\'," + dr2["Commissionable"] + ",@ProjectOrderID";
                                                }
                                                else if (!chkAddToEnd.Checked)
                                                {
                                                    com4.CommandText = "InsertProcessedPO2V7 " + ProjID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(dr1["PhaseName"])), "\'", "\'\'", 1, -1) + "\',\'\'," + dr2["CompanyID"] + ",\'" + insertDate + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'" + pNumber + Strings.Replace(Strings.RTrim(Conversions.ToString(com4.ExecuteScalar())), "\'", "\'\'", 1, -1) + "\'," + dr2["Commissionable"] + ",@ProjectOrderID";
                                                }
                                                else
                                                {
                                                    com4.CommandText = "InsertProcessedPO2V7 " + ProjID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(dr1["PhaseName"])), "\'", "\'\'", 1, -1) + "\',\'\'," + dr2["CompanyID"] + ",\'" + insertDate + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(com4.ExecuteScalar())), "\'", "\'\'", 1, -1) + pNumber + "\'," + dr2["Commissionable"] + ",@ProjectOrderID";
                                                }

                                                // This second ExecuteScalar runs the insert itself
                                                // and returns the new POID.
                                                iPO = Conversions.ToInteger(com4.ExecuteScalar());
                                                // When a Cost To This Order choice is active, the
                                                // new PO's ProjectOrderID is overwritten with that
                                                // order's value.
                                                if (cboCostToOrder.Enabled && cboCostToOrder.SelectedIndex > -1)
                                                {
                                                    com4.CommandText = "Update ProjectPurchaseOrders set ProjectOrderID = " + cboCostToOrder.Value + " where POID = " + iPO;
                                                    com4.ExecuteNonQuery();
                                                }

                                                break;
                                            }
                                    }

                                    // poList collects each new POID with a trailing comma, e.g.
                                    // "301,302,", for the line numbering step after the loops.
                                    poList = poList + iPO + ",";

                                    // The optional fields are copied onto the PO only when they
                                    // hold something: attention from the ship-to picker, the two
                                    // dates, special instructions and mark-for text.
                                    if (shToLabel.txtBillToAttention.TextLength > 0)
                                    {
                                        com4.CommandText = "UpdatePOAtten " + iPO + ",\'" + Strings.Replace(shToLabel.txtBillToAttention.Text, "\'", "\'\'", 1, -1) + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    if (dtSendPOOnDate.Value is object)
                                    {
                                        com4.CommandText = "UpdatePOProcessDate " + iPO + ",\'" + dtSendPOOnDate.Value + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    // The SendsAcknowledgement lookup and the update share one
                                    // assignment: the right side runs ExecuteScalar with the
                                    // lookup text before CommandText is overwritten, so the
                                    // vendor's flag, 0 when null, becomes UseAcksThisPO and is
                                    // saved together with the ship-via text.
                                    com4.CommandText = "Select isnull(SendsAcknowledgement,0) from companies where companyid = " + dr2[0];
                                    com4.CommandText = "Update ProjectPurchaseOrders set UseAcksThisPO = " + com4.ExecuteScalar() + ", ShipVia = \'" + cboShipVia.Text.Replace("\'", "\'\'") + "\' where POID = " + iPO;
                                    com4.ExecuteNonQuery();
                                    if (dtReqShipDate.Value is object)
                                    {
                                        com4.CommandText = "UpdatePOReqShipDate " + iPO + ",\'" + dtReqShipDate.Value + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    if (!string.IsNullOrEmpty(txtSpecialInstructions.Text))
                                    {
                                        com4.CommandText = "UpdatePOSpecial " + iPO + ",\'" + Strings.Replace(txtSpecialInstructions.Text, "\'", "\'\'", 1, -1) + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    if (!string.IsNullOrEmpty(txtMarkFor.Text))
                                    {
                                        com4.CommandText = "UpdatePOMarkFor " + iPO + ",\'" + Strings.Replace(txtMarkFor.Text, "\'", "\'\'", 1, -1) + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    // Only the MassType 0 path runs UpdatePOAssignedPO; the
                                    // MassType 1 path already passed its number to the insert.
                                    switch (MassType)
                                    {
                                        case 0:
                                            {
                                                com4.CommandText = "UpdatePOAssignedPO " + iPO;
                                                com4.ExecuteNonQuery();
                                                break;
                                            }
                                    }

                                    // The item procedure is chosen from the Merge Parts box and
                                    // the grouping, six names in all; category mode also passes
                                    // the category and option/phase mode the phase name, and every
                                    // call gets the project, PO, vendor, run time st, phase and
                                    // commissionable flag.
                                    if (!chkMerge.Checked)
                                    {
                                        if (UltraOptionSet1.CheckedIndex == 2)
                                        {
                                            com4.CommandText = "ProcessPOItemsNoLump21VendorNew " + ProjID + "," + iPO + "," + dr2["CompanyID"] + ",\'" + st + "\'," + dr1["ProjectPhaseID"] + "," + dr2["commissionable"];
                                        }
                                        else if (UltraOptionSet1.CheckedIndex == 1)
                                        {
                                            com4.CommandText = "ProcessPOItemsNoLump21CategoryNew " + ProjID + "," + iPO + "," + dr2["CompanyID"] + ",\'" + Strings.RTrim(Strings.Replace(Conversions.ToString(dr2["PartsCategory"]), "\'", "\'\'", 1, -1)) + "\',\'" + st + "\'," + dr1["ProjectPhaseID"] + "," + dr2["commissionable"];
                                        }
                                        else if (UltraOptionSet1.CheckedIndex == 0)
                                        {
                                            com4.CommandText = "ProcessPOItemsNoLump21PhaseV7New2 " + ProjID + "," + iPO + "," + dr2["CompanyID"] + ",\'" + Strings.RTrim(Strings.Replace(Conversions.ToString(dr1["PhaseName"]), "\'", "\'\'", 1, -1)) + "\',\'" + st + "\'," + dr1["ProjectPhaseID"] + "," + dr2["commissionable"];
                                        }
                                    }
                                    else if (UltraOptionSet1.CheckedIndex == 2)
                                    {
                                        com4.CommandText = "ProcessPOItemsNoLump21VendorMerge " + ProjID + "," + iPO + "," + dr2["CompanyID"] + ",\'" + st + "\'," + dr1["ProjectPhaseID"] + "," + dr2["commissionable"];
                                    }
                                    else if (UltraOptionSet1.CheckedIndex == 1)
                                    {
                                        com4.CommandText = "ProcessPOItemsNoLump21CategoryMerge " + ProjID + "," + iPO + "," + dr2["CompanyID"] + ",\'" + Strings.RTrim(Strings.Replace(Conversions.ToString(dr2["PartsCategory"]), "\'", "\'\'", 1, -1)) + "\',\'" + st + "\'," + dr1["ProjectPhaseID"] + "," + dr2["commissionable"];
                                    }
                                    else if (UltraOptionSet1.CheckedIndex == 0)
                                    {
                                        com4.CommandText = "ProcessPOItemsNoLump21PhaseV7Merge " + ProjID + "," + iPO + "," + dr2["CompanyID"] + ",\'" + Strings.RTrim(Strings.Replace(Conversions.ToString(dr1["PhaseName"]), "\'", "\'\'", 1, -1)) + "\',\'" + st + "\'," + dr1["ProjectPhaseID"] + "," + dr2["commissionable"];
                                    }

                                    // Runs whichever procedure was chosen, then runs UpdateEstPO
                                    // for the finished PO.
                                    com4.ExecuteNonQuery();
                                    com4.CommandText = "UpdateEstPO " + iPO;
                                    com4.ExecuteNonQuery();
                                }

                                dr2.Close();
                            }

                            dr1.Close();
                        }
                        else
                        {
                            // Force One PO Per Vendor checked: one pass over the distinct vendor,
                            // commissionable and COM fabric combinations across all selected
                            // phases, filtered by catList in category or vendor mode, so a vendor
                            // spanning several phases gets a single PO per combination.
                            if (UltraOptionSet1.CheckedIndex == 2)
                            {
                                com.CommandText = "Select Distinct CompanyID, Commissionable, COMFabricID from ProcessPOInterimTable where CompanyID in (" + catList + ") and ProjectPhaseID in (" + phases + ") and poid is null and companyid is not null";
                            }
                            else if (UltraOptionSet1.CheckedIndex == 1)
                            {
                                com.CommandText = "Select Distinct CompanyID, Commissionable, COMFabricID from ProcessPOInterimTable where ProjectPhaseID in (" + phases + ") and PartsCategory in (" + catList + ") and poid is null and companyid is not null";
                            }
                            else if (UltraOptionSet1.CheckedIndex == 0)
                            {
                                com.CommandText = "Select Distinct CompanyID, Commissionable, COMFabricID from ProcessPOInterimTable where ProjectPhaseID in (" + phases + ") and poid is null and companyid is not null";
                            }

                            dr1 = com.ExecuteReader(CommandBehavior.Default);
                            cn2.Open();
                            while (dr1.Read())
                            {
                                // Each row gets a fresh timestamp, used as the header's insert
                                // time on this path.
                                st = Conversions.ToString(DateTime.Now);
                                string ap;
                                // For a COM fabric row, MergeComFabPOs gives the company to ship
                                // to and the vendor; if dt already holds a PO for that pair, its
                                // POID is reused and no new header is made. Rows with fabrics 5
                                // and 6 that both map to ship-to 40 and vendor 12 share the PO
                                // created for the first one.
                                if (!(dr1["ComFabricID"] == DBNull.Value))
                                {
                                    iPO = 0;
                                    com3.CommandText = "Select SendToMFGCompanyID, CompanyID from MergeComFabPOs where ComFabricID = " + dr1["ComFabricID"];
                                    dr2 = com3.ExecuteReader(CommandBehavior.SingleRow);
                                    if (dr2.Read())
                                    {
                                        foreach (DataRow dtr in dt.Rows)
                                        {
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dtr["ShipToID"], dr2["SendToMFGCompanyID"], false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dtr["VendorID"], dr2["CompanyID"], false)))
                                            {
                                                iPO = Conversions.ToInteger(dtr["POID"]);
                                                break;
                                            }
                                        }
                                    }

                                    dr2.Close();
                                }
                                else
                                {
                                    iPO = 0;
                                }

                                // iPO still 0 means a new header is needed, either because the row
                                // has no COM fabric or because no PO exists yet for its pair.
                                if (iPO == 0)
                                {
                                    switch (MassType)
                                    {
                                        case 0:
                                            {
                                                // Unlike the per-phase path, the header gets empty
                                                // phase text because the PO can span several phases.
                                                com4.CommandText = "InsertProcessedPOV7 " + ProjID + ",\'\',\'\',@ProjectOrderID," + dr1["CompanyID"] + ",\'" + st + "\'," + shToLabel.RecordID + "," + Functions.UserID + "," + dr1["Commissionable"];
                                                iPO = Conversions.ToInteger(com4.ExecuteScalar());
                                                break;
                                            }

                                        case 1:
                                            {
                                                com4.CommandText = "GetAssignedPONext " + ProjID;
                                                if (string.IsNullOrEmpty(pNumber))
                                                {
                                                    com4.CommandText = "InsertProcessedPO2V7 " + ProjID + ",\'\',\'\'," + dr1["CompanyID"] + ",\'" + st + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(com4.ExecuteScalar())), "\'", "\'\'", 1, -1) + "\'," + dr1["Commissionable"] + ",@ProjectOrderID";
                                                }
                                                else if (!chkAddToEnd.Checked)
                                                {
                                                    com4.CommandText = "InsertProcessedPO2V7 " + ProjID + ",\'\',\'\'," + dr1["CompanyID"] + ",\'" + st + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'" + pNumber + Strings.Replace(Strings.RTrim(Conversions.ToString(com4.ExecuteScalar())), "\'", "\'\'", 1, -1) + "\'," + dr1["Commissionable"] + ",@ProjectOrderID";
                                                }
                                                else
                                                {
                                                    com4.CommandText = "InsertProcessedPO2V7 " + ProjID + ",\'\',\'\'," + dr1["CompanyID"] + ",\'" + st + "\'," + shToLabel.RecordID + "," + Functions.UserID + ",\'" + Strings.Replace(Strings.RTrim(Conversions.ToString(com4.ExecuteScalar())), "\'", "\'\'", 1, -1) + pNumber + "\'," + dr1["Commissionable"] + ",@ProjectOrderID";
                                                }

                                                iPO = Conversions.ToInteger(com4.ExecuteScalar());
                                                if (cboCostToOrder.Enabled && cboCostToOrder.SelectedIndex > -1)
                                                {
                                                    com4.CommandText = "Update ProjectPurchaseOrders set ProjectOrderID = " + cboCostToOrder.Value + " where POID = " + iPO;
                                                    com4.ExecuteNonQuery();
                                                }

                                                break;
                                            }
                                    }

                                    poList = poList + iPO + ",";
                                    // A new PO for a COM fabric row is recorded in dt with its
                                    // ship-to and vendor pair so later rows in this loop can find
                                    // it.
                                    if (!(dr1["ComFabricID"] == DBNull.Value))
                                    {
                                        com3.CommandText = "Select SendToMFGCompanyID, CompanyID from MergeComFabPOs where ComFabricID = " + dr1["ComFabricID"];
                                        dr2 = com3.ExecuteReader(CommandBehavior.SingleRow);
                                        if (dr2.Read())
                                        {
                                            var ndtr = dt.NewRow();
                                            ndtr["POID"] = iPO;
                                            ndtr["ShipToID"] = dr2["SendToMFGCompanyID"];
                                            ndtr["VendorID"] = dr2["CompanyID"];
                                            dt.Rows.Add(ndtr);
                                        }

                                        dr2.Close();
                                    }

                                    if (shToLabel.txtBillToAttention.TextLength > 0)
                                    {
                                        com4.CommandText = "UpdatePOAtten " + iPO + ",\'" + Strings.Replace(shToLabel.txtBillToAttention.Text, "\'", "\'\'", 1, -1) + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    if (dtSendPOOnDate.Value != null)
                                    {
                                        com4.CommandText = "UpdatePOProcessDate " + iPO + ",\'" + dtSendPOOnDate.Value + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    if (dtReqShipDate.Value != null)
                                    {
                                        com4.CommandText = "UpdatePOReqShipDate " + iPO + ",\'" + dtReqShipDate.Value + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    if (!string.IsNullOrEmpty(txtSpecialInstructions.Text))
                                    {
                                        com4.CommandText = "UpdatePOSpecial " + iPO + ",\'" + Strings.Replace(txtSpecialInstructions.Text, "\'", "\'\'", 1, -1) + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    // This path saves ShipVia on its own and does not copy the
                                    // vendor's acknowledgement flag as the per-phase path does.
                                    com4.CommandText = "Update ProjectPurchaseOrders set ShipVia = \'" + cboShipVia.Text.Replace("\'", "\'\'") + "\' where POID = " + iPO;
                                    com4.ExecuteNonQuery();
                                    if (!string.IsNullOrEmpty(txtMarkFor.Text))
                                    {
                                        com4.CommandText = "UpdatePOMarkFor " + iPO + ",\'" + Strings.Replace(txtMarkFor.Text, "\'", "\'\'", 1, -1) + "\'";
                                        com4.ExecuteNonQuery();
                                    }

                                    switch (MassType)
                                    {
                                        case 0:
                                            {
                                                com4.CommandText = "UpdatePOAssignedPO " + iPO;
                                                com4.ExecuteNonQuery();
                                                break;
                                            }
                                    }
                                }

                                // SQL equality never matches NULL, so the fabric filter becomes "
                                // Is Null" for rows without a fabric and " = 42" for a row with
                                // fabric 42; it is appended after COMFabricID in the queries
                                // below.
                                if (dr1["COMFabricID"] == DBNull.Value)
                                {
                                    ap = " Is Null";
                                }
                                else
                                {
                                    ap = " = " + dr1["COMFabricID"];
                                }
                                // New BOM parts pull
                                if (!chkMerge.Checked)
                                {
                                    if (UltraOptionSet1.CheckedIndex == 0)
                                    {
                                        // Without Merge Parts the group keeps phase, BOM item,
                                        // ProcessPOID and the extended fields, so each staged BOM
                                        // line stays its own PO line with its phase, inserted in
                                        // ProcessPOID order.
                                        com4.CommandText = $@"
                                INSERT ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, ExtPartNum, ExtDescription, OFDAComments, BidNumber, Phase, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID)
                                SELECT {iPO}, {ProjID}, SUM(Qty), RTRIM(MFGPartNum) + isnull(ExtPartNum, ''), RTRIM(MFGPartNum), RTRIM(Description), UOM, CostEach, WeightEach, ISNULL(Sum(UseTax), 0), GETDATE(), ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, OFDABidNumber, PhaseName, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID
                                FROM ProcessPOBOMItems3
                                WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND COMFabricID {ap}
                                GROUP BY ProjectPhaseID, PhaseName, MfgPartNum, Description,UOM, CostEach, WeightEach, ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, OFDABidNumber,Cubes, BOMItemID, ProcessPOID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID
                                ORDER BY ProcessPOID
                            ";
                                        com4.ExecuteNonQuery();
                                        // After the insert, the BOM rows and staged rows are
                                        // stamped with the POID; the poid IS NULL filters then
                                        // keep those parts out of every later query in this run
                                        // and in later runs.
                                        com4.CommandText = $"UPDATE ProjectBOMItems SET POID = {iPO} WHERE deleted = 0 AND poid IS NULL AND companyID =  {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases})";
                                        com4.ExecuteNonQuery();
                                        com4.CommandText = $"UPDATE ProcessPOInterimTable SET POID = {iPO} WHERE poid IS NULL AND companyID =  {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND COMFabricID {ap}";
                                        com4.ExecuteNonQuery();
                                    }
                                    else if (UltraOptionSet1.CheckedIndex == 1)
                                    {
                                        // Category mode limits the insert and both updates to the
                                        // checked categories as well as the selected phases.
                                        com4.CommandText = $@"
                                INSERT ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, ExtPartNum, ExtDescription, OFDAComments, BidNumber, Phase, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID)
                                SELECT {iPO}, {ProjID}, Sum(Qty), rtrim(MFGPartNum) + isnull(ExtPartNum, ''), rtrim(MFGPartNum), rtrim(Description), UOM, CostEach, WeightEach, isnull(Sum(UseTax), 0), getdate(), ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, OFDABidNumber, PhaseName, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID
                                FROM ProcessPOBOMItems3
                                WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID in ({phases}) AND PartsCategory IN ({catList}) AND COMFabricID {ap}
                                GROUP BY ProjectPhaseID, PhaseName, MfgPartNum, Description, UOM, CostEach, WeightEach, ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, OFDABidNumber, Cubes, BOMItemID, ProcessPOID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID
                                ORDER BY ProcessPOID
                            ";
                                        com4.ExecuteNonQuery();
                                        com4.CommandText = $"UPDATE ProjectBOMItems SET POID = {iPO} WHERE deleted = 0 AND poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND PartsCategory IN ({catList})";
                                        com4.ExecuteNonQuery();
                                        com4.CommandText = $"UPDATE ProcessPOInterimTable SET POID = {iPO} WHERE poid IS NULL AND companyID =  {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND PartsCategory IN ({catList}) AND COMFabricID {ap}";
                                        com4.ExecuteNonQuery();
                                    }
                                    else if (UltraOptionSet1.CheckedIndex == 2)
                                    {
                                        // No catList filter appears here because dr1 already came
                                        // only from rows whose CompanyID is in catList.
                                        com4.CommandText = $@"
                                INSERT ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, ExtPartNum, ExtDescription, OFDAComments, BidNumber, Phase, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID)
                                SELECT {iPO}, {ProjID}, Sum(Qty), rtrim(MFGPartNum) + isnull(ExtPartNum, ''), rtrim(MFGPartNum), rtrim(Description), UOM, CostEach, WeightEach, isnull(Sum(UseTax),0), getdate(), ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, OFDABidNumber, PhaseName, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID
                                FROM ProcessPOBOMItems3
                                WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND COMFabricID {ap}
                                GROUP BY ProjectPhaseID, PhaseName, MfgPartNum, Description,UOM, CostEach, WeightEach, ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, OFDABidNumber,Cubes, BOMItemID, ProcessPOID, MFGCode, PackagingTag, ListEach, PNL_LBL, COMFabricID
                                ORDER BY ProcessPOID
                            ";
                                        com4.ExecuteNonQuery();
                                        com4.CommandText = $"UPDATE ProjectBOMItems SET POID = {iPO} WHERE deleted = 0 AND poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases})";
                                        com4.ExecuteNonQuery();
                                        com4.CommandText = $"UPDATE ProcessPOInterimTable SET POID = {iPO} WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND COMFabricID {ap}";
                                        com4.ExecuteNonQuery();
                                    }
                                }
                                else if (UltraOptionSet1.CheckedIndex == 0)
                                {
                                    // With Merge Parts the group drops phase, BOM item and the
                                    // extended fields, so identical parts from different phases
                                    // combine: quantity 2 in one phase and 3 in another give one
                                    // line of 5.
                                    com4.CommandText = $@"
                            INSERT ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID)
                            SELECT {iPO}, {ProjID}, Sum(Qty), rtrim(MFGPartNum), rtrim(MFGPartNum), rtrim(Description), UOM, CostEach, WeightEach, isnull(Sum(UseTax),0), getdate(), ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID
                            FROM ProcessPOBOMItems3
                            WHERE poid is null AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID in ({phases}) AND COMFabricID {ap}
                            GROUP BY MfgPartNum, Description, UOM, CostEach, WeightEach, ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID
                        ";
                                    com4.ExecuteNonQuery();
                                    com4.CommandText = $"UPDATE ProjectBOMItems SET POID = {iPO} WHERE deleted = 0 AND poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases})";
                                    com4.ExecuteNonQuery();
                                    com4.CommandText = $"UPDATE ProcessPOInterimTable SET POID = {iPO} WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND COMFabricID {ap}";
                                    com4.ExecuteNonQuery();
                                }
                                else if (UltraOptionSet1.CheckedIndex == 1)
                                {
                                    // Same merged grouping, limited to the checked categories.
                                    com4.CommandText = $@"
                            INSERT ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID)
                            SELECT {iPO}, {ProjID}, SUM(Qty), RTRIM(MFGPartNum), RTRIM(MFGPartNum), RTRIM(Description), UOM, CostEach, WeightEach, ISNULL(Sum(UseTax),0), GETDATE(), ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID
                            FROM ProcessPOBOMItems3
                            WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID in ({phases}) AND COMFabricID {ap} AND PartsCategory in ({catList})
                            GROUP BY MfgPartNum, Description,UOM, CostEach, WeightEach, ProductType, PartsCategory,Cubes, ListEach, PNL_LBL, COMFabricID
                        ";
                                    com4.ExecuteNonQuery();
                                    com4.CommandText = $"UPDATE ProjectBOMItems SET POID = {iPO} WHERE deleted = 0 AND poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND PartsCategory IN ({catList})";
                                    com4.ExecuteNonQuery();
                                    com4.CommandText = $"UPDATE ProcessPOInterimTable SET POID = {iPO} WHERE poid IS NULL AND companyID =  {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND PartsCategory IN ({catList}) AND COMFabricID {ap}";
                                    com4.ExecuteNonQuery();
                                }
                                else if (UltraOptionSet1.CheckedIndex == 2)
                                {
                                    com4.CommandText = $@"
                            INSERT ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID)
                            SELECT {iPO}, {ProjID}, Sum(Qty), rtrim(MFGPartNum), rtrim(MFGPartNum), rtrim(Description), UOM, CostEach, WeightEach, isnull(Sum(UseTax),0), getdate(), ProductType, PartsCategory, Cubes, ListEach, PNL_LBL, COMFabricID
                            FROM ProcessPOBOMItems3
                            WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} and commissionable = {dr1["Commissionable"]} and ProjectPhaseID in ({phases}) and COMFabricID {ap}
                            GROUP BY MfgPartNum, Description,UOM, CostEach, WeightEach, ProductType, PartsCategory,Cubes, ListEach, PNL_LBL, COMFabricID
                        ";
                                    com4.ExecuteNonQuery();

                                    com4.CommandText = $"UPDATE ProjectBOMItems SET POID = {iPO} WHERE deleted = 0 AND poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases})";
                                    com4.ExecuteNonQuery();
                                    com4.CommandText = $"UPDATE ProcessPOInterimTable SET POID = {iPO} WHERE poid IS NULL AND companyID = {dr1["CompanyID"]} AND commissionable = {dr1["Commissionable"]} AND ProjectPhaseID IN ({phases}) AND COMFabricID {ap}";
                                    com4.ExecuteNonQuery();
                                }

                                // UpdateEstPO runs once per row of dr1, including rows that joined
                                // an existing COM fabric PO.
                                com4.CommandText = "UpdateEstPO " + iPO;
                                com4.ExecuteNonQuery();
                            }

                            cn2.Close();
                            dr1.Close();
                        }

                        // The tree is rebuilt from the database, with each option item's
                        // CheckState turned into one LoadMLO flag.
                        LoadMLO(Conversions.ToBoolean(Interaction.IIf(UltraOptionSet1.Items[0].CheckState == CheckState.Checked, true, false)), Conversions.ToBoolean(Interaction.IIf(UltraOptionSet1.Items[1].CheckState == CheckState.Checked, true, false)), Conversions.ToBoolean(Interaction.IIf(UltraOptionSet1.Items[2].CheckState == CheckState.Checked, true, false)));
                        if (poList != null && poList.Length > 0)
                        {
                            // The trailing comma is trimmed so poList reads as an IN list.
                            com.CommandText = "Select POID from ProjectpurchaseOrders where POID in (" + poList.TrimEnd(',') + ")";
                            dr1 = com.ExecuteReader();
                            while (dr1.Read())
                            {
                                int x = 1;
                                com5.CommandText = "SElect projectpoitemid from ProjectPurchaseOrderItems where poid = " + dr1[0] + " order by projectpoitemid";
                                dr2 = com5.ExecuteReader();
                                while (dr2.Read())
                                {
                                    // x counts the lines of the current PO and is reset for the
                                    // next PO by the declaration inside the outer loop.
                                    com4.CommandText = "Update ProjectPurchaseOrderItems set LineNumber = " + x + " where Projectpoitemid = " + dr2[0];
                                    com4.ExecuteNonQuery();
                                    x += 1;
                                }

                                dr2.Close();
                            }

                            dr1.Close();
                        }

                        Functions.PublicDragType = DragRecordType.Project;
                        // Options are imported for the new PO items by the quote found during
                        // staging.
                        com6.CommandText = "ImportPurchaseOrderItemSifOptions " + tempQuoteID;
                        com6.ExecuteNonQuery();
                        // For each PO in COMFabricUpdatePOView with a null COMPOID, the vendor is
                        // replaced by SendToMFGCompanyID, non-null special instructions and
                        // mark-for text from the view overwrite the PO's own, and the fabric's
                        // options are linked to the PO.
                        com5.CommandText = "Select * from COMFabricUpdatePOView Where ProjectID = " + ProjID + " and COMPOID is null";
                        dr2 = com5.ExecuteReader();
                        while (dr2.Read())
                        {
                            com6.CommandText = "Update ProjectPurchaseOrders set CompanyID = " + dr2["SendToMFGCompanyID"] + " where POID = " + dr2["POID"];
                            com6.ExecuteNonQuery();
                            if (!(dr2["SpecialInstructionsText"] == DBNull.Value))
                            {
                                com6.CommandText = "Update ProjectPurchaseOrders set SpecialInstructions = \'" + Strings.Replace(Conversions.ToString(dr2["SpecialInstructionsText"]), "\'", "\'\'", 1, -1) + "\' where POID = " + dr2["POID"];
                                com6.ExecuteNonQuery();
                            }

                            if (!(dr2["MarkForText"] == DBNull.Value))
                            {
                                com6.CommandText = "Update ProjectPurchaseOrders set MarkFor = \'" + Strings.Replace(Conversions.ToString(dr2["MarkForText"]), "\'", "\'\'", 1, -1) + "\' where POID = " + dr2["POID"];
                                com6.ExecuteNonQuery();
                            }

                            com6.CommandText = "Update BOMItemsCOMFabricOptions set POID = " + dr2["POID"] + " where COMFabricID = " + dr2["COMFabricID"];
                            com6.ExecuteNonQuery();
                        }

                        dr2.Close();
                        cn.Close();
                        cn3.Close();
                        cn6.Close();
                        cn4.Close();
                        cn5.Close();
                        bool aa = false;
                        // The control must sit on a ProjectMainForm, since ParentForm is cast to
                        // it. A docked Purchase Orders tab starts an asynchronous reload whose
                        // task is discarded, and an Acknowledgements and Costing tab reloads its
                        // POs.
                        foreach (BaseDocument bdoc in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
                        {
                            if (ReferenceEquals(bdoc.Caption, "Purchase Orders"))
                            {
                                aa = true;
                                _ = ((ctlPurchaseOrders)bdoc.Control).LoadPurchaseOrdersAsync();
                            }
                            else if (ReferenceEquals(bdoc.Caption, "Acknowledgements and Costing"))
                            {
                                ((POShip2)bdoc.Control).ReloadPOs();
                            }
                        }

                        // Floating documents are checked too; a floating Purchase Orders tab only
                        // sets aa.
                        foreach (BaseDocument fdoc in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
                        {
                            if (ReferenceEquals(fdoc.Caption, "Purchase Orders"))
                            {
                                aa = true;
                            }
                            else if (ReferenceEquals(fdoc.Caption, "Acknowledgements and Costing"))
                            {
                                ((POShip2)fdoc.Control).ReloadPOs();
                            }
                        }

                        // aa false means no Purchase Orders tab was found in either list, so the
                        // ViewPO window is opened for the project.
                        if (!aa)
                        {
                            subs.OpenProjectSubWindow(ProjID, "ViewPO");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changing the grouping rebuilds the tree in the new grouping.
        /// </summary>
        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            LoadPOTree();
        }

        /// <summary>
        /// Maps the option set's DataValue to one LoadMLO flag: "Option / Phase" loads BOMs,
        /// "Category" categories, "Vendor" vendors. Nothing loads without a selected order, and the
        /// ?? "" makes a null value fall through every case, leaving the tree empty.
        /// </summary>
        public void LoadPOTree()
        {
            TreeView1.Nodes.Clear();
            if (cboCustOrder.SelectedIndex > -1)
            {
                switch (UltraOptionSet1.Value ?? "")
                {
                    case "Option / Phase":
                        {
                            LoadMLO(true, false, false);
                            break;
                        }

                    case "Category":
                        {
                            LoadMLO(false, true, false);
                            break;
                        }

                    case "Vendor":
                        {
                            LoadMLO(false, false, true);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Cascades a check change downward: a level-0 change is copied to its phases and their
        /// children, a level-1 change to its children, and a level-2 change to nothing. Parents are
        /// never updated from their children.
        /// </summary>
        private void TreeView1_AfterCheck(object sender, NodeEventArgs e)
        {
            UltraTreeNode pn = null;
            UltraTreeNode cn = null;
            switch (e.TreeNode.Level)
            {
                case 0:
                    {
                        pn = e.TreeNode;
                        break;
                    }

                case 1:
                    {
                        cn = e.TreeNode;
                        break;
                    }
            }

            if (pn != null)
            {
                foreach (UltraTreeNode samelevel in pn.Nodes)
                {
                    cn = samelevel;
                    cn.CheckedState = pn.CheckedState;
                    foreach (UltraTreeNode subsamelevel in cn.Nodes)
                    {
                        var n = subsamelevel;
                        n.CheckedState = cn.CheckedState;
                    }
                }

                // cn is cleared after the option loop so the level-1 step below does not run again
                // for the last phase.
                cn = null;
            }

            if (cn != null)
            {
                foreach (UltraTreeNode subsamelevel in cn.Nodes)
                {
                    var n = subsamelevel;
                    n.CheckedState = cn.CheckedState;
                }
            }

            // Any check change enables Create PO's, including unchecking everything; Button1_Click
            // then reports the empty selection.
            Button1.Enabled = true;
        }

        /// <summary>
        /// Rebuilds everything that depends on the chosen order: the tree, BOM warnings, the Merge
        /// default, ship-to, ship-via, requested ship date and the Cost To This Order list. With no
        /// selection only the tree is cleared.
        /// </summary>
        private void cboCustOrder_SelectionChanged(object sender, EventArgs e)
        {
            TreeView1.Nodes.Clear();
            if (cboCustOrder.SelectedIndex > -1)
            {
                // LoadPOTree runs here and again after the ship-to defaults are loaded, so the
                // tree is built twice per selection.
                LoadPOTree();
                var cn = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand("", cn);
                // All queries on com take the order through this one parameter.
                com.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
                cn.Open();
                int errorCount;
                int InventoryCount;
                int TellevanCount;
                int legacyCount;
                int vendorCount;
                // The first four counts go through Conversions.ToShort, so a count above 32767
                // raises an OverflowException; the last uses ToInteger.
                com.CommandText = "GetBOMErrorCount @ProjectOrderID";
                errorCount = Conversions.ToShort(com.ExecuteScalar());
                com.CommandText = "GetVendorErrorCount @ProjectOrderID";
                vendorCount = Conversions.ToShort(com.ExecuteScalar());
                com.CommandText = "GetLegacyErrorCount @ProjectOrderID";
                legacyCount = Conversions.ToShort(com.ExecuteScalar());
                com.CommandText = "GetInventoryItemCount @ProjectOrderID";
                InventoryCount = Conversions.ToShort(com.ExecuteScalar());
                com.CommandText = "GetTellevanCount @ProjectOrderID";
                TellevanCount = Conversions.ToInteger(com.ExecuteScalar());
                // A positive result from the last count checks Merge Parts by default; the user
                // can still clear it.
                if (TellevanCount > 0)
                {
                    chkMerge.CheckState = CheckState.Checked;
                }

                // Default ship-to, ship-via and requested ship date come from LoadDefaultShipTo2;
                // ship-via and the date are then overwritten from ProjectOrderEntry further down.
                subs.LoadDefaultShipTo2(Conversions.ToInteger(cboCustOrder.Value), cboShipVia, shToLabel, dtReqShipDate);
                LoadPOTree();
                if (InventoryCount > 0)
                {
                    // Answering Yes opens the inventory window and leaves the handler, so the
                    // warnings, the Cost To This Order setup and the order's own ship-via and date
                    // are skipped.
                    if (Interaction.MsgBox("This order contains items that can be inventoried. Would you Like To open the Inventory Window Instead?", MsgBoxStyle.YesNo, "Inventory Items Detected") == MsgBoxResult.Yes)
                    {
                        subs.OpenProjectSubWindow(ProjID, "Inventory Allocation");
                        return;
                    }
                }

                // The three warnings only inform; none of them blocks PO creation.
                if (vendorCount > 0)
                {
                    Interaction.MsgBox("You have " + vendorCount + " bill Of materials items Do Not have a vendor assigned. Please ensure that all items On BOM have a vendor assigned And retry processing", MsgBoxStyle.Critical, "BOM Errors Detected");
                }

                if (errorCount > 0)
                {
                    Interaction.MsgBox("There are " + errorCount + " bill Of materials items that have been marked As errors either automatically during import Or manually by a coworker. If you Do Not verify that these items can be successfully ordered, you could be jeopardizing the success Of this project.", MsgBoxStyle.Critical, "BOM Errors Detected");
                }

                if (legacyCount > 0)
                {
                    Interaction.MsgBox("There are " + legacyCount + " errors In the bill Of materials For the selected order. If you Do Not correct them, you could experience issues With this project.", MsgBoxStyle.Critical, "BOM Errors Detected");
                }

                // A zero line total, or no lines at all since isnull turns that into 0, means the
                // order has no sale value, so the user must choose another order to carry the
                // cost; otherwise the cost box is emptied and disabled, which also turns off
                // Button1_Click's check for it. ConditionalCompareObjectEqual compares
                // numerically, so a decimal 0.00 matches 0.
                com.CommandText = "Select isnull(Sum(LineTotal),0) from ProjectOrderItems where ProjectOrderID = @ProjectOrderID";
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(com.ExecuteScalar(), 0, false)))
                {
                    LoadMonetizedOrders();
                }
                else
                {
                    cboCostToOrder.Items.Clear();
                    cboCostToOrder.SelectedIndex = -1;
                    cboCostToOrder.Enabled = false;
                }

                com.CommandText = "Select ShipVia from ProjectOrderentry where ProjectOrderID = @ProjectOrderID";
                object dbvalue1 = com.ExecuteScalar();
                // A DBNull ShipVia clears the box; otherwise the order's value replaces the
                // default.
                if (!(dbvalue1 is DBNull))
                    cboShipVia.Value = Conversions.ToString(dbvalue1);
                else
                    cboShipVia.Value = null;
                com.CommandText = "Select RequestedShip from ProjectOrderentry where ProjectOrderID = @ProjectOrderID";
                object dbvalue2 = com.ExecuteScalar();
                // The same rule applies to the requested ship date.
                if (!(dbvalue2 is DBNull))
                    dtReqShipDate.Value = Conversions.ToString(dbvalue2);
                else
                    dtReqShipDate.Value = null;
                cn.Close();
            }
        }

        /// <summary>
        /// Fills Cost To This Order with the project's orders that have a positive sale price; each
        /// item's value is column 1 and its text column 2 plus column 3 as currency, e.g. "Order A
        /// - $1,250.00" under an en-US culture. Columns are read by position from Select *, so the
        /// view's column order matters.
        /// </summary>
        public void LoadMonetizedOrders()
        {
            cboCostToOrder.Items.Clear();
            var cn = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", cn);
            cn.Open();
            com.CommandText = "Select * from OrdersWithOrderSalePrice where ProjectID = " + ProjID + " And OrderSalePrice > 0";
            var dr = com.ExecuteReader();
            while (dr.Read())
                cboCostToOrder.Items.Add(dr[1], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr[2], " - "), Strings.FormatCurrency(dr[3], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault))));
            dr.Close();
            cn.Close();
            // Any result enables the box, marks the label with an asterisk as required and asks
            // the user to choose; no result disables it so Button1_Click does not demand a choice.
            if (cboCostToOrder.Items.Count > 0)
            {
                Interaction.MsgBox("Please choose one Of the orders from the \'Cost To This Order\' drop down box so e-manage can properly account for the cost generated by the PO\'s you are creating", MsgBoxStyle.Exclamation, "Choose \'Cost To This Order\' Value");
                cboCostToOrder.Enabled = true;
                lblCostToOrder.Text = "Cost To This Order *";
            }
            else
            {
                lblCostToOrder.Text = "Cost To This Order";
                cboCostToOrder.Enabled = false;
            }
        }

        /// <summary>
        /// Checking Merge Parts only shows a warning; the box stays checked.
        /// </summary>
        private void chkMerge_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMerge.Checked)
            {
                Interaction.MsgBox("Merging Parts is not recommended for companies that have options on their BOM Parts. if you have any furniture or other items that have options attached to them, please do not use this checkbox");
            }
        }

        /// <summary>
        /// Add To End and Add PM only take effect with initials, so unchecking clears and disables
        /// them; checking enables them with their values unchanged.
        /// </summary>
        private void chkIncludeSalesInitials_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIncludeSalesInitials.Checked)
            {
                chkAddToEnd.Enabled = true;
                chkPreferPM.Enabled = true;
            }
            else
            {
                chkAddToEnd.Checked = false;
                chkAddToEnd.Enabled = false;
                chkPreferPM.Checked = false;
                chkPreferPM.Enabled = false;
            }
        }


        private void MarkForScopeBuilder_Click(object sender, EventArgs e)
        {
            // Opens a scope builder tool window tied to the Mark For memo, so what it builds lands
            // in txtMarkFor and from there in the POs' mark-for text.
            subs.AddDXToolWindow(new NewScopeBuilder(txtMarkFor, "", ""), "Mark For - Scope Builder", null);
        }

        private void SpecialInstructionsScopeBuilder_Click(object sender, EventArgs e)
        {
            // Same as the Mark For builder, but bound to the special instructions memo.
            subs.AddDXToolWindow(new NewScopeBuilder(txtSpecialInstructions, "", ""), "Special Instructions - Scope Builder", null);
        }
    }
}
