/*
 * A WinForms user control that lists the bill-of-materials part rows matching whatever is picked
 * in the estimate's main option grid. The constructor hosts a GridTemplate, binds two SqlCommands
 * to separate connections and adapters, and puts both DataTables into one DataSet. It also chooses
 * the parts view from the user's picture setting and reads the division's UseSif flag. The three
 * loaders build a comma-separated ID list from the selected rows, or else the active row or cell,
 * then pass one or two queries to FinalizeSearch. Each loader blanks the other two old*Str fields,
 * so only one of them holds the current filter. ReloadRows refreshes chosen rows of dtBOMitems in
 * place.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class ctlPartListing : UserControl
    {

        //DataTables for this estimate
        private SqlDataAdapter dAdapterOptions = new SqlDataAdapter();
        /// <summary>
        /// Each adapter gets its own SqlCommand and connection, so the BOM query and the sif-option
        /// query do not share a connection.
        /// </summary>
        private SqlDataAdapter dAdapterBOMItems = new SqlDataAdapter();
        private DataTable dtSifOptions = new DataTable("SifOptions");
        private DataTable dtBOMitems = new DataTable("BOM Parts");
        private SqlCommand dComSifOptions = new SqlCommand();
        private SqlCommand dComBOMitems = new SqlCommand();
        /// <summary>
        /// Holds both tables so the grid can be bound to the BOM rows and their sif options
        /// together.
        /// </summary>
        public DataSet prtGridDataSet = new DataSet("BOM with sif Options");
        // Initialize connections
        private SqlConnection dConLoadMainGrid = new SqlConnection(Functions.ADONet);
        private SqlConnection dConLoadMainGrid2 = new SqlConnection(Functions.ADONet);
        public bool runAfterExitEditMode = false;
        //Fix for iTN 90015230
        private Boolean Reserving = false;    

        /// <summary>
        /// Builds the grid and data plumbing, then applies per-user and per-division settings; nEst
        /// must be non-null because the load methods read its option grid.
        /// </summary>
        public ctlPartListing(int cDivID, mirevikBOM nEst)
        {
            InitializeComponent();

            PartsListing = new GridTemplate(null, "", DragRecordType.Part);
            PartsListing.Dock = DockStyle.Fill;
            // Hides the template toolbar's "Adv" tool for this listing.
            PartsListing.TBar.Tools["Adv"].SharedProps.Visible = false;

            pnlPlisting.Controls.Add(PartsListing);
            PartsListing.Show();

            // Binds each command to its own connection and makes it the select command of its
            // adapter, so setting CommandText is enough before a fill.
            this.dComBOMitems.Connection = this.dConLoadMainGrid;
            this.dComSifOptions.Connection = this.dConLoadMainGrid2;
            dAdapterBOMItems.SelectCommand = dComBOMitems;
            dAdapterOptions.SelectCommand = dComSifOptions;
            prtGridDataSet.Tables.Add(this.dtBOMitems);
            prtGridDataSet.Tables.Add(this.dtSifOptions);

            //Fix for iTN 97114884 - A ProjectBOMItemsViewPic was being 
            //pulled and the parts would be corrupted when people typed
            //in their values from within Pictures.
            if (em7User.CurrentUser.ShowBOMPictures)
                BOMPartsView = "ProjectBOMItemsViewPic";
            else
                BOMPartsView = "ProjectBOMItemsViewNoPic";

            // Assigning the property runs its setter, which hooks the grid's edit, key, mouse and
            // delete events to this control; PartsListing must already exist here.
            PartsListingGrid = PartsListing.grid;
            PartsListing.RecordType = DragRecordType.Part;

            // The pMat control is enabled only when a PM path is set and the chosen executable
            // exists there; otherwise it stays disabled.
            if (em7User.CurrentUser.PMPath.Length > 0)
            {
                string exeName;
                // A PMVersion of exactly "5" selects the alternate executable name; any other
                // value uses the default one.
                if (em7User.CurrentUser.PMVersion == "5")
                {
                    exeName = @"\ItemSpecification.v8.exe";
                }
                else
                {
                    exeName = @"\ItemSpecification.exe";
                }

                if (System.IO.File.Exists(em7User.CurrentUser.PMPath + @"\" + exeName))
                {
                    pMat.Enabled = true;
                    // Any exception from setting the watcher path, such as a missing BOMSifs
                    // folder, is swallowed, so pMat stays enabled even then.
                    try
                    {
                        FileSystemWatcher1.Path = Functions.pth + @"\BOMSifs";
                    }
                    catch
                    {
                    }

                    // The timer gets a 2000 ms interval but is not started here.
                    docTimed = new System.Windows.Forms.Timer();
                    docTimed.Interval = 2000;
                }
                else
                {
                    pMat.Enabled = false;
                }
            }
            else
            {
                pMat.Enabled = false;
            }

            NewEst = nEst;
            this.CorpDivID = cDivID;


            oldOptionStr = "";
            oldPhaseStr = "";
            oldBOMStr = "";

            ddlists.LoadVendorDropDown(cboBOMVendor);

            // If no division matches cDivID, UseSif keeps its prior value; if several match, the
            // last one wins.
            foreach (CorporateDivision CD in em7User.CurrentUser.AllCorporateDivisions)
            {
                if (CD.CorporateDivisionID == cDivID)
                {
                    UseSif = CD.UseSif;
                }
            }

            subs.UserControlBackgroundChanger(this);
            subs.ReccursiveColorChangeRemade(this);
            // Makes the grid show data error info at row level only, not per cell.
            PartsListingGrid.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsOnly;

            //This will be set in the LoadGridOptionsRoutine (when you click on an option)
            oldSifQry = "";

            FileSystemWatcher1 = _FileSystemWatcher1;
        }

        /// <summary>
        /// Filters parts by the selected project options. Unlike the phase and BOM loaders, it has
        /// no active-cell fallback, so with no selection and no active row nothing is loaded.
        /// </summary>
        public void LoadGridOptions()
        {
            string optionStr;
            optionStr = "";
            // Selected rows take priority over the active row; rows without a ProjectOptionID
            // column, such as those of other bands, are skipped.
            if (NewEst.newMainOptionGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow selRow in NewEst.newMainOptionGrid.Selected.Rows)
                {
                    if (selRow.IsDataRow)
                    {
                        if (selRow.Band.Columns.Exists("ProjectOptionID"))
                        {
                            optionStr = optionStr + selRow.Cells["ProjectOptionID"].Value.ToString() + ",";
                        }
                    }
                }
            }
            else if (this.NewEst.newMainOptionGrid.ActiveRow != null)
            {
                optionStr = Conversions.ToString(this.NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value);
            }
            // Clearing the phase and BOM strings marks options as the current filter kind.
            oldBOMStr = "";
            oldPhaseStr = "";
            if (!string.IsNullOrEmpty(optionStr))
            {
                // trim off trailing ,
                optionStr = optionStr.TrimEnd(',');

                // After this test oldOptionStr always equals optionStr, whether or not it changed.
                if ((oldOptionStr ?? "") != (optionStr ?? ""))
                {
                    oldOptionStr = optionStr;
                }
                if (UseSif == false)
                {
                    // For selected options 12 and 15, optionStr goes from "12,15," to "12,15" and
                    // the query ends "where ProjectOptionID in (12,15)".
                    oldSTDQry = "Select * from " + BOMPartsView + " where ProjectOptionID in (" + optionStr + ")";
                    FinalizeSearch(oldSTDQry, "");
                }
                else
                {
                    oldSTDQry = "Select * from " + BOMPartsView + " where ProjectOptionID in (" + optionStr + ")";
                    // The subquery picks the BOMItemIDs of the same view rows, so the sif options
                    // loaded match the listed items exactly.
                    oldSifQry = "Select * from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from " + BOMPartsView + " where ProjectOptionID in (" + optionStr + "))";
                    FinalizeSearch(oldSTDQry, oldSifQry);
                }
            }
        }
        /// <summary>
        /// Same pattern as LoadGridOptions, keyed on ProjectPhaseID, with an extra active-cell
        /// fallback.
        /// </summary>
        public void LoadGridPhases()
        {
            string phaseStr;
            phaseStr = "";
            if (NewEst.newMainOptionGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow selRow in NewEst.newMainOptionGrid.Selected.Rows)
                {
                    if (selRow.IsDataRow)
                    {
                        if (selRow.Band.Columns.Exists("ProjectPhaseID"))
                        {
                            phaseStr = phaseStr + selRow.Cells["ProjectPhaseID"].Value.ToString() + ",";
                        }
                    }
                }
            }
            else if (this.NewEst.newMainOptionGrid.ActiveRow != null)
            {
                phaseStr = this.NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectPhaseID"].Value.ToString();
            }
            else if (this.NewEst.newMainOptionGrid.ActiveCell != null)
            {
                phaseStr = this.NewEst.newMainOptionGrid.ActiveCell.Row.Cells["ProjectPhaseID"].Value.ToString();
            }
            oldBOMStr = "";
            oldOptionStr = "";
            // Compare with "" is greater than zero for any non-empty string, so this is the same
            // test as the IsNullOrEmpty checks in the other loaders.
            if (string.Compare(phaseStr, "", false) > 0)
            {
                // trim off trailing ,
                phaseStr = phaseStr.TrimEnd(',');
                if ((oldPhaseStr ?? "") != (phaseStr ?? ""))
                {
                    oldPhaseStr = phaseStr;
                }
                if (UseSif == false)
                {
                    oldSTDQry = "Select * from " + BOMPartsView + " where ProjectPhaseID in (" + phaseStr + ")";

                    // Only this non-sif phase path sets the command text and empties both tables
                    // before FinalizeSearch; the other paths leave the tables as they are.
                    dComBOMitems.CommandText = oldSTDQry;
                    if (dtSifOptions.Rows.Count > 0)
                        dtSifOptions.Rows.Clear();
                    if (dtBOMitems.Rows.Count > 0)
                        dtBOMitems.Rows.Clear(); 
                    FinalizeSearch(oldSTDQry, "");
                }
                else
                {
                    oldSTDQry = "Select * from " + BOMPartsView + " where ProjectPhaseID in (" + phaseStr + ")";
                    oldSifQry = "Select * from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from " + BOMPartsView + " where ProjectPhaseID in (" + phaseStr + "))";
                    FinalizeSearch(oldSTDQry, oldSifQry);
                }
            }
        }
        /// <summary>
        /// Refreshes, from the database, the rows that are the newly highlighted BOM item or that
        /// carry a FreightPartID or AutoPartID. The IsUpdating guard makes a call made during
        /// another update do nothing.
        /// </summary>
        public void ReloadRows()
        {
            if (PartsListingGrid.IsUpdating == false)
            {
                // BeginUpdate suspends grid painting while rows change; the outer finally always
                // runs EndUpdate, even if the query throws.
                PartsListingGrid.BeginUpdate();
                try
                {
                // Maps BOMItemID to its DataRow so reader rows can be matched back; Add throws if
                // two table rows share a BOMItemID.
                Hashtable ht = new Hashtable();
                DataRow Row;
                string BOMItemIds = null;

                foreach (DataRow Row_loopVariable in dtBOMitems.Rows)
                {
                    Row = Row_loopVariable;
                    // Deleted rows are skipped because reading their fields throws.
                    if (Row.RowState != DataRowState.Deleted == true)
                    {
                        if (((NewEst.highlightNewBOMItemID > 0) && (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row["BOMItemID"], NewEst.highlightNewBOMItemID, false)))))
                        {
                            ht.Add(Row["BOMItemID"], Row);

                            // BOMItemIds starts null, and Compare(null, "") is negative, so the
                            // first ID gets no leading comma; items 7 and 9 yield "7,9".
                            if (string.Compare(BOMItemIds, "", false) > 0)
                            {
                                BOMItemIds = BOMItemIds + ",";
                            }
                            BOMItemIds = BOMItemIds + Row["BOMItemID"].ToString();
                        }
                        else if (!object.ReferenceEquals(Row["FreightPartID"], DBNull.Value) | !object.ReferenceEquals(Row["AutoPartID"], DBNull.Value))
                        {
                            ht.Add(Row["BOMItemID"], Row);

                            if (string.Compare(BOMItemIds, "", false) > 0)
                            {
                                BOMItemIds = BOMItemIds + ",";
                            }
                            BOMItemIds = BOMItemIds + Row["BOMItemID"].ToString();
                        }
                    }
                }

                // With no qualifying rows no query is sent.
                if (string.Compare(BOMItemIds, "", false) > 0)
                {
                    SqlConnection dConLoadBOMItems = new SqlConnection(Functions.ADONet);
                    SqlCommand dComBOMItems = new SqlCommand("", dConLoadBOMItems);
                    SqlDataReader Rdr = null;
                    string CommandTxt = "";
                    // GST users read from the CAN reload view; both views are filtered by the same
                    // ID list.
                    if (em7User.CurrentUser.UseGST)
                    {
                        CommandTxt = "Select * from ReloadBOMItemRowCAN where BOMItemID in (" + BOMItemIds + ")";
                    }
                    else
                    {
                        CommandTxt = "Select * from ReloadBOMItemRow where BOMItemID in (" + BOMItemIds + ")";
                    }
                    dComBOMItems.CommandText = CommandTxt;
                    try
                    {
                    dConLoadBOMItems.Open();
                    Rdr = dComBOMItems.ExecuteReader();
                    while (Rdr.Read())
                    {
                        // The reader's first column is used as the key, so it must be BOMItemID
                        // with the same type as the table's value; reader rows with no match are
                        // ignored.
                        Row = (DataRow)ht[Rdr[0]];
                        if (!(Row == null))
                        {
                            short idx;
                            var loopTo = (short)(Rdr.FieldCount - 1);
                            // Copies every reader column whose name exists in the table; other
                            // columns are dropped and table columns absent from the reader keep
                            // their values.
                            for (idx = 0; idx <= loopTo; idx++)
                            {
                                if (Row.Table.Columns.Contains(Rdr.GetName(idx)))
                                {
                                    Row[Rdr.GetName(idx)] = Rdr[idx];
                                }
                            }
                        }
                    }
                    }
                    finally
                    {
                        // The reader and connection are closed even when reading fails; the
                        // exception still propagates after EndUpdate runs.
                        if (Rdr != null)
                            Rdr.Close();
                        dConLoadBOMItems.Close();
                    }
                }
                }
                finally
                {
                    PartsListingGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Same selection pattern as the other loaders, keyed on ProjectBOMID, and it also toggles
        /// the add-parts UI by edit permission.
        /// </summary>
        public void LoadGridBOMs()
        {
            string bomStr ="";

            if (NewEst.newMainOptionGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow selRow in NewEst.newMainOptionGrid.Selected.Rows)
                {
                    if (selRow.IsDataRow)
                    {

                        if (selRow.Band.Columns.Exists("ProjectBOMId"))
                        {
                            bomStr = bomStr + selRow.Cells["ProjectBOMID"].Value.ToString() + ",";
                        }
                    }
                }

            }
            else if (this.NewEst.newMainOptionGrid.ActiveRow != null)
            {
                bomStr = Conversions.ToString(this.NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectBOMID"].Value);
            }
            else if (this.NewEst.newMainOptionGrid.ActiveCell != null)
            {
                bomStr = Conversions.ToString(this.NewEst.newMainOptionGrid.ActiveCell.Row.Cells["ProjectBOMID"].Value);
            }

            // Without edit rights, Panel1 is hidden and the add-parts group shows only in layout
            // customization.
            if (Functions.CanEditBOM == false)
            {
                Panel1.Visible = false;
                lcGroupAddParts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }
            else if (Functions.CanEditBOM == true)
            {
                Panel1.Visible = true;
                lcGroupAddParts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // The last search field and source are restored only when the combo boxes have no
                // selection, so a choice made in this session is kept.
                if (Functions.CanEditBOM && cboCriteriaField.SelectedIndex == -1)
                {
                    cboCriteriaField.SelectedIndex = System.Convert.ToInt32(Functions.LastSearchBy);
                }
                if (Functions.CanEditBOM && cboFindFrom.SelectedIndex == -1)
                {
                    cboFindFrom.SelectedIndex = System.Convert.ToInt32(Functions.LastSearchFrom);
                }

                if (Functions.CanEditBOM)
                {
                    txtSearchParts.Focus();
                }
            }

            oldOptionStr = "";
            oldPhaseStr = "";
            // With an empty bomStr, only the UI toggling above and the cleared option and phase
            // strings take effect.
            if (!string.IsNullOrEmpty(bomStr))
            {

                // trim off trailing ,
                bomStr = bomStr.TrimEnd(',');

                if ((oldBOMStr ?? "") != (bomStr ?? ""))
                {
                    oldBOMStr = bomStr;
                }

                if (UseSif == false)
                {
                    oldSTDQry = "Select * from " + BOMPartsView + " where ProjectBOMID in (" + bomStr + ")";
                    FinalizeSearch(oldSTDQry, "");

                }
                else
                {
                    oldSTDQry = "Select * from " + BOMPartsView + " where ProjectBOMID in (" + bomStr + ")";
                    oldSifQry = "Select * from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from " + BOMPartsView + " where ProjectBOMID in (" + bomStr + "))";
                    FinalizeSearch(oldSTDQry, oldSifQry);

                }

            }
        }

        /// <summary>
        /// Both accessors lock on the instance through MethodImplOptions.Synchronized; the setter
        /// only stores the watcher and attaches no handlers.
        /// </summary>
        public virtual System.IO.FileSystemWatcher FileSystemWatcher1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _FileSystemWatcher1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FileSystemWatcher1 = value;
            }
        }

        /// <summary>
        /// Synchronized like FileSystemWatcher1, but the setter also moves the event wiring to the
        /// new grid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PartsListingGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PartsListingGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching the seven handlers from the old grid first stops it calling into this
                // control, and setting the same grid twice does not double-subscribe.
                if (_PartsListingGrid != null)
                {
                    _PartsListingGrid.AfterExitEditMode -= PartsListingGrid_AfterExitEditMode;
                    _PartsListingGrid.KeyDown -= PartsListingGrid_KeyDown;
                    _PartsListingGrid.MouseDown -= PartsListingGrid_MouseDown;
                    _PartsListingGrid.BeforeExitEditMode -= PartsListingGrid_BeforeExitEditMode;
                    _PartsListingGrid.BeforeCellUpdate -= PartsListingGrid_BeforeCellUpdate;
                    _PartsListingGrid.AfterRowsDeleted -= PartsListingGrid_AfterRowsDeleted;
                    _PartsListingGrid.AfterEnterEditMode -= PartsListingGrid_AfterEnterEditMode;
                }

                _PartsListingGrid = value;
                // A null value leaves the control with no grid and no handlers attached.
                if (_PartsListingGrid != null)
                {
                    _PartsListingGrid.AfterExitEditMode += PartsListingGrid_AfterExitEditMode;
                    _PartsListingGrid.KeyDown += PartsListingGrid_KeyDown;
                    _PartsListingGrid.MouseDown += PartsListingGrid_MouseDown;
                    _PartsListingGrid.BeforeExitEditMode += PartsListingGrid_BeforeExitEditMode;
                    _PartsListingGrid.BeforeCellUpdate += PartsListingGrid_BeforeCellUpdate;
                    _PartsListingGrid.AfterRowsDeleted += PartsListingGrid_AfterRowsDeleted;
                    _PartsListingGrid.AfterEnterEditMode += PartsListingGrid_AfterEnterEditMode;
                }
            }
        }
    }
}
