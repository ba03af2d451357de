/*
 * Provides a search panel for parts sold. The user first fills the left grid with parts matching
 * part number, description, vendor and product type, then copies selected PartIDs into a second
 * grid. Finally the user runs a grouped sales query, which opens in a new MDI window.
 * btnPartSearch_Click builds both lower grids on its first run, so it must come before
 * Button1_Click. Button1_Click stores PartIDs in SelectedParts and reloads the right grid.
 * btnSearch_Click takes PartIDs from that grid, adds date filters, picks a query from two option
 * sets and passes it to ProcessQuery.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data;

namespace mirevik
{
	/// <summary>
	/// User control holding the search screen. Designer controls are exposed through synchronized
	/// properties, and the three part and result grids are created at run time rather than by the
	/// designer.
	/// </summary>
	public class SearchPartsSold : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// One-column table of the PartIDs chosen for the filtered search. PartID is the primary
        /// key, so Rows.Contains can test membership and a repeated ID is skipped instead of
        /// raising a constraint error. Button1_Click fills it, UltraButton1_Click empties it and
        /// PartsSoldGrid_KeyDown prunes it.
        /// </summary>
        private System.Data.DataTable SelectedParts;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private System.Windows.Forms.Panel _Panel2;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet2;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;
        private Infragistics.Win.Misc.UltraButton _btnSearch;
        private System.Windows.Forms.Panel _pnlpSearch;
        private System.Windows.Forms.Panel _pnlUseInSearch;
        private System.Windows.Forms.Panel _Panel5;
        private System.Windows.Forms.Panel _Panel6;
        private System.Windows.Forms.Panel _Panel7;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
        private Infragistics.Win.Misc.UltraButton _UltraButton1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraButton _btnFilterSeach;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        /// <summary>
        /// When on, Show Parts reads distinct rows from ProjectBOMItems instead of pSearch; its on
        /// and off captions are set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch tglBOM;

        /// <summary>
        /// The order matters: InitializeComponent must create the combo editors before the dropdown
        /// loaders fill them, and SelectedParts is built here so it exists before any button
        /// handler can run.
        /// </summary>
        public SearchPartsSold()
		{
            InitializeComponent();
            ddlists.LoadVendorDropDown(cboVendor);
            // A property cannot be passed by ref, so the combo is copied to a local, filled
            // through the ref parameter and written back through the setter in case the loader
            // replaced the instance.
            Infragistics.Win.UltraWinEditors.UltraComboEditor cbo = cboProductType;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cbo, "Product Types");
            cboProductType = cbo;
            SelectedParts = new System.Data.DataTable();
            SelectedParts.Columns.Add("PartID", typeof(int));
            // Setting PrimaryKey is what lets DataRowCollection.Contains look rows up by PartID;
            // without a key Contains throws instead of answering.
            SelectedParts.PrimaryKey = new System.Data.DataColumn[] { SelectedParts.Columns["PartID"] };
        }

        //Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The designer's component container is released only on a managed Dispose call; the
			// base call runs in both cases so the control itself is torn down.
			if (disposing) {
                {
                    if (components != null)
                        components.Dispose();
                }
            }
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every designer control has a property whose get and set are marked Synchronized, so each
		/// access locks this instance. InitializeComponent assigns the backing fields directly, so
		/// these setters do not run during construction.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraSplitter1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraSplitter1 = value; }
		}
		internal virtual System.Windows.Forms.Panel Panel2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Panel2 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox2 = value; }
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraOptionSet2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraOptionSet2 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox1 = value; }
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraOptionSet1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraOptionSet1 = value;
			}
		}
		/// <summary>
		/// Setters for controls with handlers detach the handler from the old instance before
		/// storing the new one and attaching it there, so swapping the control leaves no handler on
		/// the discarded one.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnSearch {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnSearch; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnSearch != null) {
					_btnSearch.Click -= btnSearch_Click;
				}
				_btnSearch = value;
				if (_btnSearch != null) {
					_btnSearch.Click += btnSearch_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel pnlpSearch {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlpSearch; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlpSearch = value; }
		}
		internal virtual System.Windows.Forms.Panel pnlUseInSearch {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlUseInSearch; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlUseInSearch = value; }
		}
		internal virtual System.Windows.Forms.Panel Panel5 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel5 = value; }
		}
		internal virtual System.Windows.Forms.Panel Panel6 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel6 = value; }
		}
		internal virtual System.Windows.Forms.Panel Panel7 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel7 = value; }
		}
		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraSplitter2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraSplitter2 = value; }
		}
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraButton1 != null) {
					_UltraButton1.Click -= UltraButton1_Click;
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null) {
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel3 = value; }
		}
		/// <summary>
		/// Uses btnSearch_Click as well, so this button and btnSearch build exactly the same query
		/// from the same inputs.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnFilterSeach {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnFilterSeach; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnFilterSeach != null) {
					_btnFilterSeach.Click -= btnSearch_Click;
				}
				_btnFilterSeach = value;
				if (_btnFilterSeach != null) {
					_btnFilterSeach.Click += btnSearch_Click;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel2 = value; }
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel1 = value; }
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel4 = value; }
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraLabel5 != null) {
					_UltraLabel5.Click -= UltraLabel5_Click;
				}
				_UltraLabel5 = value;
				if (_UltraLabel5 != null) {
					_UltraLabel5.Click += UltraLabel5_Click;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel6 = value;
			}
		}
		/// <summary>
		/// Reassigned on every ProcessQuery call; the setter moves the Delete-key handler from the
		/// previous result grid to the new one.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PartsSoldGrid {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _PartsSoldGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_PartsSoldGrid != null) {
					_PartsSoldGrid.KeyDown -= PartsSoldGrid_KeyDown;
				}
				_PartsSoldGrid = value;
				if (_PartsSoldGrid != null) {
					_PartsSoldGrid.KeyDown += PartsSoldGrid_KeyDown;
				}
			}
		}

		/// <summary>
		/// Template for the latest search result; a new instance replaces it on each search and is
		/// handed to the window that shows it.
		/// </summary>
		private GridTemplate PartsSoldCTL;

        /// <summary>
        /// Fills the left grid with parts matching the criteria boxes. The first call also creates
        /// the right-hand grid, which Button1_Click and btnSearch_Click read from.
        /// </summary>
        private void btnPartSearch_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Each GridTemplate is created once, docked into its panel and kept; later clicks only
            // rebind the data source.
            if (pSearchCTL == null)
            {
                pSearchCTL = new GridTemplate(null, "", DragRecordType.None);
                {
                    pSearchCTL.Dock = DockStyle.Fill;
                }
                pnlpSearch.Controls.Add(pSearchCTL);

                pSearchGrid = pSearchCTL.grid;
            }
            if (SoldSearchCTL == null)
            {
                SoldSearchCTL = new GridTemplate(null, "", DragRecordType.None);
                {
                    SoldSearchCTL.Dock = DockStyle.Fill;
                }
                pnlUseInSearch.Controls.Add(SoldSearchCTL);

                SoldSearchGrid = SoldSearchCTL.grid;
            }
            // Every filter is appended with a trailing ' AND' so filters chain without tracking
            // which came first; the last one is trimmed below.
            System.Text.StringBuilder srch = new System.Text.StringBuilder();
            // CompareString greater than zero means the text is non-empty. Single quotes are
            // doubled, so AB'C becomes AB''C inside the quoted LIKE pattern.
            if (Operators.CompareString(txtPartNum.Text, "", false) > 0)
                srch.Append(" MFGPartNumber LIKE '%" + Strings.Replace(txtPartNum.Text, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%' AND");
            if (Operators.CompareString(txtDescription.Text, "", false) > 0)
                srch.Append(" Description LIKE '%" + Strings.Replace(txtDescription.Text, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%' AND");
            // A SelectedIndex above -1 means a vendor is picked; its Value is inserted unquoted as
            // the CompanyID.
            if (cboVendor.SelectedIndex > -1)
                srch.Append(" CompanyID = " + cboVendor.Value + " AND");
            if (Operators.CompareString(cboProductType.Text, "", false) > 0)
                srch.Append(" ProductType LIKE '%" + Strings.Replace(cboProductType.Text, "'", "''", 1, -1, Constants.vbBinaryCompare) + "%' AND");

            // Example: part number AB'C and vendor 12 give ' MFGPartNumber LIKE '%AB''C%' AND
            // CompanyID = 12 AND'. Mid keeps all but the last four characters, dropping ' AND',
            // and ' WHERE ' is put in front. With no filters sql stays empty and every row is
            // returned.
            string sql = srch.ToString();
            if (Operators.CompareString(sql, "", false) > 0)
                sql = " WHERE " + Strings.Mid(sql, 1, sql.Length - 4);
            // ProjectBOMItems calls the column PartNumber and aliases it only in the select list;
            // a WHERE clause cannot see that alias, so the filter text is rewritten to PartNumber.
            // DISTINCT collapses a part that appears on many BOMs into one row.
            if (!tglBOM.IsOn)
                pSearchGrid.DataSource = subs.CreateDataTable("SELECT  * from pSearch" + sql);
            else
                pSearchGrid.DataSource = subs.CreateDataTable("Select DISTINCT PartNumber AS MFGPartNumber, InternalPartNumber, Description, UnitofMeasure AS UOM, ProductType, CompanyID, PartID, PartsCategory FROM ProjectBOMItems" + sql?.Replace("MFGPartNumber", "PartNumber"));
            // Both part grids are given the same GridName string.
            pSearchCTL.GridName = "Parts Sold V7";
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the PartIDs of rows selected in the left grid into SelectedParts, then reloads
        /// the right grid with every stored part. The pSearchGrid check stops the handler before
        /// Show Parts has run; SoldSearchGrid exists whenever pSearchGrid does, since both are
        /// built in the same click.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            if (pSearchGrid == null)
                return;
            foreach(UltraGridRow row in pSearchGrid.Selected.Rows)
            {
                // Contains uses the primary key, so selecting parts 5 and 9, then 9 and 12, leaves
                // three rows: 5, 9 and 12.
                if (!SelectedParts.Rows.Contains(row.Cells["PartID"].Value))
                {
                    var newRow = SelectedParts.NewRow();
                    newRow[0] = row.Cells["PartID"].Value;
                    SelectedParts.Rows.Add(newRow);
                }
            }
            // Appending to a null string treats it as empty, so the loop builds '5,9,12,' and
            // TrimEnd removes the final comma.
            string list = null;
            // With no stored parts the right grid keeps its previous contents.
            if (SelectedParts.Rows.Count > 0)
            {
                foreach (DataRow row in SelectedParts.Rows)
                {
                    list += row[0] + ",";
                }
                if (Operators.CompareString(list, "", false) > 0)
                    list = list.TrimEnd(',');
                SoldSearchGrid.DataSource = subs.CreateDataTable("SELECT  * from pSearch Where PartID in (" + list + ")");
                SoldSearchCTL.GridName = "Parts Sold V7";
            }
        }

        /// <summary>
        /// Sends a double-click through Button1's Click, so it takes the same add path.
        /// </summary>
        private void lvAddParts_DoubleClick(object sender, System.EventArgs e)
        {
            Button1.PerformClick();
        }

		/// <summary>
		/// Both search buttons land here. UltraOptionSet1 chooses what each row describes (Parts,
		/// Customers, Salespeople or Jobs) and UltraOptionSet2 chooses the source (BOM, Orders or
		/// POs). Together they choose a view, a select list and a matching GROUP BY. Filters are
		/// collected next, and the pieces are joined as sql + order + grp before ProcessQuery runs
		/// the result.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
            Cursor = Cursors.WaitCursor;
			string sql = null;
			string grp = null;
			string order = null;
			string list = null;
			// Searching By
            switch (Conversions.ToString(UltraOptionSet1.Value))
            {
                // Part-level totals. BOM views sum Qty2 and report cost, list and taxed totals;
                // the Orders view sums LineTotal and the POs view sums Totalprice as TotalSale.
                // Each GROUP BY lists every non-aggregated column of its select, as SQL requires,
                // so a column added to one string must be added to the other.
                case "Parts":
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "BOM", false)))
                    {
                        // Every select ends with a space after the view name, so the WHERE text or
                        // ' Group By' can be appended straight on.
                        sql = "Select Sum(Qty2) as Qty, rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(UnitofMeasure) as Unit, Cost, List, Sum(TotalCost) as TotalCost, Sum(TotalList) as TotalList, Sum(TaxedTotal) as TotalSale, Salespeople from PartsSoldSearch3 ";
                        grp = " Group By PartNumber, Description, UnitofMeasure, Cost, List, Salespeople";
                    }
                    // Orders
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "Orders", false)))
                    {
                        // The Orders and POs views name the column Unit rather than UnitofMeasure,
                        // so both the select and the GROUP BY use Unit.
                        sql = "Select Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(LineTotal) as TotalSale, Salespeople from PartsSoldSearch1 ";
                        grp = " Group By PartNumber, Description, Unit, Cost, List, Salespeople";
                    }
                    // POs
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "POs", false)))
                    {
                        sql = "Select Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(Totalprice) as TotalSale, Salespeople from PartsSoldSearch5 ";
                        grp = " Group By PartNumber, Description, Unit, Cost, List, Salespeople";
                    }
                    break;
                // Same totals as Parts, also grouped by the customer's company, location, address
                // and phone fields, so one part sold to three customers yields three rows.
                case "Customers":
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "BOM", false)))
                    {
                        sql = "Select rtrim(CompanyName) as Customer, rtrim(locationName) as Location, rtrim(address) as Address, rtrim(Address2) as Address2, rtrim(City) as City, rtrim(State) as State, rtrim(ZipCode) as ZipCode, rtrim(MainPhone) as MainPhone, rtrim(MainFax) as MainFax, Sum(Qty2) as Qty, rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(UnitofMeasure) as Unit, Cost, List, Sum(TotalCost) as TotalCost, Sum(TotalList) as TotalList, Sum(TaxedTotal) as TotalSale, Salespeople from PartsSoldSearch3 ";
                        grp = " Group By CompanyName, LocationName, Address, Address2, City, State, ZipCode, MainPhone, MainFax, PartNumber, Description, UnitofMeasure, Cost, List, Salespeople";
                    }
                    // Orders
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "Orders", false)))
                    {
                        sql = "Select rtrim(CompanyName) as Customer, rtrim(locationName) as Location, rtrim(address) as Address, " + "rtrim(Address2) as Address2, rtrim(City) as City, rtrim(State) as State, rtrim(ZipCode) as ZipCode, " + "rtrim(MainPhone) as MainPhone, rtrim(MainFax) as MainFax, Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, " + "rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(LineTotal) as TotalSale, Salespeople from PartsSoldSearch1 ";
                        grp = " Group By CompanyName, LocationName, Address, Address2, City, State, ZipCode, MainPhone, MainFax, PartNumber, Description, Unit, Cost, List, Salespeople";
                    }
                    // POs
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "POs", false)))
                    {
                        sql = "Select rtrim(CompanyName) as Customer, rtrim(locationName) as Location, rtrim(address) as Address, " + "rtrim(Address2) as Address2, rtrim(City) as City, rtrim(State) as State, rtrim(ZipCode) as ZipCode, " + "rtrim(MainPhone) as MainPhone, rtrim(MainFax) as MainFax, Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, " + "rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(Totalprice) as TotalSale, Salespeople from PartsSoldSearch5 ";
                        grp = " Group By CompanyName, LocationName, Address, Address2, City, State, ZipCode, MainPhone, MainFax, PartNumber, Description, Unit, Cost, List, Salespeople";
                    }
                    break;
                // Grouped per salesperson. BOM uses PartsSoldSearch4, Orders PartsSoldSearch2 and
                // POs PartsSoldSearch6, the views queried with a Salesperson column.
                case "Salespeople":
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "BOM", false)))
                    {

                        // CustomizationType 2 adds project, rating, contact and comment columns,
                        // and each of them is also added to the GROUP BY.
                        if (em7User.CurrentUser.CustomizationType == 2)
                        {
                            sql = "Select Sum(Qty2) as Qty, ProjectID, rtrim(ProjectName) as ProjectName, rtrim(PartNumber) as PartNumber, rtrim(Description) as " + "Description, rtrim(UnitofMeasure) as Unit, Cost, List, Sum(TotalCost) as TotalCost, Sum(TotalList) as TotalList, Sum(TaxedTotal) as TotalSale, Salespeople, " + "rtrim(Salesperson) as Salesperson, Rating, Satisfied AS AllowContact, Comments from PartsSoldSearch4 ";
                            grp = " Group By ProjectID, ProjectName, PartNumber, Description, UnitofMeasure, Cost, List, Salesperson, Salespeople, Rating, Satisfied, Comments";
                        }
                        else
                        {
                            sql = "Select Sum(Qty2), rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(UnitofMeasure) as Unit, Cost, List, Sum(TotalCost) as TotalCost, Sum(TotalList) as TotalList, Sum(TaxedTotal) as TotalSale, Salespeople, rtrim(Salesperson) as Salesperson from PartsSoldSearch4 ";
                            grp = " Group By PartNumber, Description, UnitofMeasure, Cost, List, Salesperson, Salespeople";
                        }
                    }
                    // Orders
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "Orders", false)))
                    {
                        sql = "Select Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(LineTotal) as TotalSale, Salespeople, rtrim(Salesperson) as Salesperson from PartsSoldSearch2 ";
                        grp = " Group By PartNumber, Description, Unit, Cost, List, Salesperson, Salespeople";
                    }
                    // POs
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "POs", false)))
                    {
                        sql = "Select Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(Totalprice) as TotalSale, Salespeople, rtrim(Salesperson) as Salesperson from PartsSoldSearch6 ";
                        grp = " Group By PartNumber, Description, Unit, Cost, List, Salesperson, Salespeople";
                    }
                    break;

                // One row per project and part, with job, customer and review fields. The
                // correlated subquery takes the salesperson with the highest SalesCredit on the
                // project. It depends only on ProjectID, which is grouped, so it needs no GROUP BY
                // entry.
                case "Jobs":
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "BOM", false)))
                    {
                        sql = "Select ProjectID, rtrim(JobNumber) as JobNumber, rtrim(ProjectName) as ProjectName, rtrim(Probability) as Probability, DecisionDate, " + "rtrim(CompanyName) as Customer, rtrim(locationName) as Location, rtrim(address) as Address, " + "rtrim(Address2) as Address2, rtrim(City) as City, rtrim(State) as State, rtrim(ZipCode) as ZipCode, " + "rtrim(MainPhone) as MainPhone, rtrim(MainFax) as MainFax, Sum(Qty2) as Qty, rtrim(PartNumber) as PartNumber, " + "rtrim(Description) as Description, rtrim(UnitofMeasure) as Unit, Cost, List, " + "Sum(TotalCost) as TotalCost, Sum(TotalList) as TotalList, Sum(TaxedTotal) as TotalSale, Salespeople, " + "Rating, Satisfied AS AllowContact, Comments, " + "(select top 1 (RTrim(SalesPerson)) FROM ProjectSalesPeople WHERE ProjectSalesPeople.ProjectID = PartsSoldSearch3.ProjectID ORDER BY SalesCredit DESC) AS SalesPerson from PartsSoldSearch3 ";
                        grp = " Group By ProjectID, JobNumber, ProjectName, Probability, DecisionDate, CompanyName, LocationName, Address, " + "Address2, City, State, ZipCode, MainPhone, MainFax, PartNumber, Description, UnitofMeasure, Cost, List, " + "Salespeople, Rating, Satisfied, Comments";
                    }
                    // Orders
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "Orders", false)))
                    {
                        // Same shape as the BOM branch but over PartsSoldSearch1 with LineTotal as
                        // the sale total; the subquery's correlation names the same view as the
                        // FROM clause, as it does in each Jobs branch.
                        sql = "Select ProjectID, rtrim(JobNumber) as JobNumber, rtrim(ProjectName) as ProjectName, rtrim(Probability) as Probability, DecisionDate, " + "rtrim(CompanyName) as Customer, rtrim(locationName) as Location, rtrim(address) as Address, " + "rtrim(Address2) as Address2, rtrim(City) as City, rtrim(State) as State, rtrim(ZipCode) as ZipCode, " + "rtrim(MainPhone) as MainPhone, rtrim(MainFax) as MainFax, Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, " + "rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(LineTotal) as TotalSale, Salespeople, Rating, Satisfied AS AllowContact, Comments, " + "(select top 1 (RTrim(SalesPerson)) FROM ProjectSalesPeople WHERE ProjectSalesPeople.ProjectID = PartsSoldSearch1.ProjectID ORDER BY SalesCredit DESC) AS SalesPerson from PartsSoldSearch1 ";
                        grp = " Group By ProjectID, JobNumber, ProjectName, Probability, DecisionDate, CompanyName, LocationName, Address, " + "Address2, City, State, ZipCode, MainPhone, MainFax, PartNumber, Description, Unit, Cost, List, " + "Salespeople, Rating, Satisfied, Comments";
                    }
                    // POs
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "POs", false)))
                    {
                        sql = "Select ProjectID, rtrim(JobNumber) as JobNumber, rtrim(ProjectName) as ProjectName, rtrim(Probability) as Probability, DecisionDate, " + "rtrim(CompanyName) as Customer, rtrim(locationName) as Location, rtrim(address) as Address, " + "rtrim(Address2) as Address2, rtrim(City) as City, rtrim(State) as State, rtrim(ZipCode) as ZipCode, " + "rtrim(MainPhone) as MainPhone, rtrim(MainFax) as MainFax, Sum(Qty) as Qty, rtrim(PartNumber) as PartNumber, " + "rtrim(Description) as Description, rtrim(Unit) as Unit, Cost, List, " + " Sum(Totalprice) as TotalSale, Salespeople, Rating, Satisfied AS AllowContact, Comments, " + "(select top 1 (RTrim(SalesPerson)) FROM ProjectSalesPeople WHERE ProjectSalesPeople.ProjectID = PartsSoldSearch5.ProjectID ORDER BY SalesCredit DESC) AS SalesPerson from PartsSoldSearch5 ";
                        grp = " Group By ProjectID, JobNumber, ProjectName, Probability, DecisionDate, CompanyName, LocationName, Address, " + "Address2, City, State, ZipCode, MainPhone, MainFax, PartNumber, Description, Unit, Cost, List, " + "Salespeople, Rating, Satisfied, Comments";
                    }
                    break;

            }
			// order holds the WHERE clause; each filter starts it with 'Where' when it is empty
			// and otherwise appends ' and'.
			list = null;
            // Specific Parts only
            if (CheckBox3.Checked == false)
            {
                // Every row of the right grid is used, not only selected ones; if Show Parts never
                // ran the grid is null and no PartID filter is added.
                if (SoldSearchGrid != null)
                foreach (UltraGridRow row in SoldSearchGrid.Rows)
                    list += row.Cells["PartID"].Value + ",";
                // Example: rows with PartIDs 5 and 9 give 'Where PartID in (5,9)'.
                if (!String.IsNullOrEmpty(list))
                {
                    list = list.TrimEnd(',');
                    order = "Where PartID in (" + list + ")";
                }
                // Date Range
                if (AxAeEntrybox1.Value != null)
                {
                    // AxAeEntrybox1 is the lower and AxAeEntrybox4 the upper booking-date bound,
                    // both inclusive. A null Value means the editor was left empty; otherwise the
                    // value's default string form is placed inside quotes.
                    if (!String.IsNullOrEmpty(order))
                        order += " and bookdate >= '" + AxAeEntrybox1.Value + "'";
                    else
                        order = "Where bookdate >= '" + AxAeEntrybox1.Value + "'";
                }
                // With only the upper booking bound set, the clause begins 'Where bookdate <='.
                if (AxAeEntrybox4.Value != null)
                {
                    if (!String.IsNullOrEmpty(order))
                        order += " and bookdate <= '" + AxAeEntrybox4.Value + "'";
                    else
                        order = "Where bookdate <= '" + AxAeEntrybox4.Value + "'";
                }
                // DatePicker2 is the lower and DatePicker1 the upper invoice-date bound, built the
                // same way as the booking dates.
                if (DatePicker2.Value != null)
                {
                    if (!String.IsNullOrEmpty(order))
                        order += " and invoicedate >= '" + DatePicker2.Value + "'";
                    else
                        order = "Where invoicedate >= '" + DatePicker2.Value + "'";
                }
                if (DatePicker1.Value != null)
                {
                    if (!String.IsNullOrEmpty(order))
                        order += " and invoicedate <= '" + DatePicker1.Value + "'";
                    else
                        order = "Where invoicedate <= '" + DatePicker1.Value + "'";
                }
                // PO dates filter by project: a project qualifies if any of its purchase orders
                // has a createdate on the given side of the bound. With both bounds set there are
                // two separate IN subqueries, so different POs may meet each bound.
                if (DatePicker4.Value != null)
                {
                    if (!String.IsNullOrEmpty(order))
                        order += " and projectid in (Select ProjectID from ProjectPurchaseOrders where createdate >= '" + DatePicker4.Value + "')";
                    else
                        order = "Where projectid in (Select ProjectID from ProjectPurchaseOrders where createdate >= '" + DatePicker4.Value + "')";
                }
                if (DatePicker3.Value != null)
                {
                    if (!String.IsNullOrEmpty(order))
                        order += " and projectid in (Select ProjectID from ProjectPurchaseOrders where createdate <= '" + DatePicker3.Value + "')";
                    else
                        order += "Where projectid in (Select ProjectID from ProjectPurchaseOrders where createdate <= '" + DatePicker3.Value + "')";
                }

                // A null order or grp concatenates as empty, so with no filters the query is the
                // select followed by its GROUP BY.
                sql = sql + order + grp;
            }
            ProcessQuery(sql);
            Cursor = Cursors.Default;
		}

        /// <summary>
        /// Runs the query into a fresh GridTemplate and opens it in its own MDI window, so earlier
        /// result windows stay open. Assigning through the PartsSoldGrid property moves the
        /// Delete-key handler onto the new grid.
        /// </summary>
        private void ProcessQuery(string sql)
        {
            PartsSoldCTL = new GridTemplate(null, "", DragRecordType.None);
            PartsSoldCTL.Dock = DockStyle.Fill;
            PartsSoldGrid = PartsSoldCTL.grid;
            // CreateDataTable is given the assembled SQL; the grid shows whatever columns the
            // chosen select produced.
            PartsSoldGrid.DataSource = subs.CreateDataTable(sql);
            PartsSoldCTL.GridName = "Parts Sold Search V7";
            // Customers and Jobs results get a record type that matches their rows; Parts and
            // Salespeople keep the None type given to the constructor.
            switch (Conversions.ToString(UltraOptionSet1.Value))
            {
                case "Customers":
                    PartsSoldCTL.RecordType = DragRecordType.Company;
                    break;
                case "Jobs":
                    PartsSoldCTL.RecordType = DragRecordType.Project;
                    break;
            }
            // The window wraps the template and is opened through the shared MDI helper.
            ctlPartsSoldGrid partsSoldWindow = new ctlPartsSoldGrid(PartsSoldCTL);
            subs.AddNewMDIWindow(partsSoldWindow);
        }

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker3;

		/// <summary>
		/// The DatePicker and AxAeEntrybox editors start with Value null, which the search treats
		/// as no bound; picking a date makes Value non-null and adds a clause.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _DatePicker3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _DatePicker3 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker4;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker4 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _DatePicker4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _DatePicker4 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label7;

		internal virtual Infragistics.Win.Misc.UltraLabel Label7 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label8;

		internal virtual Infragistics.Win.Misc.UltraLabel Label8 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label8 = value; }
		}
		private System.Windows.Forms.Panel _Panel1;

		internal virtual System.Windows.Forms.Panel Panel1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label64;

		internal virtual Infragistics.Win.Misc.UltraLabel Label64 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label64; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label64 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label63;

		internal virtual Infragistics.Win.Misc.UltraLabel Label63 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label63; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label63 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label62;

		internal virtual Infragistics.Win.Misc.UltraLabel Label62 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label62; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label62 = value; }
		}
		private Infragistics.Win.Misc.UltraButton _btnPartSearch;

		/// <summary>
		/// The Show Parts button; InitializeComponent attaches its Click handler directly on the
		/// field.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnPartSearch {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnPartSearch; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnPartSearch != null) {
					_btnPartSearch.Click -= btnPartSearch_Click;
				}
				_btnPartSearch = value;
				if (_btnPartSearch != null) {
					_btnPartSearch.Click += btnPartSearch_Click;
				}
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNum;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNum {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtPartNum; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtPartNum = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label44;

		internal virtual Infragistics.Win.Misc.UltraLabel Label44 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label44; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label44 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescription;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtDescription; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtDescription = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType;

		/// <summary>
		/// Filled with product types in the constructor; its Text, not its value, goes into a LIKE
		/// filter, so partly typed text also matches.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboProductType; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboProductType = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboVendor;

		/// <summary>
		/// Filled with vendors in the constructor; only its Value is used, as a CompanyID.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboVendor; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboVendor = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _DatePicker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _DatePicker1 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker2;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _DatePicker2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _DatePicker2 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label1;

		internal virtual Infragistics.Win.Misc.UltraLabel Label1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label3;

		internal virtual Infragistics.Win.Misc.UltraLabel Label3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox4;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox4 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox4 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox1 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label6;

		internal virtual Infragistics.Win.Misc.UltraLabel Label6 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label2;

		internal virtual Infragistics.Win.Misc.UltraLabel Label2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private Infragistics.Win.Misc.UltraButton _Button1;

		/// <summary>
		/// The button that adds selected parts to SelectedParts; lvAddParts_DoubleClick also
		/// triggers it.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}
		private System.Windows.Forms.Panel _Panel3;

		internal virtual System.Windows.Forms.Panel Panel3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel3 = value; }
		}
		private System.Windows.Forms.Panel _Panel4;

		internal virtual System.Windows.Forms.Panel Panel4 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel4 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox3;

		/// <summary>
		/// Hidden at design time. When checked, btnSearch_Click skips the whole filter block, and
		/// Panel1 is disabled.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CheckBox3 != null) {
					_CheckBox3.CheckedChanged -= CheckBox3_CheckedChanged;
				}
				_CheckBox3 = value;
				if (_CheckBox3 != null) {
					_CheckBox3.CheckedChanged += CheckBox3_CheckedChanged;
				}
			}
		}

		#region Windows Form Designer generated code

		//This call is required by the Windows Form Designer.
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            Infragistics.Win.Appearance Appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            this._DatePicker3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._DatePicker4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._Label8 = new Infragistics.Win.Misc.UltraLabel();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._Panel7 = new System.Windows.Forms.Panel();
            this._pnlUseInSearch = new System.Windows.Forms.Panel();
            this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel6 = new System.Windows.Forms.Panel();
            this._pnlpSearch = new System.Windows.Forms.Panel();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._Label44 = new Infragistics.Win.Misc.UltraLabel();
            this._cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label64 = new Infragistics.Win.Misc.UltraLabel();
            this._btnPartSearch = new Infragistics.Win.Misc.UltraButton();
            this._Label63 = new Infragistics.Win.Misc.UltraLabel();
            this._Label62 = new Infragistics.Win.Misc.UltraLabel();
            this._CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._DatePicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._DatePicker2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label1 = new Infragistics.Win.Misc.UltraLabel();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._Label2 = new Infragistics.Win.Misc.UltraLabel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._btnFilterSeach = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._btnSearch = new Infragistics.Win.Misc.UltraButton();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tglBOM = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker4)).BeginInit();
            this._Panel1.SuspendLayout();
            this._Panel5.SuspendLayout();
            this._Panel7.SuspendLayout();
            this._Panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).BeginInit();
            this._Panel3.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraOptionSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglBOM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _DatePicker3
            // 
            Appearance173.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker3.Appearance = Appearance173;
            this._DatePicker3.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker3.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._DatePicker3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._DatePicker3.Location = new System.Drawing.Point(860, 75);
            this._DatePicker3.Name = "_DatePicker3";
            this._DatePicker3.Size = new System.Drawing.Size(94, 22);
            this._DatePicker3.TabIndex = 163;
            this._DatePicker3.Value = null;
            // 
            // _DatePicker4
            // 
            Appearance174.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker4.Appearance = Appearance174;
            this._DatePicker4.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker4.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._DatePicker4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._DatePicker4.Location = new System.Drawing.Point(748, 75);
            this._DatePicker4.Name = "_DatePicker4";
            this._DatePicker4.Size = new System.Drawing.Size(96, 22);
            this._DatePicker4.TabIndex = 162;
            this._DatePicker4.Value = null;
            // 
            // _Label7
            // 
            this._Label7.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label7.ForeColor = System.Drawing.Color.Navy;
            this._Label7.Location = new System.Drawing.Point(848, 78);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(8, 20);
            this._Label7.TabIndex = 161;
            this._Label7.Text = "-";
            // 
            // _Label8
            // 
            this._Label8.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label8.Location = new System.Drawing.Point(614, 79);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(128, 16);
            this._Label8.TabIndex = 160;
            this._Label8.Text = "P.O.\'s Created Between";
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._Panel5);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 213);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(1051, 284);
            this._Panel1.TabIndex = 158;
            // 
            // _Panel5
            // 
            this._Panel5.Controls.Add(this._Panel7);
            this._Panel5.Controls.Add(this._UltraSplitter2);
            this._Panel5.Controls.Add(this._Panel6);
            this._Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel5.Location = new System.Drawing.Point(0, 0);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(1051, 284);
            this._Panel5.TabIndex = 163;
            // 
            // _Panel7
            // 
            this._Panel7.Controls.Add(this._pnlUseInSearch);
            this._Panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel7.Location = new System.Drawing.Point(446, 0);
            this._Panel7.Name = "_Panel7";
            this._Panel7.Size = new System.Drawing.Size(605, 284);
            this._Panel7.TabIndex = 2;
            // 
            // _pnlUseInSearch
            // 
            this._pnlUseInSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlUseInSearch.Location = new System.Drawing.Point(0, 0);
            this._pnlUseInSearch.Name = "_pnlUseInSearch";
            this._pnlUseInSearch.Size = new System.Drawing.Size(605, 284);
            this._pnlUseInSearch.TabIndex = 162;
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.Location = new System.Drawing.Point(440, 0);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 0;
            this._UltraSplitter2.Size = new System.Drawing.Size(6, 284);
            this._UltraSplitter2.TabIndex = 1;
            // 
            // _Panel6
            // 
            this._Panel6.Controls.Add(this._pnlpSearch);
            this._Panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this._Panel6.Location = new System.Drawing.Point(0, 0);
            this._Panel6.Name = "_Panel6";
            this._Panel6.Size = new System.Drawing.Size(440, 284);
            this._Panel6.TabIndex = 0;
            // 
            // _pnlpSearch
            // 
            this._pnlpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pnlpSearch.Location = new System.Drawing.Point(-2, 0);
            this._pnlpSearch.Name = "_pnlpSearch";
            this._pnlpSearch.Size = new System.Drawing.Size(437, 283);
            this._pnlpSearch.TabIndex = 161;
            // 
            // _UltraButton1
            // 
            this._UltraButton1.BackColorInternal = System.Drawing.SystemColors.Control;
            this._UltraButton1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraButton1.Location = new System.Drawing.Point(828, 148);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new System.Drawing.Size(75, 22);
            this._UltraButton1.TabIndex = 162;
            this._UltraButton1.Text = "Clear Parts >>";
            this._UltraButton1.Visible = false;
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // _Label44
            // 
            this._Label44.BackColorInternal = System.Drawing.Color.Transparent;
            this._Label44.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Label44.Location = new System.Drawing.Point(9, 32);
            this._Label44.Name = "_Label44";
            this._Label44.Size = new System.Drawing.Size(75, 12);
            this._Label44.TabIndex = 149;
            this._Label44.Text = "Part #";
            // 
            // _cboVendor
            // 
            this._cboVendor.Location = new System.Drawing.Point(89, 79);
            this._cboVendor.Name = "_cboVendor";
            this._cboVendor.Size = new System.Drawing.Size(166, 24);
            this._cboVendor.TabIndex = 151;
            // 
            // _cboProductType
            // 
            this._cboProductType.Location = new System.Drawing.Point(89, 105);
            this._cboProductType.Name = "_cboProductType";
            this._cboProductType.Size = new System.Drawing.Size(166, 24);
            this._cboProductType.TabIndex = 152;
            // 
            // _Button1
            // 
            this._Button1.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Button1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this._Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Button1.Location = new System.Drawing.Point(473, 148);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(190, 22);
            this._Button1.TabIndex = 159;
            this._Button1.Text = "Add Selected Parts to Search Filter";
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _txtDescription
            // 
            this._txtDescription.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._txtDescription.Location = new System.Drawing.Point(89, 54);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Size = new System.Drawing.Size(166, 19);
            this._txtDescription.TabIndex = 150;
            // 
            // _txtPartNum
            // 
            this._txtPartNum.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._txtPartNum.Location = new System.Drawing.Point(89, 29);
            this._txtPartNum.Name = "_txtPartNum";
            this._txtPartNum.Size = new System.Drawing.Size(166, 19);
            this._txtPartNum.TabIndex = 148;
            // 
            // _Label64
            // 
            this._Label64.BackColorInternal = System.Drawing.Color.Transparent;
            this._Label64.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Label64.Location = new System.Drawing.Point(9, 111);
            this._Label64.Name = "_Label64";
            this._Label64.Size = new System.Drawing.Size(75, 15);
            this._Label64.TabIndex = 156;
            this._Label64.Text = "Product Type";
            // 
            // _btnPartSearch
            // 
            this._btnPartSearch.BackColorInternal = System.Drawing.SystemColors.Control;
            this._btnPartSearch.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._btnPartSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._btnPartSearch.Location = new System.Drawing.Point(188, 148);
            this._btnPartSearch.Name = "_btnPartSearch";
            this._btnPartSearch.Size = new System.Drawing.Size(67, 22);
            this._btnPartSearch.TabIndex = 153;
            this._btnPartSearch.Text = "Show Parts";
            this._btnPartSearch.Click += new System.EventHandler(this.btnPartSearch_Click);
            // 
            // _Label63
            // 
            this._Label63.BackColorInternal = System.Drawing.Color.Transparent;
            this._Label63.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Label63.Location = new System.Drawing.Point(9, 84);
            this._Label63.Name = "_Label63";
            this._Label63.Size = new System.Drawing.Size(75, 15);
            this._Label63.TabIndex = 155;
            this._Label63.Text = "Vendor";
            // 
            // _Label62
            // 
            this._Label62.BackColorInternal = System.Drawing.Color.Transparent;
            this._Label62.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Label62.Location = new System.Drawing.Point(9, 57);
            this._Label62.Name = "_Label62";
            this._Label62.Size = new System.Drawing.Size(75, 12);
            this._Label62.TabIndex = 154;
            this._Label62.Text = "Description";
            // 
            // _CheckBox3
            // 
            this._CheckBox3.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._CheckBox3.Location = new System.Drawing.Point(748, 111);
            this._CheckBox3.Name = "_CheckBox3";
            this._CheckBox3.Size = new System.Drawing.Size(144, 18);
            this._CheckBox3.TabIndex = 160;
            this._CheckBox3.Text = "Show matches with all parts";
            this._CheckBox3.Visible = false;
            this._CheckBox3.CheckedChanged += new System.EventHandler(this.CheckBox3_CheckedChanged);
            // 
            // _DatePicker1
            // 
            Appearance175.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker1.Appearance = Appearance175;
            this._DatePicker1.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._DatePicker1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._DatePicker1.Location = new System.Drawing.Point(860, 47);
            this._DatePicker1.Name = "_DatePicker1";
            this._DatePicker1.Size = new System.Drawing.Size(94, 22);
            this._DatePicker1.TabIndex = 157;
            this._DatePicker1.Value = null;
            // 
            // _DatePicker2
            // 
            Appearance176.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker2.Appearance = Appearance176;
            this._DatePicker2.BackColor = System.Drawing.SystemColors.Window;
            this._DatePicker2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._DatePicker2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._DatePicker2.Location = new System.Drawing.Point(748, 47);
            this._DatePicker2.Name = "_DatePicker2";
            this._DatePicker2.Size = new System.Drawing.Size(96, 22);
            this._DatePicker2.TabIndex = 156;
            this._DatePicker2.Value = null;
            // 
            // _Label1
            // 
            this._Label1.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label1.ForeColor = System.Drawing.Color.Navy;
            this._Label1.Location = new System.Drawing.Point(848, 50);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(8, 20);
            this._Label1.TabIndex = 155;
            this._Label1.Text = "-";
            // 
            // _Label3
            // 
            this._Label3.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label3.Location = new System.Drawing.Point(614, 50);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(128, 16);
            this._Label3.TabIndex = 154;
            this._Label3.Text = "Invoice Date Between";
            // 
            // _AxAeEntrybox4
            // 
            Appearance178.BackColor = System.Drawing.SystemColors.Window;
            this._AxAeEntrybox4.Appearance = Appearance178;
            this._AxAeEntrybox4.BackColor = System.Drawing.SystemColors.Window;
            this._AxAeEntrybox4.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox4.Location = new System.Drawing.Point(860, 19);
            this._AxAeEntrybox4.Name = "_AxAeEntrybox4";
            this._AxAeEntrybox4.Size = new System.Drawing.Size(94, 22);
            this._AxAeEntrybox4.TabIndex = 153;
            this._AxAeEntrybox4.Value = null;
            // 
            // _AxAeEntrybox1
            // 
            Appearance1.BackColor = System.Drawing.SystemColors.Window;
            this._AxAeEntrybox1.Appearance = Appearance1;
            this._AxAeEntrybox1.BackColor = System.Drawing.SystemColors.Window;
            this._AxAeEntrybox1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox1.Location = new System.Drawing.Point(748, 19);
            this._AxAeEntrybox1.Name = "_AxAeEntrybox1";
            this._AxAeEntrybox1.Size = new System.Drawing.Size(96, 22);
            this._AxAeEntrybox1.TabIndex = 152;
            this._AxAeEntrybox1.Value = null;
            // 
            // _Label6
            // 
            this._Label6.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label6.ForeColor = System.Drawing.Color.Navy;
            this._Label6.Location = new System.Drawing.Point(848, 22);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(8, 20);
            this._Label6.TabIndex = 151;
            this._Label6.Text = "-";
            // 
            // _Label2
            // 
            this._Label2.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2.Location = new System.Drawing.Point(614, 22);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(128, 16);
            this._Label2.TabIndex = 150;
            this._Label2.Text = "Booking Date Between";
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._Panel4);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(1051, 497);
            this._Panel3.TabIndex = 173;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._Panel1);
            this._Panel4.Controls.Add(this._UltraSplitter1);
            this._Panel4.Controls.Add(this._Panel2);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel4.Location = new System.Drawing.Point(0, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(1051, 497);
            this._Panel4.TabIndex = 2;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 207);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 170;
            this._UltraSplitter1.Size = new System.Drawing.Size(1051, 6);
            this._UltraSplitter1.TabIndex = 173;
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this.tglBOM);
            this._Panel2.Controls.Add(this._UltraLabel6);
            this._Panel2.Controls.Add(this._UltraLabel5);
            this._Panel2.Controls.Add(this._UltraLabel4);
            this._Panel2.Controls.Add(this._UltraLabel3);
            this._Panel2.Controls.Add(this._btnFilterSeach);
            this._Panel2.Controls.Add(this._UltraLabel2);
            this._Panel2.Controls.Add(this._UltraLabel1);
            this._Panel2.Controls.Add(this._UltraButton1);
            this._Panel2.Controls.Add(this._btnSearch);
            this._Panel2.Controls.Add(this._Label44);
            this._Panel2.Controls.Add(this._cboVendor);
            this._Panel2.Controls.Add(this._CheckBox3);
            this._Panel2.Controls.Add(this._UltraGroupBox2);
            this._Panel2.Controls.Add(this._cboProductType);
            this._Panel2.Controls.Add(this._UltraGroupBox1);
            this._Panel2.Controls.Add(this._Button1);
            this._Panel2.Controls.Add(this._Label2);
            this._Panel2.Controls.Add(this._txtDescription);
            this._Panel2.Controls.Add(this._AxAeEntrybox1);
            this._Panel2.Controls.Add(this._txtPartNum);
            this._Panel2.Controls.Add(this._DatePicker3);
            this._Panel2.Controls.Add(this._Label64);
            this._Panel2.Controls.Add(this._DatePicker2);
            this._Panel2.Controls.Add(this._btnPartSearch);
            this._Panel2.Controls.Add(this._Label6);
            this._Panel2.Controls.Add(this._Label63);
            this._Panel2.Controls.Add(this._Label1);
            this._Panel2.Controls.Add(this._Label62);
            this._Panel2.Controls.Add(this._Label7);
            this._Panel2.Controls.Add(this._Label8);
            this._Panel2.Controls.Add(this._AxAeEntrybox4);
            this._Panel2.Controls.Add(this._Label3);
            this._Panel2.Controls.Add(this._DatePicker4);
            this._Panel2.Controls.Add(this._DatePicker1);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(1051, 207);
            this._Panel2.TabIndex = 172;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.BackColorInternal = System.Drawing.Color.Transparent;
            this._UltraLabel6.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this._UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel6.Location = new System.Drawing.Point(454, 189);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(98, 12);
            this._UltraLabel6.TabIndex = 182;
            this._UltraLabel6.Text = "Filtered List of Parts";
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.BackColorInternal = System.Drawing.Color.Transparent;
            this._UltraLabel5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this._UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel5.Location = new System.Drawing.Point(9, 189);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(106, 12);
            this._UltraLabel5.TabIndex = 181;
            this._UltraLabel5.Text = "List of Parts to Search";
            this._UltraLabel5.Click += new System.EventHandler(this.UltraLabel5_Click);
            // 
            // _UltraLabel4
            // 
            Appearance5.FontData.BoldAsString = "True";
            this._UltraLabel4.Appearance = Appearance5;
            this._UltraLabel4.BackColorInternal = System.Drawing.Color.Transparent;
            this._UltraLabel4.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel4.Location = new System.Drawing.Point(9, 10);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(75, 12);
            this._UltraLabel4.TabIndex = 180;
            this._UltraLabel4.Text = "Search By:";
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.BackColorInternal = System.Drawing.Color.Transparent;
            this._UltraLabel3.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel3.Location = new System.Drawing.Point(672, 153);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(10, 12);
            this._UltraLabel3.TabIndex = 179;
            this._UltraLabel3.Text = "&&";
            // 
            // _btnFilterSeach
            // 
            this._btnFilterSeach.Location = new System.Drawing.Point(693, 148);
            this._btnFilterSeach.Name = "_btnFilterSeach";
            this._btnFilterSeach.Size = new System.Drawing.Size(125, 22);
            this._btnFilterSeach.TabIndex = 178;
            this._btnFilterSeach.Text = "Search Filtered Parts";
            this._btnFilterSeach.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.BackColorInternal = System.Drawing.Color.Transparent;
            this._UltraLabel2.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel2.Location = new System.Drawing.Point(447, 153);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(25, 17);
            this._UltraLabel2.TabIndex = 177;
            this._UltraLabel2.Text = "OR";
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.BackColorInternal = System.Drawing.Color.Transparent;
            this._UltraLabel1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel1.Location = new System.Drawing.Point(263, 153);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(24, 12);
            this._UltraLabel1.TabIndex = 176;
            this._UltraLabel1.Text = "Then";
            // 
            // _btnSearch
            // 
            this._btnSearch.Location = new System.Drawing.Point(298, 148);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(137, 22);
            this._btnSearch.TabIndex = 175;
            this._btnSearch.Text = "Search All Parts Listed";
            this._btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Controls.Add(this._UltraOptionSet2);
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(454, 12);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(150, 120);
            this._UltraGroupBox2.TabIndex = 174;
            this._UltraGroupBox2.Text = "Based On";
            // 
            // _UltraOptionSet2
            // 
            this._UltraOptionSet2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            Appearance2.FontData.SizeInPoints = 7.75F;
            this._UltraOptionSet2.Appearance = Appearance2;
            this._UltraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._UltraOptionSet2.CheckedIndex = 0;
            ValueListItem3.DataValue = "BOM";
            ValueListItem3.DisplayText = "BOM / Chosen Quote";
            ValueListItem4.DataValue = "Orders";
            ValueListItem4.DisplayText = "Order Items";
            ValueListItem5.DataValue = "POs";
            ValueListItem5.DisplayText = "Purchase Orders";
            this._UltraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem3,
            ValueListItem4,
            ValueListItem5});
            this._UltraOptionSet2.ItemSpacingHorizontal = 6;
            this._UltraOptionSet2.ItemSpacingVertical = 12;
            this._UltraOptionSet2.Location = new System.Drawing.Point(17, 26);
            this._UltraOptionSet2.Name = "_UltraOptionSet2";
            this._UltraOptionSet2.Size = new System.Drawing.Size(127, 85);
            this._UltraOptionSet2.TabIndex = 172;
            this._UltraOptionSet2.Text = "BOM / Chosen Quote";
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.Controls.Add(this._UltraOptionSet1);
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(298, 12);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(150, 120);
            this._UltraGroupBox1.TabIndex = 173;
            this._UltraGroupBox1.Text = "Pull a list of these";
            // 
            // _UltraOptionSet1
            // 
            this._UltraOptionSet1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            Appearance3.FontData.SizeInPoints = 7.75F;
            this._UltraOptionSet1.Appearance = Appearance3;
            this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._UltraOptionSet1.CheckedIndex = 1;
            ValueListItem7.DataValue = "Jobs";
            ValueListItem7.DisplayText = "Jobs";
            ValueListItem8.DataValue = "Parts";
            ValueListItem8.DisplayText = "Parts / Count";
            ValueListItem9.DataValue = "Customers";
            ValueListItem9.DisplayText = "Customers / Count";
            ValueListItem10.DataValue = "Salespeople";
            ValueListItem10.DisplayText = "Salespeople / Count";
            this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem7,
            ValueListItem8,
            ValueListItem9,
            ValueListItem10});
            this._UltraOptionSet1.ItemSpacingHorizontal = 6;
            this._UltraOptionSet1.ItemSpacingVertical = 6;
            this._UltraOptionSet1.Location = new System.Drawing.Point(17, 28);
            this._UltraOptionSet1.Name = "_UltraOptionSet1";
            this._UltraOptionSet1.Size = new System.Drawing.Size(127, 83);
            this._UltraOptionSet1.TabIndex = 172;
            this._UltraOptionSet1.Text = "Parts / Count";
            // 
            // tglBOM
            // 
            this.tglBOM.Location = new System.Drawing.Point(136, 6);
            this.tglBOM.Name = "tglBOM";
            this.tglBOM.Properties.OffText = "Master Parts";
            this.tglBOM.Properties.OnText = "BOM Items";
            this.tglBOM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglBOM.Size = new System.Drawing.Size(119, 18);
            this.tglBOM.TabIndex = 183;
            // 
            // SearchPartsSold
            // 
            this.AccessibleDescription = "Parts Sold Search";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "SearchPartsSold";
            this.Size = new System.Drawing.Size(1051, 497);
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker4)).EndInit();
            this._Panel1.ResumeLayout(false);
            this._Panel5.ResumeLayout(false);
            this._Panel7.ResumeLayout(false);
            this._Panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatePicker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).EndInit();
            this._Panel3.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraOptionSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglBOM.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
		/// Left grid of parts matching the Show Parts criteria; it and its template are created
		/// together on the first Show Parts click.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid pSearchGrid;
		private GridTemplate pSearchCTL;
		/// <summary>
		/// Right grid listing SelectedParts; its rows supply the PartID filter for btnSearch_Click.
		/// </summary>
		private GridTemplate SoldSearchCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid SoldSearchGrid;
		/// <summary>
		/// Backing field for PartsSoldGrid; it is set only through the property, so the KeyDown
		/// handler follows the current grid.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid _PartsSoldGrid;

        /// <summary>
        /// Checking the box disables Panel1, which holds both part grids; unchecking enables it
        /// again.
        /// </summary>
        private void CheckBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CheckBox3.Checked == true) {
                Panel1.Enabled = false;
			} else {
                Panel1.Enabled = true;
			}
		}

		/// <summary>
		/// After confirmation, Delete on the selected rows of the latest result grid removes their
		/// parts from SelectedParts. Each row's first cell is compared by value with every stored
		/// PartID.
		/// </summary>
		private void PartsSoldGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				if (PartsSoldGrid.Selected.Rows.Count > 0) {
					if (Interaction.MsgBox("Are you sure you want to remove the selected parts from the search?", Constants.vbYesNo, "Confirm Removal") == MsgBoxResult.Yes) {
						foreach (UltraGridRow row in PartsSoldGrid.Selected.Rows) {
							foreach (System.Data.DataRow r in SelectedParts.Rows) {
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r[0], row.Cells[0].Value, false))) {
									// The break is required: removing from SelectedParts.Rows
									// while its foreach is running would make that enumerator
									// throw on its next step.
									SelectedParts.Rows.Remove(r);
									break;
								}
							}
						}
						// Commits pending changes so the remaining rows are marked unchanged.
						SelectedParts.AcceptChanges();
					}
				}
			}
		}

        /// <summary>
        /// Empties SelectedParts only. The right grid keeps its rows until Button1_Click reloads
        /// it, and btnSearch_Click reads that grid, not the table.
        /// </summary>
        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            SelectedParts.Rows.Clear();
        }

        /// <summary>
        /// Attached to the parts-list label's Click and does nothing.
        /// </summary>
        private void UltraLabel5_Click(object sender, System.EventArgs e)
        {

        }
    }
}
