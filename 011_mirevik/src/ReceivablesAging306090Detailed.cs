/*
 * Shows one editable grid of open receivables, with each balance placed in an aging bucket by due
 * date. The constructor loads the user's granted corporate divisions into a checked combo and into
 * corpDivIDS, puts a GridTemplate into the panel, and calls ProcessQuery. ProcessQuery reads three
 * database views (projects, service agreements and service tickets) into one "Invoices" table,
 * limited to those divisions and to balances over 0.01. It attaches phone messages as a child band
 * and binds the grid. Edits to three columns are written back at once by
 * CollectionsGrid_AfterCellUpdate. Ribbon buttons act on the selected rows by their "Invoice
 * Type", and changing the division checkboxes rebuilds corpDivIDS and runs the query again.
 */
namespace mirevik
{
    using DevExpress.Utils;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System.Collections;
    using FormsControl = System.Windows.Forms.Control;
    using FormsFont = System.Drawing.Font;

    public partial class ReceivablesAging306090Detailed : DevExpress.XtraEditors.XtraUserControl 
    {
        /// <summary>
        /// Set to the time the control is constructed.
        /// </summary>
        private DateTime currentDate;
        private Hashtable nonPayReason;
        private int currentProjectPaymentID;
        private int currentProjectID;
        private DataSet ds;
        /// <summary>
        /// Division IDs that ProcessQuery filters on. The constructor fills it with every granted
        /// division, and CorpDivCombo_EditValueChanged rebuilds it from the checked items. When the
        /// list is empty, ProcessQuery drops the division filter and loads all rows over the
        /// balance threshold.
        /// </summary>
        private List<int> corpDivIDS = new List<int>();

        public ReceivablesAging306090Detailed()
        {
            Dock = DockStyle.None;
            // The wait cursor covers InitializeComponent and the first database load, and is reset
            // to the default only after ProcessQuery returns.
            Cursor = Cursors.WaitCursor;
            currentDate = DateTime.Now;
            // InitializeComponent must run first, because the loop below adds items to
            // CorpDivCombo and the panel it fills is created there.
            InitializeComponent();
            // The wrapper control and its inner grid both fill their parent, so the grid takes the
            // whole panel below the ribbon.
            CollectionsCTL = new GridTemplate(null, "", DragRecordType.None)
            {
                Dock = DockStyle.Fill,
                grid = { Dock = DockStyle.Fill }
            };
            // Assigning through the CollectionsGrid property runs its setter, which attaches the
            // AfterCellUpdate and MouseDown handlers. Without this assignment, cell edits would
            // not be written to the database and drag record types would not be set.
            CollectionsGrid = CollectionsCTL.grid;
            CollectionsCTL.AG = true;

            // Every granted division is added both to corpDivIDS and to the combo as a checked
            // item, so the first load covers all granted divisions and matches what the combo
            // shows.
            foreach (CorporateDivision corpDiv in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                corpDivIDS.Add(corpDiv.CorporateDivisionID);
                CorpDivCombo.Items.Add(corpDiv.Name, CheckState.Checked);
            }
            cboCorporateDivision.EditWidth = 150;

            // The panel's client area is emptied before the grid control is added, so the grid is
            // the only thing hosted there.
            _pnlCollectionsGrid.ClientArea.Controls.Clear();
            _pnlCollectionsGrid.ClientArea.Controls.Add(CollectionsCTL);
            // Non-payment reasons are loaded only when exactly one division applies, because
            // LoadDropDownInfra takes a single division ID. With several divisions, the editor
            // keeps whatever items it already has.
            if (corpDivIDS.Count == 1)
            {
                // The field is copied to a local, passed by ref, and written back, so any editor
                // that LoadDropDownInfra puts in the ref slot ends up in _cboNonPayment.
                var nonPaymentEditor = _cboNonPayment;
                subs.LoadDropDownInfra(corpDivIDS[0], ref nonPaymentEditor, "Invoice Non Payment Reason");
                _cboNonPayment = nonPaymentEditor;
            }
            // ProcessQuery runs last because it binds the grid and sets up its columns, which
            // needs CollectionsGrid to be assigned already.
            ProcessQuery();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a fresh DataTable and DataSet on each call and rebinds the grid to them, so a
        /// refresh replaces every row. Values edited in the grid survive only because
        /// AfterCellUpdate has already saved them to the database.
        /// </summary>
        public void ProcessQuery()
        {
            // Collects every loaded ProjectPaymentID as comma-terminated text, such as "41,57,".
            // The phone message query uses it after all three readers finish.
            string ids = null;

            // The table name "Invoices" becomes the band key used by SetDataBinding, by the column
            // setup at the end, and by CollectionsGrid_MouseDown.
            DataTable ct = new DataTable("Invoices");
            DataSet ds = new DataSet("CollectMe");
            // ProjectPaymentID is the key for every write in AfterCellUpdate and the parent column
            // of the PhoneMessages relation.
            ct.Columns.Add("ProjectPaymentID", typeof(int));
            // "Invoice Type" holds the text that every ribbon handler and the MouseDown handler
            // switch on: "Project", "ServiceTicket" or "ServiceAgreement".
            ct.Columns.Add("Invoice Type", typeof(string));
            ct.Columns.Add("Invoice #", typeof(string));
            ct.Columns.Add("ParentID", typeof(int));
            ct.Columns.Add("CompanyID", typeof(int));
            ct.Columns.Add("Customer", typeof(string));
            ct.Columns.Add("CompanyType", typeof(string));
            ct.Columns.Add("Contact", typeof(string));
            ct.Columns.Add("MainPhone", typeof(string));
            ct.Columns.Add("InvoiceDate", typeof(DateTime));
            ct.Columns.Add("DueBy", typeof(DateTime));
            ct.Columns["DueBy"].AllowDBNull = true;
            ct.Columns.Add("NonPaymentReason", typeof(string));
            ct.Columns.Add("ExpectedPayDate", typeof(DateTime));
            ct.Columns["ExpectedPayDate"].AllowDBNull = true;
            ct.Columns.Add("LastCallDate", typeof(DateTime));
            ct.Columns["LastCallDate"].AllowDBNull = true;
            ct.Columns.Add("Total", typeof(decimal));
            ct.Columns.Add("Deposit", typeof(decimal));
            ct.Columns.Add("Paid", typeof(decimal));
            ct.Columns.Add("Balance", typeof(decimal));
            // FinalInvoice is typed short, so the reader's value is converted to a 16-bit integer
            // when it is assigned.
            ct.Columns.Add("FinalInvoice", typeof(short));
            ct.Columns.Add("Salesperson", typeof(string));
            ct.Columns.Add("Division", typeof(string));
            ct.Columns.Add("CorporateDivisionID", typeof(int));
            ct.Columns.Add("Salespeople", typeof(string));
            ct.Columns.Add("Note", typeof(string));
            ct.Columns.Add("Current", typeof(decimal));
            // The bucket columns default to 0 so that each row with a due date fills exactly one
            // of the five buckets with its balance and leaves the others at zero. For example, a
            // balance of 250.00 in the 31-60 range gives Current 0, Thirty 0, Sixty 250.00,
            // Ninety 0, OverNinety 0.
            ct.Columns["Current"].DefaultValue = 0;
            ct.Columns.Add("Thirty", typeof(decimal));
            ct.Columns["Thirty"].DefaultValue = 0;
            ct.Columns.Add("Sixty", typeof(decimal));
            ct.Columns["Sixty"].DefaultValue = 0;
            ct.Columns.Add("Ninety", typeof(decimal));
            ct.Columns["Ninety"].DefaultValue = 0;
            ct.Columns.Add("OverNinety", typeof(decimal));
            ct.Columns["OverNinety"].DefaultValue = 0;
            // CustomerPO, EndUser and OrderType default to an empty string. Rows that never assign
            // them, such as service rows for OrderType, show blank text instead of null.
            ct.Columns.Add("CustomerPO", typeof(string));
            ct.Columns["CustomerPO"].DefaultValue = string.Empty;
            ct.Columns.Add("EndUser", typeof(string));
            ct.Columns["EndUser"].DefaultValue = string.Empty;
            ct.Columns.Add("OrderType", typeof(string));
            ct.Columns["OrderType"].DefaultValue = string.Empty;
            // ExpectedCompleteDate allows nulls, and only the project loop assigns it, so service
            // rows leave it empty.
            ct.Columns.Add("ExpectedCompleteDate", typeof(DateTime));
            ct.Columns["ExpectedCompleteDate"].DefaultValue = null;
            ct.Columns["ExpectedCompleteDate"].AllowDBNull = true;
            ct.Rows.Clear();

            // One connection serves all three readers in turn. Each reader is closed before the
            // next ExecuteReader, because a SqlConnection can have only one open reader unless
            // multiple active result sets are enabled.
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();


            // With division IDs 3 and 7, divIDs is "3,7" and the filter reads "corporatedivisionid
            // IN (3,7)". Only balances above 0.01 are loaded, so a balance of exactly 0.01 is left
            // out.
            if (corpDivIDS.Count > 0)
            {
                var divIDs = string.Join(",", corpDivIDS);
				cmd.CommandText = "Select * from ProjectCAgingDetailedV7 where corporatedivisionid IN (" + divIDs + ") and balance > .01";
            }
            else
            {
				cmd.CommandText = "Select * from ProjectCAgingDetailedV7 where balance > .01";
            }

            SqlDataReader dr;
            dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // Project rows are the only ones that copy Deposits, Salespeople, OrderType and
                // ExpectedComplete from the reader.
                var cNewRow = ct.NewRow();
                cNewRow["ProjectPaymentID"] = dr["ProjectPaymentID"];
                cNewRow["Invoice Type"] = dr["InvoiceType"];
                cNewRow["Invoice #"] = dr["InvoiceNumber"];
                cNewRow["ParentID"] = dr["ParentID"];
                cNewRow["CompanyID"] = dr["CompanyID"];
                // RTrim removes trailing spaces from the text before it is stored, so padded
                // values display without them.
                cNewRow["Customer"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CompanyName"]));
                cNewRow["CompanyType"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CompanyType"]));
                cNewRow["Contact"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Contact"], "")));
                cNewRow["MainPhone"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["MainPhone"], "")));
                cNewRow["InvoiceDate"] = dr["InvoiceDate"];
                cNewRow["DueBy"] = dr["DueBy"];
                cNewRow["NonPaymentReason"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["NonPaymentReason"], "")));
                // ExpectedPayDate and LastCallDate are copied only when the reader has a value;
                // otherwise the cell stays null, which these columns allow.
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["ExpectedPayDate"]))
                {
                    cNewRow["ExpectedPayDate"] = dr["ExpectedPayDate"];
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["LastCallDate"]))
                {
                    cNewRow["LastCallDate"] = dr["LastCallDate"];
                }
                cNewRow["Total"] = dr["Total"];
                cNewRow["Note"] = dr["Note"];
                // The reader column is "Deposits" but the table column is "Deposit".
                cNewRow["Deposit"] = dr["Deposits"];
                cNewRow["Paid"] = dr["Paid"];
                cNewRow["Balance"] = dr["Balance"];
                cNewRow["FinalInvoice"] = dr["FinalInvoice"];
                cNewRow["Salesperson"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["Salesperson"]));
                cNewRow["Division"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CorporateDivisionName"]));
                cNewRow["CorporateDivisionID"] = dr["CorporateDivisionID"];
                cNewRow["Salespeople"] = dr["Salespeople"];
                // Buckets are chosen from DueBy, not InvoiceDate. The DueBy column allows nulls,
                // so a row with no due date matches no case and leaves every bucket at zero.
                switch (dr["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(dr["DueBy"])))
                {
                    case subs.DueType.Current:
                        cNewRow["Current"] = dr["Balance"];
                        break;

                    case subs.DueType.ZeroToThirty:
                        cNewRow["Thirty"] = dr["Balance"];
                        break;

                    case subs.DueType.ThiryOneToSixty:
                        cNewRow["Sixty"] = dr["Balance"];
                        break;

                    case subs.DueType.SixtyOneToNinety:
                        cNewRow["Ninety"] = dr["Balance"];
                        break;

                    case subs.DueType.OverNinety:
                        cNewRow["OverNinety"] = dr["Balance"];
                        break;
                }
                // A null CustomerPO is stored as an empty string, so the cell holds text rather
                // than DBNull, matching the column default.
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["CustomerPO"]))
                {
                    cNewRow["CustomerPO"] = dr["CustomerPO"];
                }
                else
                {
                    cNewRow["CustomerPO"] = "";
                }
                cNewRow["EndUser"] = dr["EndUser"];
                cNewRow["OrderType"] = dr["OrderType"];
                // This value is what AfterCellUpdate later writes to ProjectOrderEntry when a
                // project row's ExpectedCompleteDate is edited.
                cNewRow["ExpectedCompleteDate"] = dr["ExpectedComplete"];
                ct.Rows.Add(cNewRow);
				// Appends the row's ID followed by a comma. For example, ids goes from null to
				// "41," and then to "41,57,".
				ids = Conversions.ToString(ids + Operators.ConcatenateObject(dr["ProjectPaymentID"], ",").ToString());
            }
            // The reader must be closed before the same command and connection run the next query.
            dr.Close();

            // Service agreement rows use the same division and balance filter as the project
            // query.
            if (corpDivIDS.Count > 0)
            {
                var divIDs = string.Join(",", corpDivIDS);
                cmd.CommandText = "Select * from ServiceAgreementCAgingDetailedV7 where corporatedivisionid IN (" + divIDs + ") and balance > .01";
            }
            else
            {
                cmd.CommandText = "Select * from ServiceAgreementCAgingDetailedV7 where balance > .01";
            }

            dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // Service agreement rows follow the project mapping, with these differences:
                // Deposit is 0, Salesperson and Salespeople are empty, and OrderType and
                // ExpectedCompleteDate keep their column defaults.
                var cNewRow = ct.NewRow();
                cNewRow["ProjectPaymentID"] = dr["ProjectPaymentID"];
                cNewRow["Invoice Type"] = dr["InvoiceType"];
                cNewRow["Invoice #"] = dr["InvoiceNumber"];
                cNewRow["ParentID"] = dr["ParentID"];
                cNewRow["CompanyID"] = dr["CompanyID"];
                cNewRow["Note"] = dr["Note"];
                cNewRow["Customer"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CompanyName"]));
                cNewRow["CompanyType"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CompanyType"]));
                cNewRow["Contact"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Contact"], "")));
                cNewRow["MainPhone"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["MainPhone"], "")));
                cNewRow["InvoiceDate"] = dr["InvoiceDate"];
                cNewRow["DueBy"] = dr["DueBy"];
                cNewRow["NonPaymentReason"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["NonPaymentReason"], "")));
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["ExpectedPayDate"]))
                {
                    cNewRow["ExpectedPayDate"] = dr["ExpectedPayDate"];
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["LastCallDate"]))
                {
                    cNewRow["LastCallDate"] = dr["LastCallDate"];
                }
                
                cNewRow["Total"] = dr["Total"];
                cNewRow["Paid"] = dr["Paid"];
                cNewRow["Balance"] = dr["Balance"];
                // Deposit is set to 0 instead of being read from the reader, so the column holds a
                // number for every row.
                cNewRow["Deposit"] = 0;
                cNewRow["FinalInvoice"] = dr["FinalInvoice"];
                cNewRow["Salesperson"] = "";
                cNewRow["Division"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CorporateDivisionName"]));
                cNewRow["CorporateDivisionID"] = dr["CorporateDivisionID"];
                cNewRow["Salespeople"] = "";
                // The buckets are chosen from DueBy in the same way as in the project loop.
                switch (dr["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(dr["DueBy"])))
                {
                    case subs.DueType.Current:
                        cNewRow["Current"] = dr["Balance"];
                        break;

                    case subs.DueType.ZeroToThirty:
                        cNewRow["Thirty"] = dr["Balance"];
                        break;

                    case subs.DueType.ThiryOneToSixty:
                        cNewRow["Sixty"] = dr["Balance"];
                        break;

                    case subs.DueType.SixtyOneToNinety:
                        cNewRow["Ninety"] = dr["Balance"];
                        break;

                    case subs.DueType.OverNinety:
                        cNewRow["OverNinety"] = dr["Balance"];
                        break;
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["CustomerPO"]))
                {
                    cNewRow["CustomerPO"] = dr["CustomerPO"];
                }
                else
                {
                    cNewRow["CustomerPO"] = "";
                }
                cNewRow["EndUser"] = dr["EndUser"];
                ct.Rows.Add(cNewRow);
                // Service agreement IDs go into the same list, so their phone messages are loaded
                // too.
                ids = Conversions.ToString(ids + Operators.ConcatenateObject(dr["ProjectPaymentID"], ",").ToString());
            }
            dr.Close();

            // Service ticket rows use the same division and balance filter.
            if (corpDivIDS.Count > 0)
            {
                var divIDs = string.Join(",", corpDivIDS);
                cmd.CommandText = "Select * from ServiceTicketCAgingDetailedV7 where corporatedivisionid IN (" + divIDs + ") and balance > .01";
            }
            else
            {
                cmd.CommandText = "Select * from ServiceTicketCAgingDetailedV7 where balance > .01";
            }

            dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // Service ticket rows take Salesperson from the reader, set Deposit to 0 and
                // Salespeople to empty, and leave OrderType and ExpectedCompleteDate at their
                // defaults.
                var cNewRow = ct.NewRow();
                cNewRow["ProjectPaymentID"] = dr["ProjectPaymentID"];
                cNewRow["Invoice Type"] = dr["InvoiceType"];
                cNewRow["Invoice #"] = dr["InvoiceNumber"];
                cNewRow["ParentID"] = dr["ParentID"];
                cNewRow["CompanyID"] = dr["CompanyID"];
                cNewRow["Note"] = dr["Note"];
                cNewRow["Customer"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CompanyName"]));
                cNewRow["CompanyType"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CompanyType"]));
                cNewRow["Contact"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Contact"], "")));
                cNewRow["MainPhone"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["MainPhone"], "")));
                cNewRow["InvoiceDate"] = dr["InvoiceDate"];
                cNewRow["DueBy"] = dr["DueBy"];
                cNewRow["NonPaymentReason"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["NonPaymentReason"], "")));
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["ExpectedPayDate"]))
                {
                    cNewRow["ExpectedPayDate"] = dr["ExpectedPayDate"];
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["LastCallDate"]))
                {
                    cNewRow["LastCallDate"] = dr["LastCallDate"];
                }
                cNewRow["Total"] = dr["Total"];
                cNewRow["Deposit"] = 0;
                cNewRow["Paid"] = dr["Paid"];
                cNewRow["Balance"] = dr["Balance"];
                cNewRow["FinalInvoice"] = dr["FinalInvoice"];
                // Unlike the project loop, Salesperson is first concatenated with an empty string
                // before it is trimmed.
                cNewRow["Salesperson"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Salesperson"], "")));
                cNewRow["Division"] = Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr["CorporateDivisionName"]));
                cNewRow["CorporateDivisionID"] = dr["CorporateDivisionID"];
                cNewRow["Salespeople"] = "";
                // The buckets are chosen from DueBy in the same way as in the other two loops.
                switch (dr["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(dr["DueBy"])))
                {
                    case subs.DueType.Current:
                        cNewRow["Current"] = dr["Balance"];
                        break;

                    case subs.DueType.ZeroToThirty:
                        cNewRow["Thirty"] = dr["Balance"];
                        break;

                    case subs.DueType.ThiryOneToSixty:
                        cNewRow["Sixty"] = dr["Balance"];
                        break;

                    case subs.DueType.SixtyOneToNinety:
                        cNewRow["Ninety"] = dr["Balance"];
                        break;

                    case subs.DueType.OverNinety:
                        cNewRow["OverNinety"] = dr["Balance"];
                        break;
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dr["CustomerPO"]))
                {
                    cNewRow["CustomerPO"] = dr["CustomerPO"];
                }
                else
                {
                    cNewRow["CustomerPO"] = "";
                }
                cNewRow["EndUser"] = dr["EndUser"];
                ct.Rows.Add(cNewRow);
                ids = Conversions.ToString(ids + Operators.ConcatenateObject(dr["ProjectPaymentID"], ",").ToString());
            }
            dr.Close();
            // The connection is closed here. The SqlDataAdapter below opens it again for Fill and
            // closes it afterwards, since Fill does that itself for a closed connection.
            cn.Close();

            // The table has to be in the DataSet before a relation can be added to it.
            ds.Tables.Add(ct);

            // The trailing comma is removed only when at least one ID was collected, so "41,57,"
            // becomes "41,57".
            if (Operators.CompareString(ids, "", false) > 0)
            {
                ids = ids.TrimEnd(new char[] { ',' });
            }
            // The phone message query and relation are built only when there are invoice IDs,
            // because an empty "IN ()" list is not valid SQL. With no rows, the grid binds to
            // "Invoices" alone.
            if (Operators.CompareString(ids, "", false) > 0)
            {
                // Messages for the loaded invoices are fetched newest first, so each invoice's
                // child rows are ordered by their created value, latest at the top.
                SqlDataAdapter da = new SqlDataAdapter("Select * from PhoneMessageView2 where ProjectPaymentID in (" + ids + ") order by created desc", cn);
                DataTable pm = new DataTable("PhoneMessages");
                da.Fill(pm);
                ds.Tables.Add(pm);
                // The relation nests messages under each invoice as a child band named
                // "PhoneMessages", which MouseDown checks. Because constraints are created, parent
                // ProjectPaymentID values must be unique across all three sources, and each
                // message must match a loaded invoice, or adding the relation throws.
                ds.Relations.Add("PhoneMessages", ct.Columns["ProjectPaymentID"], pm.Columns["ProjectPaymentID"], true);
            }

            // Binding to the "Invoices" member makes that table the root band. The column settings
            // below can only be applied once the grid is bound, because Bands["Invoices"] and its
            // columns exist only after binding.
            CollectionsGrid.SetDataBinding(ds, "Invoices");
            CollectionsCTL.GridName = "New Collections Window v7";
            // NonPaymentReason edits through the cboNonPayment dropdown. Together with
            // ExpectedPayDate and ExpectedCompleteDate, it is one of the three editable columns
            // whose changes AfterCellUpdate saves.
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["NonPaymentReason"].EditorComponent = cboNonPayment;
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["NonPaymentReason"].CellActivation = Activation.AllowEdit;
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["NonPaymentReason"].CellClickAction = CellClickAction.EditAndSelectText;
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["ExpectedPayDate"].CellActivation = Activation.AllowEdit;
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["ExpectedPayDate"].CellClickAction = CellClickAction.Edit;
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["ExpectedCompleteDate"].CellActivation = Activation.AllowEdit;
            CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["ExpectedCompleteDate"].CellClickAction = CellClickAction.Edit;
            CollectionsCTL.isAgingWindow = true;
        }

        /// <summary>
        /// Saves one edited cell straight to the database, keyed on the row's ProjectPaymentID, and
        /// hands the command to subs.PerformUpdateQry. Edits to any other column change only the
        /// grid.
        /// </summary>
        private void CollectionsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlCommand updateCommand = new SqlCommand();
            // Non-payment reasons are stored as the cell's text in ProjectPayments, for every
            // invoice type.
            if (e.Cell.Column.Key == "NonPaymentReason")
            {
                updateCommand.CommandText = "UPDATE ProjectPayments SET NonPaymentReason = @NonPaymentReason WHERE ProjectPaymentID = @ProjectPaymentID";
                updateCommand.Parameters.AddWithValue("@NonPaymentReason", e.Cell.Value.ToString());
                updateCommand.Parameters.AddWithValue("@ProjectPaymentID", e.Cell.Row.Cells["ProjectPaymentID"].Value);
                subs.PerformUpdateQry(updateCommand);
            }
            else if (Operators.CompareString(e.Cell.Column.Key, "ExpectedPayDate", false) == 0)
            {
                // A cleared date cell holds DBNull, so the SQL sets ExpectedPayDate to Null
                // directly instead of binding a date parameter.
                if (!Microsoft.VisualBasic.Information.IsDBNull(e.Cell.Value))
                {
                    updateCommand.CommandText = "UPDATE ProjectPayments SET ExpectedPayDate = @ExpectedPayDate WHERE ProjectPaymentID = @ProjectPaymentID";
                    updateCommand.Parameters.AddWithValue("@ExpectedPayDate", e.Cell.Value);
                }
                else
                {
                    updateCommand.CommandText = "UPDATE ProjectPayments SET ExpectedPayDate = Null WHERE ProjectPaymentID = @ProjectPaymentID";
                }
                updateCommand.Parameters.AddWithValue("@ProjectPaymentID", e.Cell.Row.Cells["ProjectPaymentID"].Value);
                subs.PerformUpdateQry(updateCommand);
            }
            else if (e.Cell.Column.Key == "ExpectedCompleteDate")
            {
                // ExpectedCompleteDate is saved only for "Project" rows. The order is found
                // through a subquery on ProjectPayments, and the date is written to
                // ProjectOrderEntry.ExpectedComplete. For service rows, the edit stays in the grid
                // only.
                if (e.Cell.Row.Cells["Invoice Type"].Value?.ToString() == "Project")
                {
                    // A cleared cell holds DBNull, whose ToString is an empty string. That is
                    // turned into DBNull.Value, so the parameter sends SQL NULL.
                    var expectedCompleteValue = string.IsNullOrEmpty(e.Cell.Value.ToString()) ? (object)DBNull.Value : e.Cell.Value;
                    updateCommand.CommandText = "UPDATE ProjectOrderEntry SET ExpectedComplete = @ExpectedComplete WHERE ProjectOrderID = (Select ProjectOrderID FROM ProjectPayments WHERE ProjectPaymentID = @ProjectPaymentID)";
                    updateCommand.Parameters.AddWithValue("@ExpectedComplete", expectedCompleteValue);
                    updateCommand.Parameters.AddWithValue("@ProjectPaymentID", e.Cell.Row.Cells["ProjectPaymentID"].Value);
                    subs.PerformUpdateQry(updateCommand);
                }
            }
        }

        /// <summary>
        /// Sets the DragRecordType on CollectionsCTL from the current row. This happens only when
        /// there is a current row but no current column. Invoice rows map by "Invoice Type", and
        /// rows in the PhoneMessages band map to Message.
        /// </summary>
        private void CollectionsGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (CollectionsCTL.currentColumn == null)
            {
                if (CollectionsCTL.currentRow != null)
                {
                    if ((CollectionsCTL.currentColumn == null) && Operators.CompareString(CollectionsCTL.currentRow.Band.Key, "Invoices", false) == 0)
                    {
                        if ((CollectionsCTL.currentRow != null) && CollectionsCTL.currentRow.IsDataRow)
                        {
                            // An invoice type other than the three listed leaves RecordType as it
                            // was.
                            switch (CollectionsCTL.currentRow.Cells["Invoice Type"].Value as string)
                            {
                                case "Project":
                                {
                                    CollectionsCTL.RecordType = DragRecordType.Project;
                                    break;
                                }
                                case "ServiceTicket":
                                {
                                    CollectionsCTL.RecordType = DragRecordType.ServiceTicket;
                                    break;
                                }
                                case "ServiceAgreement":
                                {
                                    CollectionsCTL.RecordType = DragRecordType.ServiceAgreement;
                                    break;
                                }
                            }
                        }
                    }
                    else if (((CollectionsCTL.currentColumn == null) && Operators.CompareString(CollectionsCTL.currentRow.Band.Key, "PhoneMessages", false) == 0))
                    {
                        CollectionsCTL.RecordType = DragRecordType.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Opens one report window for each selected data row. The report name depends on the
        /// invoice type: "Invoice" for projects, "ServiceTicketInvoice" for tickets, and
        /// "ServiceAgreementInvoice" for agreements.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CollectionsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in CollectionsGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Invoice Type"].Value, "Project", false)))
                        {
                            // NewReport receives the report name, the user ID, and the row's
                            // ProjectPaymentID and ParentID as strings.
                            var newRpt = new NewReport("Invoice", Functions.UserID.ToString(), Conversions.ToString(row.Cells["ProjectPaymentID"].Value), Conversions.ToString(row.Cells["ParentID"].Value), null, null, "");
                            newRpt.AccessibleDescription = "Customer Invoice for Project " + Conversions.ToString(row.Cells["ParentID"].Value);
                            subs.AddNewMDIWindow(newRpt);
                        }
                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Invoice Type"].Value, "ServiceTicket", false)))
                        {
                            var newRpt = new NewReport("ServiceTicketInvoice", Functions.UserID.ToString(), Conversions.ToString(row.Cells["ProjectPaymentID"].Value), Conversions.ToString(row.Cells["ParentID"].Value), null, null, "");
                            newRpt.AccessibleDescription = "Customer Invoice for Project " + Conversions.ToString(row.Cells["ParentID"].Value);
                            subs.AddNewMDIWindow(newRpt);
                        }
                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Invoice Type"].Value, "ServiceAgreement", false)))
                        {
                            var newRpt = new NewReport("ServiceAgreementInvoice", Functions.UserID.ToString(), Conversions.ToString(row.Cells["ProjectPaymentID"].Value), Conversions.ToString(row.Cells["ParentID"].Value), null, null, "");
                            newRpt.AccessibleDescription = "Customer Invoice for Project " + Conversions.ToString(row.Cells["ParentID"].Value);
                            subs.AddNewMDIWindow(newRpt);
						}
                    }
                }
            }
        }

        /// <summary>
        /// For each selected data row, opens the editor that fits its type. Projects open
        /// ProjectInvoice, tickets open STInvoice (both given the payment and division IDs), and
        /// agreements go to ServiceAgreementInvoicing with ParentID.
        /// </summary>
        private void btnOpenInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CollectionsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in CollectionsGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        switch (row.Cells["Invoice Type"].Value as string)
                        {
                            case "Project":
                            {
                                ProjectInvoice newForm = new ProjectInvoice(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(row.Cells["CorporateDivisionID"].Value));
                                subs.AddV7ToolWindow(newForm, "Edit Project Invoice");
                                // Focus is set on the new form only after AddV7ToolWindow has
                                // added its window.
                                newForm.cboBillingType.Focus();
                            }
							// Each case ends with continue, which leaves the switch and moves the
							// foreach on to the next selected row.
							continue;

                            case "ServiceTicket":
                            {
                                STInvoice newForm = new STInvoice(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(row.Cells["CorporateDivisionID"].Value), null);
                                subs.AddV7ToolWindow(newForm, "Edit Service Ticket Invoice");
								newForm.AxAeEntryBox7.Focus();
                            }
							continue;

                            case "ServiceAgreement":
                            {
                                subs.ServiceAgreementInvoicing(Conversions.ToInteger(row.Cells["ParentID"].Value));
                            }
							continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads all rows from the database and rebinds the grid to a new DataSet.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessQuery();
        }

        /// <summary>
        /// Opens a note window for each selected data row, passing the HistoryType that matches its
        /// invoice type and the row's ParentID.
        /// </summary>
        private void btnAddNoteAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CollectionsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in CollectionsGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        CtlNote newForm;
                        switch (row.Cells["Invoice Type"].Value as string)
                        {
                            case "Project":
                            {
                                newForm = new CtlNote(HistoryType.Project, 0, Conversions.ToInteger(row.Cells["ParentID"].Value));
                                subs.AddV7ToolWindow(newForm, "Add Project Note");
                            }
							continue;

                            case "ServiceTicket":
                            {
                                newForm = new CtlNote(HistoryType.ServiceTicket, 0, Conversions.ToInteger(row.Cells["ParentID"].Value));
                                subs.AddV7ToolWindow(newForm, "Add Service Ticket Note");
                            }
							continue;

                            case "ServiceAgreement":
                            {
                                newForm = new CtlNote(HistoryType.ServiceAgreement, 0, Conversions.ToInteger(row.Cells["ParentID"].Value));
                                subs.AddV7ToolWindow(newForm, "Add Service Agreement Note");
                            }
							continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a phone message window for each selected data row, passing ParentID and the
        /// invoice type text.
        /// </summary>
        private void btnPhoneMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CollectionsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in CollectionsGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        ctlMessage newForm;
                        switch (row.Cells["Invoice Type"].Value as string)
                        {
                            case "Project":
                            {
                                newForm = new ctlMessage(Conversions.ToInteger(row.Cells["ParentID"].Value), "Project");
                                subs.AddV7ToolWindow(newForm, "Phone Message");
                                // InvoiceID is set to the row's ProjectPaymentID, the same key the
                                // PhoneMessages child band is joined on.
                                newForm.InvoiceID = Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value);
                            }
							continue;

                            case "ServiceTicket":
                            {
                                newForm = new ctlMessage(Conversions.ToInteger(row.Cells["ParentID"].Value), "ServiceTicket");
                                subs.AddV7ToolWindow(newForm, "Phone Message");
                                newForm.InvoiceID = Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value);
                            }
							continue;

                            case "ServiceAgreement":
                            {
                                newForm = new ctlMessage(Conversions.ToInteger(row.Cells["ParentID"].Value), "ServiceAgreement");
                                subs.AddV7ToolWindow(newForm, "Phone Message");
                                newForm.InvoiceID = Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value);
                            }
							continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Projects and service tickets both open ProjectPayment with the payment, parent and
        /// division IDs. Tickets also pass true. Service agreements go to ServiceAgreementInvoicing
        /// instead.
        /// </summary>
        private void btnApplyPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CollectionsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in CollectionsGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        switch (row.Cells["Invoice Type"].Value as string)
                        {
                            case "Project":
                            {
                                ProjectPayment newForm = new ProjectPayment(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value),
                                    Conversions.ToInteger(row.Cells["ParentID"].Value),
                                    Conversions.ToInteger(row.Cells["CorporateDivisionID"].Value));
                                subs.AddV7ToolWindow(newForm, "View / Edit Received Payment");
                                // The new payment form's AxAeEntrybox6 is preset to the current
                                // date and time, and focus moves to AxAeEntryBox8.
                                newForm.AxAeEntrybox6.Value = DateTime.Now;
                                newForm.AxAeEntryBox8.Focus();
                            }
							continue;

                            case "ServiceTicket":
                            {
                                ProjectPayment newForm = new ProjectPayment(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value),
                                    Conversions.ToInteger(row.Cells["ParentID"].Value),
                                    Conversions.ToInteger(row.Cells["CorporateDivisionID"].Value), true);
                                subs.AddV7ToolWindow(newForm, "View / Edit Received Payment");
                                newForm.AxAeEntrybox6.Value = DateTime.Now;
                                newForm.AxAeEntryBox8.Focus();
                            }
							continue;

                            case "ServiceAgreement":
                            {
                                subs.ServiceAgreementInvoicing(Conversions.ToInteger(row.Cells["ParentID"].Value));
                            }
							continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Projects open ProjectCredit, tickets open the ticket's "Invoicing" sub-window, and
        /// agreements go to ServiceAgreementInvoicing, each keyed by ParentID.
        /// </summary>
        private void btnApplyCredit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CollectionsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in CollectionsGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        switch (row.Cells["Invoice Type"].Value as string)
                        {
                            case "Project":
                            {
                                ProjectCredit newForm = new ProjectCredit(Conversions.ToInteger(row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(row.Cells["ParentID"].Value));
                                subs.AddV7ToolWindow(newForm, "Add Credit");
                                // The credit reason text is cleared unless Functions.JobAsInvoice
                                // is set.
                                if (!Functions.JobAsInvoice)
                                {
                                    newForm.txtReason.Text = "";
                                }
                            }
							continue;

                            case "ServiceTicket":
                            {
                                subs.OpenTicketSubWindow(Conversions.ToInteger(row.Cells["ParentID"].Value), "Invoicing");
                            }
							continue;

                            case "ServiceAgreement":
                            {
                                subs.ServiceAgreementInvoicing(Conversions.ToInteger(row.Cells["ParentID"].Value));
                            }
							continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds corpDivIDS from the checked combo items, reloads the non-payment reasons, and
        /// runs the query again.
        /// </summary>
        private void CorpDivCombo_EditValueChanged(object sender, EventArgs e)
        {
            corpDivIDS.Clear();
            foreach (CheckedListBoxItem item in CorpDivCombo.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    foreach (CorporateDivision corpDiv in em7User.CurrentUser.GrantedCorporateDivisions)
                    {
                        // A checked item is matched to a granted division by comparing the item's
                        // value with the division's Name, the value the constructor added it with.
                        if ((object)corpDiv.Name == item.Value) corpDivIDS.Add(corpDiv.CorporateDivisionID);
                    }
                }
            }
            // If nothing is checked, every granted division is used again. Unchecking all items
            // therefore loads the same rows as the first load, not an empty grid.
            if (corpDivIDS.Count == 0)
            {
                foreach (CorporateDivision corpDiv in em7User.CurrentUser.GrantedCorporateDivisions)
                {
                    corpDivIDS.Add(corpDiv.CorporateDivisionID);
                }
            }
            // Reasons are loaded only for a single division. With several divisions, the
            // dropdown's items are cleared, so no reason list is offered.
            if (corpDivIDS.Count == 1)
            {
                var nonPaymentEditor = _cboNonPayment;
                subs.LoadDropDownInfra(corpDivIDS[0], ref nonPaymentEditor, "Invoice Non Payment Reason");
                _cboNonPayment = nonPaymentEditor;
            }
            else _cboNonPayment.Items.Clear();

            // Requerying rebuilds and rebinds the grid for the new division set.
            ProcessQuery();
        }
    }
}
