/*
 * Keeps the salespeople and their sales credit for one project, service ticket or service
 * agreement in a grid with look-up editors. While isNew is set, rows live only in a locally built
 * DataTable. Once PrjID, ServTicketID or ServAgreementID is assigned, those rows are written to
 * ProjectSalesPeople and the grid is reloaded from the matching database view; from then on adds,
 * cell edits and removals go straight to the record keyed by ProjectSalespersonID. Credit may be
 * held as a fraction (0.4) or a whole percent (40): the display, total and save conversions treat
 * a value above 1 as whole percent and 1 or below as a fraction. TotalCredit is kept in whole
 * percent for the 100% limit check, and the attached project window's salesperson list, count and
 * total follow the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ctlProjectSalespeople : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The constructor fills at most one of these, chosen by sType. LoadExistingSalespeople
        /// checks them in the order ticket, project, agreement and uses the first one above zero.
        /// </summary>
        private int _PrID, _STID, _SAGID;
        /// <summary>
        /// Company ID, stored only through the ComID setter and only while in new mode.
        /// </summary>
        private int _CID;
        /// <summary>
        /// True while rows exist only in dtSalespeople. Each parent ID setter sets it false after
        /// saving, and after that edits write to the database.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Grid data source. In new mode, Load builds it with the columns Salesperson, Division,
        /// SalesCredit, SalesCreditType, ProjectSalespersonID and one parent ID column, in that
        /// order; the dr[0] to dr[5] positions elsewhere depend on that order. Otherwise it is
        /// replaced by the result of a view query.
        /// </summary>
        public DataTable dtSalespeople;
        /// <summary>
        /// Corporate division that filters the drop-down lists and salesperson look-ups. Zero means
        /// unset, and btnAdd_Click fills it from the project when it can.
        /// </summary>
        private int cDivID;
        /// <summary>
        /// One of "Project", "Service Ticket" or "Service Agreement", compared as exact strings to
        /// pick the parent column and key.
        /// </summary>
        private string sType;
        /// <summary>
        /// Sum of all row credits in whole percent, recomputed by GetTotalCredit.
        /// </summary>
        public decimal TotalCredit;
        /// <summary>
        /// Set while the credit handler writes a rejected value back, so that the nested
        /// CellValueChanged this raises returns at once instead of checking and saving again.
        /// </summary>
        private bool isRunning;

        public int CorpDivID
        {
            set
            {
                // A positive value stores the division and reloads the look-up lists for it. Zero
                // or below clears the data sources of all four editors and leaves the stored
                // division unchanged.
                if (value > 0)
                {
                    cDivID = value;
                    LoadDropDowns();
                }
                else
                {
                    cboSalesperson.DataSource = null;
                    cboSalesCredit.DataSource = null;
                    cboCreditType.DataSource = null;
                    cboSalesDivision.DataSource = null;
                }

            }
            get { return cDivID; }
        }

        public int ComID
        {
            set
            {
                // Seeding from the company happens only in new mode; otherwise the value is not
                // even stored. It writes into dtSalespeople, so Load must have built that table
                // first.
                if (isNew)
                {
                    _CID = value;

                    using (var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        // ToList runs the query, then the sort by CreditPercent runs in memory, so
                        // the salespeople with the highest credit become the first rows.
                        var salespeople = db.CompanySalespeople.Where(c => c.CompanyId == _CID)
                            .ToList()
                            .OrderByDescending(c => c.CreditPercent);

                        // The number of primary salespeople, used below to split 100% evenly.
                        var cntUser = salespeople.Count(c => c.PrimarySalesperson == 1);

                        // Get Salespeople from Companies

                        foreach (CompanySalespeople sp in salespeople)
                        {
                            DataRow dr = dtSalespeople.NewRow();
                            dr[0] = sp.Salesperson;
                            // The division comes from the salesperson repository for this person
                            // within cDivID, so the result depends on cDivID being set before
                            // ComID.
                            dr[1] = new EMSalespersonRepository(db).GetSalesDivision(sp.Salesperson, cDivID);

                            // If this salesperson has credit included AND they are the primary (so can't be changed)
                            // Put the credit that's stored for that person because it could be less than even full credit - there are additional sales people,
                            // assigned, but they take a set amount.
                            //
                            // If the credit is zero, which means they are not contributing credit, user must add their credit %
                            if (sp.CreditPercent > 0 && sp.PrimarySalesperson == 1 && sp.CreditPercent > 0)
                            {
                                // A primary salesperson with stored credit keeps that credit
                                // unchanged, even when it is below full credit.
                                dr[2] = sp.CreditPercent;
                            }
                            else
                            {
                                // Count up the total number of people being added
                                if (cntUser == 0 || cntUser == 1)
                                {
                                    // With no primary or a single primary salesperson, the row
                                    // gets 100 in whole percent.
                                    dr[2] = 100;
                                }
                                else if (cntUser > 1)
                                {
                                    // Integer division splits 100 among the primaries: 3 primaries
                                    // give 33 to each such row, 99 in total.
                                    dr[2] = 100 / cntUser;
                                }
                            }
                            // A blank credit type, and 0 in both the ID column and the parent ID
                            // column, mark the row as not yet saved.
                            dr[3] = "";
                            dr[4] = 0;
                            dr[5] = 0;
                            dtSalespeople.Rows.Add(dr);
                        }

                        // Recomputes TotalCredit from the rows just added, so the project window
                        // sees the seeded total.
                        GetTotalCredit();


                        // Insert Logged In User if they are a salesperson, and they don't exist on this project
                        var user = em7User.CurrentUser;
                        // The logged-in user is added only when the company supplied no rows at
                        // all and the user is flagged as a primary salesperson.
                        if (dtSalespeople.Rows.Count == 0 && user.IsPrimarySalesperson)
                        {
                            DataRow dr = dtSalespeople.NewRow();
                            dr[0] = user.PrimeSales;
                            dr[1] = new EMSalespersonRepository(db).GetSalesDivision(user.PrimeSales, cDivID);
                            // A credit of 1 counts as a fraction, so it shows as 100 and adds 100
                            // to TotalCredit.
                            dr[2] = 1;
                            dr[3] = "";
                            dr[4] = 0;
                            dr[5] = 0;
                            dtSalespeople.Rows.Add(dr);
                        }


                        FormatGrid();

                    }
                }
            }
            get { return _CID; }
        }

        public int PrjID
        {
            set {
                _PrID = value;
                // A positive project ID saves the grid rows against that project, reloads them
                // from the project view and leaves new mode. Zero or below only stores the value.
                if (_PrID > 0)
                {
                    // Saving must come before reloading. The insert reads the current grid rows,
                    // and LoadExistingSalespeople then replaces them with the view's rows, which
                    // carry the database keys.
                    InsertSalespeopleFromID("Project");
                    LoadExistingSalespeople();
                    isNew = false;
                }
            }
            get { return _PrID; }
        }

        /// <summary>
        /// The value passed in is stored as the ticket ID before the grid's rows are saved against
        /// it.
        /// </summary>
        public int ServTicketID
        {
            set {
                _STID = value;
                // Unlike PrjID, this runs the save and reload for any value, including 0.
                InsertSalespeopleFromID("Service Ticket");
                LoadExistingSalespeople();
                isNew = false;
            }
            get { return _STID; }
        }

        public int ServAgreementID
        {
            set {
                _SAGID = value;                 
                // Same save-then-reload order as the other parent setters, and again without a
                // check for a positive ID.
                InsertSalespeopleFromID("Service Agreement");
                LoadExistingSalespeople(); 
                isNew = false;
            }
            get { return _SAGID; }

        }

        public MainTicketWindow MainTickWind;
        public FormSAG MainSAGWind;
        /// <summary>
        /// When set and holding a project, that project's salesperson list, SalesCount and
        /// TotalSalesCredit are kept in step with this grid.
        /// </summary>
        public ProjectMainForm MainProjWind;

        /// <summary>
        /// N starts the control in new mode and tp becomes sType. A positive ID goes into the field
        /// that matches tp; an unknown tp or an ID of 0 leaves all three parent IDs at 0.
        /// </summary>
        public ctlProjectSalespeople(bool N, string tp, int ID)
        {
            InitializeComponent();
            isNew = N;
            sType = tp;
            if (ID > 0)
            {
                if (sType == "Project")
                {
                    _PrID = ID;
                }
                else if (sType == "Service Ticket")
                {
                    _STID = ID;
                }
                else if (sType == "Service Agreement")
                {
                    _SAGID = ID;
                }
            }
        }


        private void ctlProjectSalespeople_Load(object sender, EventArgs e)
        {
            // Drop-downs load here only when a division is already known; otherwise the CorpDivID
            // setter loads them later.
            if (cDivID > 0) LoadDropDowns();

            if (!isNew)
            {
                switch (sType)
                {
                    case "Project":
                        LoadExistingSalespeople();
                        // An existing project with no salespeople opens the Add Salesperson window
                        // right away.
                        if (dtSalespeople.Rows.Count == 0 && _PrID > 0)
                            btnAdd.PerformClick();
                        break;
                    case "Service Ticket":
                        LoadExistingSalespeople();
                        break;
                    case "Service Agreement":
                        if (isNew) break;
                        LoadExistingSalespeople();
                        break;
                }

            }

            if (isNew)
            {
                // Only the name of the parent ID column differs by sType. The column positions
                // must match the dr[0] to dr[5] writes in ComID and AddSalesperson.
                dtSalespeople = new DataTable("ProjectSalespeople");
                dtSalespeople.Columns.Add("Salesperson", typeof(string));
                dtSalespeople.Columns.Add("Division", typeof(string));
                dtSalespeople.Columns.Add("SalesCredit", typeof(decimal));
                dtSalespeople.Columns.Add("SalesCreditType", typeof(string));
                dtSalespeople.Columns.Add("ProjectSalespersonID", typeof(int));
                if(sType == "Project")
                {
                    dtSalespeople.Columns.Add("ProjectID", typeof(int));
                }
                else if(sType == "Service Ticket")
                {
                    dtSalespeople.Columns.Add("ServiceTicketID", typeof(int));
                }
                else if (sType == "Service Agreement")
                {
                    dtSalespeople.Columns.Add("ServiceAgreementID", typeof(int));
                }
                btnRemove.Enabled = true;
            }
            else if (!Globals.LoggedInUser.CheckRight("Edit Sales Credit"))
            {
                // Without the general edit right, both buttons follow the narrower
                // owned-or-managed right. With the general right, the buttons keep their enabled
                // state from the designer.
                var rightExists = Globals.LoggedInUser.CheckRight("Edit Sales Credit on Owned or Managed Projects");
                btnRemove.Enabled = rightExists;
                btnAdd.Enabled = rightExists;
            }

            // The table can still be null here, for example an existing record with no parent ID,
            // so the grid is bound only when a table exists.
            if (dtSalespeople != null)
            {
                gridSalespeople.DataSource = dtSalespeople;
            }
        }

        public void LoadExistingSalespeople()
        {
            // The old table object is emptied of rows and columns, not kept, before the new query
            // result takes its place.
            if (dtSalespeople != null)
            {
                dtSalespeople.Clear();
                dtSalespeople.Columns.Clear();
            }
            // If all three IDs are 0, none of these branches runs, and the emptied table (or null)
            // stays bound.
            if (_STID > 0)
            {
                dtSalespeople = subs.CreateDataTable("Select * from ServiceTicketSalespeopleView where ServiceTicketID = " + _STID);
                // Every parent type gets the same table name that the new-mode table uses.
                dtSalespeople.TableName = "ProjectSalespeople";
                
            }
            else if (_PrID > 0)
            {
                dtSalespeople = subs.CreateDataTable("Select * from ProjectSalespeopleView where ProjectID = " + _PrID);
                dtSalespeople.TableName = "ProjectSalespeople";
            }
            else if(_SAGID > 0)
            {
                dtSalespeople = subs.CreateDataTable("Select * from ServiceAgreementSalespeopleView where ServiceAgreementID = " + _SAGID);
                dtSalespeople.TableName = "ProjectSalespeople";
            }

            gridSalespeople.DataSource = dtSalespeople;

            FormatGrid();

            TotalCredit = 0;
            GetTotalCredit();

        }

        public void FormatGrid()
        {

            // Columns are found by field name. The four editable columns open in new mode or when
            // the user holds either sales credit right, and close otherwise.
            if (isNew || Globals.LoggedInUser.CheckRight("Edit Sales Credit") || Globals.LoggedInUser.CheckRight("Edit Sales Credit on Owned or Managed Projects"))
            {
                viewSalespeople.Columns["Salesperson"].OptionsColumn.AllowEdit = true;
                viewSalespeople.Columns["SalesCredit"].OptionsColumn.AllowEdit = true;
                viewSalespeople.Columns["SalesCreditType"].OptionsColumn.AllowEdit = true;
                viewSalespeople.Columns["Division"].OptionsColumn.AllowEdit = true;
            }
            else
            {
                viewSalespeople.Columns["Salesperson"].OptionsColumn.AllowEdit = false;
                viewSalespeople.Columns["SalesCredit"].OptionsColumn.AllowEdit = false;
                viewSalespeople.Columns["SalesCreditType"].OptionsColumn.AllowEdit = false;
                viewSalespeople.Columns["Division"].OptionsColumn.AllowEdit = false;
            }
            
            // Redraws the rows so the changed edit settings take effect at once.
            viewSalespeople.RefreshData();

        }

        private async void LoadDropDowns()
        {
            // Because this method is async void, callers do not wait for it: the editors fill in
            // after the await completes, and an exception does not reach the caller.
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID)) {

                var listNames = new string[] { "Salespeople", "Sales Credit Types", "Sales Divisions" , "Project Managers", "Sales Credit %"};
                var dropRepo = new EMDropDownValues(context);
                // One combined call filtered by cDivID returns every named list in a dictionary
                // keyed by list name.
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, cDivID);

                getGridDropDownList(cboSalesperson, "Salespeople", dropDownDataDict);
                getGridDropDownList(cboCreditType, "Sales Credit Types", dropDownDataDict);
                getGridDropDownList(cboSalesDivision, "Sales Divisions", dropDownDataDict);
                getGridDropDownList(cboSalesCredit, "Sales Credit %", dropDownDataDict);
            }
        }

        private void getGridDropDownList(RepositoryItemLookUpEdit cbo, string listName, Dictionary<string,EMDropDownListItemData> dropDownDataDict)
        {
            // A missing list leaves dropDownData null, so the editor keeps its current style and
            // data source.
            if (!dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData dropDownData)) { /* Nothing to do here */ }
            if (dropDownData != null) 
            { 
                // An IsFreeForm value of 1 lets the user type a value. Any other value hides the
                // text box, so only list items can be picked.
                if (dropDownData.IsFreeForm == 1) cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                else cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }
            // A null or empty item list also leaves the old data source in place.
            if (dropDownData?.Items?.Count > 0)
            {
                if (listName != "Sales Credit %")
                    cbo.DataSource = dropDownData.Items;
                else
                {
                    // Convert decimal 0.5 percentage to just the whole percentage number, so this shows the same
                    // in the editor as when adding a Salesperson from PM Input's Financial tab
                    var listConvert = new List<decimal>();
                    // 0.5 becomes 50 and 25 stays 25, so the list shows whole percents as the grid
                    // does. This branch assigns cboSalesCredit, the editor passed for this list
                    // name.
                    foreach (var item in dropDownData.Items)
                    {
                        var val = Convert.ToDecimal(item);
                        listConvert.Add((val < 1) ? val * 100 : val);
                    }
                    cboSalesCredit.DataSource = listConvert;
                }
            }
        }

        private void viewSalespeople_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the shown text changes, not the stored value: 0.25 shows 25, 40 shows 40 and 1
            // shows 100, and N0 rounds to no decimals. Null and DBNull keep the default text.
            if (e.Column.FieldName == "SalesCredit")
            {
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    var val = Convert.ToDecimal(e.Value);
                    e.DisplayText = ((val > 1) ? val : val * 100).ToString("N0");
                }
            }
        }

        private void InsertSalespeopleFromID(string type)
        {
            // Writes every grid row to ProjectSalesPeople, then copies the saved keys back into
            // the grid. A row whose ProjectSalespersonID finds a record updates it; any other row,
            // including a new-mode row with ID 0, is added. One SaveChanges covers the whole
            // batch.
            using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                for (int i = 0; i < viewSalespeople.DataRowCount; i++)
                {
                    int row = viewSalespeople.GetRowHandle(i);
                    int salesID = Convert.ToInt32(viewSalespeople.GetRowCellValue(row, "ProjectSalespersonID"));
                    var salesperson = db.ProjectSalesPeople.Find(salesID);
                    var repo = new EMDropDownValues(db);
                    var salespersonDropDown = repo.GetSalesperson(viewSalespeople.GetRowCellValue(row, "Salesperson").ToString(), this.cDivID);
                    // Credit is stored as a fraction: 40 becomes 0.4, while 0.4 and 1 are kept as
                    // they are.
                    var credit = Convert.ToDouble(viewSalespeople.GetRowCellValue(row, "SalesCredit"));

                    if (salesperson != null)
                    {
                        salesperson.Salesperson = viewSalespeople.GetRowCellValue(row, "Salesperson").ToString();
                        salesperson.Division = viewSalespeople.GetRowCellValue(row, "Division").ToString();
                        salesperson.SalesCredit = (credit > 1) ? (credit / 100) : credit;
                        salesperson.SalesCreditType = viewSalespeople.GetRowCellValue(row, "SalesCreditType").ToString();
                        // The pin and key code come from the salesperson's drop-down entry within
                        // cDivID.
                        salesperson.IxrelinPin = salespersonDropDown.IxrelinPin;
                        salesperson.GlobalFGKeyCode = salespersonDropDown.GlobalFGKeyCode;
                        
                        db.ProjectSalesPeople.Update(salesperson);
                    }
                    else
                    {
                        // The project ID is written as it is, while a ticket or agreement ID of 0
                        // becomes null.
                        ProjectSalesPeople ps = new ProjectSalesPeople()
                        {
                            ProjectId = _PrID,
                            ServiceAgreementId = _SAGID == 0 ? (int?)null : _SAGID,
                            ServiceTicketId = _STID == 0 ? (int?)null : _STID,
                            Salesperson = viewSalespeople.GetRowCellValue(row, "Salesperson").ToString(),
                            Division = viewSalespeople.GetRowCellValue(row, "Division").ToString(),
                            SalesCredit = (credit > 1) ? (credit / 100) : credit,
                            SalesCreditType = viewSalespeople.GetRowCellValue(row, "SalesCreditType").ToString(),
                            IxrelinPin = salespersonDropDown.IxrelinPin,
                            GlobalFGKeyCode = salespersonDropDown.GlobalFGKeyCode
                        };

                        db.ProjectSalesPeople.Add(ps);
                    }
                }
                db.SaveChanges();
                // Second pass: each row is matched to its saved record by salesperson name and the
                // parent ID for type, and the row receives that parent ID and its
                // ProjectSalespersonID. Matching is by name, so two rows with the same name both
                // get the first match's key.
                for (int i = 0; i < viewSalespeople.DataRowCount; i++)
                {
                    int row = viewSalespeople.GetRowHandle(i);
                    var sale = viewSalespeople.GetRowCellValue(row, "Salesperson").ToString();
                    object salesperson = null;
                    if (type == "Project")
                    {
                        salesperson = db.ProjectSalesPeople.Where(p => p.Salesperson == sale && p.ProjectId == _PrID).FirstOrDefault();
                        if (salesperson != null)
                        {
                            viewSalespeople.SetRowCellValue(row, "ProjectID", _PrID);
                        }
                    }
                    else if (type == "Service Ticket")
                    {
                        salesperson = db.ProjectSalesPeople.Where(p => p.Salesperson == sale && p.ServiceTicketId == _STID).FirstOrDefault();
                        if (salesperson != null)
                        {
                            viewSalespeople.SetRowCellValue(row, "ServiceTicketID", _STID);
                        }
                    }
                    else if (type == "Service Agreement")
                    {
                        salesperson = db.ProjectSalesPeople.Where(p => p.Salesperson == sale && p.ServiceAgreementId == _SAGID).FirstOrDefault();
                        if (salesperson != null)
                        {
                            viewSalespeople.SetRowCellValue(row, "ServiceAgreementID", _SAGID);
                        }
                    }
                    if (salesperson != null)
                    {
                        viewSalespeople.SetRowCellValue(row, "ProjectSalespersonID", ((ProjectSalesPeople)salesperson).ProjectSalespersonId);
                    }
                    
                }
                // The total is recomputed after the keys are written back.
                GetTotalCredit();
            }
            
        }

        public void AddSalesPersonFromLeadSales(string salesperson)
        {
            // Add the salesperson

            this.dtSalespeople.Rows.Clear();


            using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // The division is the one on the first drop-down item whose text equals the name.
                // First throws InvalidOperationException when no item matches.
                var div = db.DropDownListItems.First(ddli => ddli.DropDownListItemText == salesperson).Division;
                // Every earlier local row has been cleared, so this single salesperson starts at
                // 100% credit.
                AddSalesperson(salesperson, 100, "", div);

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // If no division is known yet but a project is, the project's corporate division is
            // used, and a null division gives 0.
            if (this.cDivID == 0 && this._PrID != 0)
            {
                using (var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    this.cDivID = db.Projects.Find(this._PrID).CorporateDivisionId.GetValueOrDefault();
                }
            }
            // TotalCredit is refreshed before the Add Salesperson window opens; that window
            // receives this control.
            GetTotalCredit();
            AddSalesperson a = new AddSalesperson(this);
            subs.AddDXToolWindow(a, "Add Salesperson", null);
        }

        public void AddSalesperson(string Salesperson, decimal SalesCredit, string SalesCreditType, string Division)
        {
            // Outside new mode, the salesperson is saved at once under the parent that sType
            // picks, and the grid is reloaded from the database. In new mode, only a local row is
            // added.
            if(!isNew)
            {
                
                using (var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var commRepo = new EMCommissionPlanRepository(db);
                    var repo = new EMDropDownValues(db);
                    // The name is trimmed before the look-up within cDivID. The matching entry
                    // supplies the email, pin and key code for the new record.
                    var salespersonDropDown = repo.GetSalesperson(Salesperson.Trim(), this.cDivID); 

                    ProjectSalesPeople ps = new ProjectSalesPeople()
                    {
                        Salesperson = Salesperson.Trim(),
                        Division = Division,
                        SalesCredit = (SalesCredit > 1) ? Convert.ToDouble(SalesCredit / 100) : Convert.ToDouble(SalesCredit),
                        SalesCreditType = SalesCreditType,
                        Email = salespersonDropDown.Email,
                        IxrelinPin = salespersonDropDown.IxrelinPin,
                        GlobalFGKeyCode = salespersonDropDown.GlobalFGKeyCode
                    };

                    if (sType == "Project")
                    {
                        ps.ProjectId = _PrID;
                    }
                    else if (sType == "Service Ticket")
                    {
                        ps.ServiceTicketId = _STID;
                    }
                    else if (sType == "Service Agreement")
                    {
                        ps.ServiceAgreementId = _SAGID;
                    }

                    db.ProjectSalesPeople.Add(ps);
                    db.SaveChanges();

                    // The project window's list gets the same person, and its CreditPercent keeps
                    // the rule that a value above 1 is whole percent, so 50 becomes 0.5.
                    if (sType == "Project" && MainProjWind?.ThisProject != null)
                    {

                        var projSale = new EMProjectSalesperson()
                        {
                            Name = Salesperson.Trim(),
                            Division = Division.Trim(),
                            CreditPercent = SalesCredit > 1 ? SalesCredit / 100 : SalesCredit,
                            Email = salespersonDropDown.Email,
                            IxrelinPin = salespersonDropDown.IxrelinPin,
                            GlobalFGKeyCode = salespersonDropDown.GlobalFGKeyCode
                        };
                        
                        // The first commission plan joined to this name becomes the default plan.
                        // FirstOrDefault gives 0 when there is no plan, and then none is set.
                        int cpID = db.CommissionPlanSalespeopleJoin.Where(x => x.Salesperson.Trim() == projSale.Name.Trim()).Select(x => x.CommissionPlanId).FirstOrDefault();
                        if (cpID != 0)
                            projSale.DefaultCommissionPlan = commRepo.Get(cpID);

                        MainProjWind.ThisProject.ProjectSalespeople.Add(projSale);
                    }
                    
                }

                // The reload brings in the new record's ProjectSalespersonID, so later cell edits
                // and removals can find the record.
                LoadExistingSalespeople();
            }
            else
            {
                // In a new-mode row the credit is always divided by 100, so 50 is stored as 0.5.
                // The ID columns stay 0 until a parent ID setter saves the row.
                DataRow dr = dtSalespeople.NewRow();
                dr[0] = Salesperson;
                dr[1] = Division;
                dr[2] = (SalesCredit / 100);
                dr[3] = SalesCreditType;
                dr[4] = 0;
                dr[5] = 0;
                dtSalespeople.Rows.Add(dr);
            }

            GetTotalCredit();
        }

        /// <summary>
        /// This sums all grid rows in whole percent: a value of 1 or below is multiplied by 100 and a
        /// larger value is taken as is. So 0.25 and 40 give 65. The result is also pushed to the
        /// owning project window when there is one.
        /// </summary>
        public void GetTotalCredit()
        {
            TotalCredit = 0;
            if (viewSalespeople.DataRowCount > 0)
            {
                // Rows are read through the view by visible index, so a row hidden by a filter is
                // not counted.
                for (int i = 0; i < viewSalespeople.DataRowCount; i++)
                {
                    var row = viewSalespeople.GetRowHandle(i);
                    var credit = Convert.ToDecimal(viewSalespeople.GetRowCellValue(row, "SalesCredit"));
                    TotalCredit += (credit <= 1) ? credit * 100 : credit;
                }
            }

            if (MainProjWind?.ThisProject != null)
            {
                MainProjWind.ThisProject.SalesCount = viewSalespeople.RowCount;
                MainProjWind.ThisProject.TotalSalesCredit = TotalCredit;
            }
        }

        private async void viewSalespeople_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skips the nested event raised when a rejected credit is written back.
            if (isRunning) return;
            int salesId = Convert.ToInt32(viewSalespeople.GetRowCellValue(e.RowHandle, "ProjectSalespersonID"));
            // A row with ID 0 has no record yet, so its edit stays local until a parent ID setter
            // saves it.
            if (salesId > 0)
            {
                using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var salesperson = await db.ProjectSalesPeople.FindAsync(salesId);
                    if (salesperson != null)
                    {
                        try
                        {
                            switch (e.Column.FieldName)
                            {
                                case "Salesperson":
                                    salesperson.Salesperson = e.Value.ToString().Trim();
                                    var dropRepo = new EMDropDownValues(db);
                                    // A name change also refreshes the pin and key code from that
                                    // salesperson's drop-down entry in cDivID.
                                    var salespersonDropDown = dropRepo.GetSalesperson(salesperson.Salesperson, this.cDivID);
                                    salesperson.IxrelinPin = salespersonDropDown.IxrelinPin;
                                    salesperson.GlobalFGKeyCode = salespersonDropDown.GlobalFGKeyCode;
                                    break;
                                case "Division":
                                    salesperson.Division = e.Value.ToString();
                                    break;
                                case "SalesCredit":
                                    // Both values are put in whole percent before the limit check:
                                    // 0.3 becomes 30, and 45 stays 45.
                                    decimal oldVal = (Convert.ToDecimal(e.OldValue) > 1) ? Convert.ToDecimal(e.OldValue) : (Convert.ToDecimal(e.OldValue) * 100);
                                    decimal newVal = (Convert.ToDecimal(e.Value) > 1) ? Convert.ToDecimal(e.Value) : (Convert.ToDecimal(e.Value) * 100);

                                    // With TotalCredit at 80 and this row going from 30 to 60, 80
                                    // - 30 + 60 = 110. The edit is rejected, the old value is
                                    // written back as the fraction 0.3, and the record's credit is
                                    // not changed.
                                    if (CheckCreditOver100(oldVal, newVal))
                                    {
                                        isRunning = true;
                                        viewSalespeople.SetRowCellValue(e.RowHandle, e.Column, (oldVal > 1) ? (oldVal / 100) : oldVal);
                                        break;
                                    }

                                    double credit = Convert.ToDouble(e.Value);
                                    // The record stores a fraction: 60 becomes 0.6.
                                    salesperson.SalesCredit = (credit > 1) ? (credit / 100) : credit;

                                    // Recomputing here keeps TotalCredit current for the next
                                    // limit check.
                                    GetTotalCredit();

                                    if (MainProjWind?.ThisProject != null)
                                    {
                                        MainProjWind.ThisProject.SalesCount = viewSalespeople.RowCount;
                                        MainProjWind.ThisProject.TotalSalesCredit = TotalCredit;
                                    }
                                    break;
                                case "SalesCreditType":
                                    salesperson.SalesCreditType = e.Value.ToString();
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }
                        finally
                        {
                            // The flag clears and the save runs in every handled case, so a
                            // rejected credit also ends with SaveChangesAsync, leaving the
                            // record's credit at its old value.
                            isRunning = false;
                            await db.SaveChangesAsync(); 
                        }
                        
                    }
                    
                }
            }
        }

        private void viewSalespeople_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // While the Salesperson cell changes, the previous name is checked for commission rows
            // on this project, with trailing spaces trimmed on both sides. If any exist, an error
            // is shown and the old value is written back.
            if (e.Column.FieldName == "Salesperson")
            {
                using (var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    string sales = Convert.ToString(e.OldValue).TrimEnd();
                    var salesComms = db.ProjectCommissions.Count(pc => pc.ProjectId == this._PrID && pc.Salesperson.TrimEnd() == sales);
                    if (salesComms > 0)
                    {
                        XtraMessageBox.Show(sales + " has commissions scheduled against them. You cannot delete a salesperson once commission has been scheduled." + Environment.NewLine + "If the commission has not yet been paid, you can still delete the scheduled commisson, then return to this window and delete the salesperson", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        viewSalespeople.SetRowCellValue(e.RowHandle, e.Column, e.OldValue);
                    }
                }
            }
        }

        private bool CheckCreditOver100(decimal oldVal, decimal newVal)
        {
            // TotalCredit must still hold the total from before the edit, and both values must be
            // in whole percent. Exactly 100 passes; anything above shows an error and returns
            // true.
            if((TotalCredit - oldVal + newVal) > 100)
            {
                XtraMessageBox.Show("Total assigned Sales Credit would exceed 100%. This is not allowed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            else
            {
                return false;
            }
        }

        private async void btnRemove_Click(object sender, EventArgs e)
        {
            // Removal needs at least one selected row and a Yes answer.
            if (viewSalespeople.SelectedRowsCount > 0 && DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete the selected salesperson(s)", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The context is disposed in the finally block, so it is released even if a step
                // throws.
                EMDataContext db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                try
                {
                    int hasCommission = 0;
                    string sales = null;
                    // Each selected name is checked for commission rows on this project. Names
                    // that have some are joined as "name, " and counted.
                    var rows = viewSalespeople.GetSelectedRows();
                    foreach (var row in rows)
                    {
                        var salesperson = viewSalespeople.GetRowCellValue(row, "Salesperson").ToString();
                        int commissionCount = db.ProjectCommissions.Count(pc => pc.ProjectId == this._PrID && pc.Salesperson.TrimEnd() == salesperson.TrimEnd());
                        if (commissionCount > 0)
                        {
                            sales = sales + salesperson + ", ";
                            hasCommission++;
                        }
                    }

                    // Remove from Salespeople Table as well
                    if (String.IsNullOrEmpty(sales))
                    {
                        var selectedRows = viewSalespeople.GetSelectedRows();
                        // Handles are walked from highest to lowest, so deleting a row does not
                        // shift the handles of the selected rows still waiting.
                        foreach (var selectedRow in selectedRows.OrderByDescending(r => r))
                        {
                            int salesID = Convert.ToInt32(viewSalespeople.GetRowCellValue(selectedRow, "ProjectSalespersonID"));
                            // A row with ID 0 was never saved and is only removed from the grid.
                            if (salesID > 0)
                            {
                                var salesperson = db.ProjectSalesPeople.Find(salesID);
                                if (salesperson != null)
                                {

                                    if (sType == "Project")
                                    {
                                        // In the project window's list, the first entry with the
                                        // same trimmed name is removed as well.
                                        var salesporsonToDelete = MainProjWind?.ThisProject?.ProjectSalespeople?.Where(s => s.Name.Trim() == salesperson.Salesperson.Trim())?.FirstOrDefault();
                                        if (salesporsonToDelete != null) MainProjWind.ThisProject.ProjectSalespeople.Remove(salesporsonToDelete);
                                    }

                                    db.ProjectSalesPeople.Remove(salesperson);
                                    // Each record is deleted and saved on its own before its grid
                                    // row goes.
                                    await db.SaveChangesAsync();

                                }
                            }
                            this.viewSalespeople.DeleteRow(selectedRow);
                            // The total is recomputed after each row, so the project window
                            // follows every deletion.
                            GetTotalCredit();
                        }
                        
                        
                    }
                    else
                    {
                        // The collected names lose their trailing separator before they appear in
                        // the message.
                        sales = sales.TrimEnd(Convert.ToChar(",")).TrimEnd(); //remove extra padding and stray 'commas', 'spaces', etc
                        if (hasCommission > 0)
                        {
                            XtraMessageBox.Show(sales + " have commissions scheduled against them. You cannot delete a salesperson once commission has been scheduled." + Environment.NewLine + "If the commission has not yet been paid, you can still delete the scheduled commisson, then return to this window and delete the salesperson", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                finally
                {
                    db.Dispose();
                }
            }
        }
    }
}
