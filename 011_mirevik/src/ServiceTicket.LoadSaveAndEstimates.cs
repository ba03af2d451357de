/*
 * Loads one service ticket from the database into this control's editors and saves it back through
 * insert or update stored procedures. It also keeps the cost, sale and tax totals in step with the
 * parts grid. LoadExisting reads one ticket row, fills the editors, then reloads parts and
 * recalculates totals. Button3_Click checks the required fields, saves the ticket, then rewrites
 * the parts that have no POID. Fields such as _STicketID, _projectID, SAGID and Label3.Tag carry
 * state between loading, equipment drops and saving. Choosing a corporate division reloads the
 * dropdowns and part templates that the other editors use.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ServiceTicket : UserControl
    {
        /// <summary>
        /// Fills a DataTable with the ForemanRatingView rows for the current _projectID and binds
        /// it to RatingGrid. The adapter opens and closes the connection itself during Fill, so no
        /// explicit Open is needed here. LoadExisting calls this last, after _projectID has been
        /// read from the ticket row.
        /// </summary>
        public void LoadForemanRatings()
        {
            // Create our DataTable
            // Create a SqlConnection
            // Create a SqlDataAdapter
            // Finally, Fill our DataTable

            DataTable DT = new DataTable("FormanRatings");
            SqlConnection SQLConn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter SQLadapter = new SqlDataAdapter("Select * from ForemanRatingView where projectid =  " + _projectID.ToString(), SQLConn);
            SQLadapter.Fill(DT);

            //Bind DataTable
            RatingGrid.DataSource= DT;
            RatingCTL.GridName = "ST Rating Grid V7";

        }
        /// <summary>
        /// Handler shape for the NewSTSaved event, which carries a ticket id.
        /// </summary>
        public delegate void NewSTSavedEventHandler(int STID);
        public event NewSTSavedEventHandler NewSTSaved;
        /// <summary>
        /// Puts the company's default bill-to record on BTLabel. When DefaultBillToRemitTo has a
        /// value, that record and its attention text are used. When it is null, the company itself
        /// becomes the bill-to record and the attention box keeps its current text. If no company
        /// row matches, BTLabel is not touched.
        /// </summary>
        public void LoadDefaultBillTo(int CompID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = " + CompID.ToString();
            SqlDataReader rd = cm.ExecuteReader();
            if (rd.Read())
            {
                if (!Information.IsDBNull(rd["DefaultBillToRemitTo"]))
                {
                    BTLabel.RecordID = Convert.ToInt32(rd["DefaultBillToRemitTo"]);
                    // Concatenating with an empty string turns a DBNull attention into an empty
                    // string instead of failing the conversion.
                    BTLabel.txtBillToAttention.Text = Conversions.ToString( Operators.ConcatenateObject(rd["DefaultbillToAttention"], ""));
                }
                else
                {
                    BTLabel.RecordID = Convert.ToInt32(rd["CompanyID"]);
                }
            }
            rd.Close();

            cn.Close();
        }
        /// <summary>
        /// Fills the control from the LoadOneServiceTicket row for the given id. It then runs
        /// InsertSTPartV7 with TempQQID and the id, reloads the parts, recalculates the totals and
        /// points both labels at the ticket. An id of zero or less leaves the editors unchanged.
        /// CompanyID, Cost, Sale and Tax are converted directly, so they are expected to be
        /// non-null; text columns go through the empty-string concatenation and RTrim.
        /// </summary>
        public void LoadExisting(int ServiceTicketID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cn.Open();
            if (ServiceTicketID > 0)
            {
                AxAeEntryBox1.Text = ServiceTicketID.ToString();
                // The id is stored before the query so that ServiceParts and the later ParentID
                // assignments all use this ticket.
                _STicketID = ServiceTicketID;
                ServiceParts.ServiceTicketID = _STicketID;
                cm.CommandText = "LoadOneServiceTicket " + ServiceTicketID.ToString();
                SqlDataReader rd;
                // SingleRow asks for only the first row, and only one Read is made.
                rd = cm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                if (rd.Read())
                {
                    AxAeEntryBox1.Text = Conversions.ToString(rd["Serviceticketid"]);
                    TextComboBox2.Value = rd["CorporateDivisionID"];
                    if (!Information.IsDBNull(rd["EquipmentID"]))
                    {
                        LoadEquipment(Convert.ToInt32(rd["EquipmentID"]));
                    }
                    if (!Information.IsDBNull(rd["BillToCompanyID"]))
                    {
                        BTLabel.RecordID = Convert.ToInt32(rd["BillToCompanyID"]);
                        BTLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["Attention"], "")));
                    }
                    AxAeEntryBox11.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["RequestedBy"], "")));
                    AxAeEntryBox12.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["Phone"], "")));
                    // The tax rate is read from EULabel only after its RecordID is set to the
                    // end-user company. It is then handed to ServiceParts as a decimal and applied
                    // through UpdateTaxRate.
                    EULabel.RecordID = Convert.ToInt32(rd["CompanyID"]);

                    taxrate = (float)EULabel.TxRate;
                    ServiceParts.TaxRate = (decimal)taxrate;
                    ServiceParts.UpdateTaxRate();


                    AxAeEntryBox2.Text = Conversions.ToString(rd["FullName"]);
                    AxAeEntryBox3.Text = Conversions.ToString(rd["CreateDate"]);
                    TextBoxEx5.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["extension"], "")));
                    AxAeEntryBox9.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["ServiceTicketType"], "")));
                    AxAeEntryBox8.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["ServiceTicketPriority"], "")));
                    AxAeEntryBox7.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["ServiceTicketStatus"], "")));
                    AxAeEntryBox10.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["JobNumber"], "")));
                    TextBoxEx1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["CustomerPO"], "")));
                    TextBoxEx2.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["AccountingID"], "")));
                    AxAeEntryBox5.Value = Convert.ToDecimal(rd["Cost"]);
                    AxAeEntryBox4.Value = Convert.ToDecimal(rd["Sale"]);
                    AxAeEntryBox6.Value = Convert.ToDecimal(rd["Tax"]);
                    txtServiceTech.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["ServiceTech"], "")));
                    txtIndicentNumber.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["HelpDeskIncidentID"], "")));
                    // The stored integer is cast straight to CheckState, so 0, 1 and 2 become
                    // Unchecked, Checked and Indeterminate. The save writes the same number back
                    // as a short.
                    if (!Information.IsDBNull(rd["RequiresImplementation"])) { chkRequiresImplementation.CheckState = (System.Windows.Forms.CheckState)Convert.ToInt32(rd["RequiresImplementation"]); }

                    if (!Information.IsDBNull(rd["projectID"]))
                    { _projectID = Convert.ToInt32(rd["projectID"]); }
                    // The user's HTMLSwitch decides which editor pair is filled: the RichTextBox
                    // pair takes RTF, the HTML pair takes markup. In both cases SOW is preferred
                    // and SOWText is the plain-text fallback when SOW is null.
                    if (!em7User.CurrentUser.HTMLSwitch)
                    {
                        if (!Information.IsDBNull(rd["SOW"]))
                        {
                            RichTextBox1.Rtf = Conversions.ToString(Operators.ConcatenateObject(rd["SOW"], ""));
                        }
                        else if(!Information.IsDBNull(rd["SOWText"]))
                        {
                            RichTextBox1.Text = Conversions.ToString(Operators.ConcatenateObject(rd["SOWText"], ""));
                        }
                        // TechNote has no null check here; the concatenation turns a null into an
                        // empty string.
                        RichTextBox2.Rtf = Conversions.ToString(Operators.ConcatenateObject(rd["TechNote"], ""));
                    }
                    else
                    {
                        if (!Information.IsDBNull(rd["SOW"]))
                        {
                            // Every size 1 font tag is rewritten as size 3, case-sensitively,
                            // starting at character 1, with count -1 for replace-all. For example,
                            // <font size="1">Hi</font> becomes <font size="3">Hi</font>.
                            SOWHTML.BodyHtml = Strings.Replace(Conversions.ToString(rd["SOW"]),"<font size=\"1\">","<font size=\"3\">",1,-1,Constants.vbBinaryCompare);
                        }
                        else if (!Information.IsDBNull(rd["SOWText"]))
                        {
                            // Plain SOWText is inserted as text into the content, not set as
                            // markup.
                            SOWHTML.Content.InsertText(Conversions.ToString(Operators.ConcatenateObject(rd["SOWText"], "")));   
                        }
                        if (!Information.IsDBNull(rd["TechNote"]))
                        {
                            TechNoteHTML.BodyHtml = Strings.Replace(Conversions.ToString(rd["TechNote"]),"<font size=\"1\">", "<font size=\"3\">", 1, -1, Constants.vbBinaryCompare);
                        }
                    }
                }
                rd.Close();
                if (ServiceTicketID > 0)
                {
                    // This runs before LoadParts, so whatever the procedure writes for TempQQID
                    // and this ticket is in place when the grid reloads.
                    cm.CommandText = "InsertSTPartV7 " + TempQQID.ToString() + "," + ServiceTicketID.ToString();
                    cm.ExecuteNonQuery();
                }
                cn.Close();
                ServiceParts.LoadParts();
                // The recalculation overwrites the Cost, Sale and Tax values just read from the
                // ticket row with totals from the parts grid.
                CalculateEstimates();
                BTLabel.ParentID = _STicketID;
                EULabel.ParentID = _STicketID;
                // This comes after the row is read because the ratings query filters on the
                // _projectID set above.
                if (em7User.CurrentUser.CustomizationType == 2) { LoadForemanRatings(); }
            }
        }

        /// <summary>
        /// Saves the ticket. First, the End User record, type, priority and status must all be
        /// filled, then a corporate division must be selected. Each failed check shows a message
        /// and saves nothing. An empty ticket-number box means a new ticket: InsertServiceTicketV73
        /// runs and returns the new id. Otherwise UpdateServiceTicketV73 runs with _STicketID. Both
        /// procedures share the parameter list built below.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | evaluates all four tests, and any one of them failing gives
            // the same message.
            if (EULabel.RecordID == 0 | string.IsNullOrEmpty(AxAeEntryBox9.Text) | string.IsNullOrEmpty(AxAeEntryBox8.Text) | string.IsNullOrEmpty(AxAeEntryBox7.Text))
            {
                Interaction.MsgBox("All fields with astrisks and End User are required.  Please fill out these fields and try again.", MsgBoxStyle.OkOnly);
            }
            else if (TextComboBox2.SelectedIndex == -1)
            {

                Interaction.MsgBox("Corporate Division is required, please enter a value and try again.", MsgBoxStyle.OkOnly);

            }
            else
            {
                SqlParameter p;
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand("", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cn.Open();
                // The creating user, end-user company, incident number and project are sent only
                // for a new ticket. An update adds only the ticket id.
                if (string.IsNullOrEmpty(this.AxAeEntryBox1.Text))
                {
                    cm.CommandText = "InsertServiceTicketV73";
                    p = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                    cm.Parameters.Add(p);
                    p = new SqlParameter("@CompanyID", EULabel.RecordID);
                    cm.Parameters.Add(p);
                    p = new SqlParameter("@HelpDeskIncidentID", txtIndicentNumber.Text);
                    cm.Parameters.Add(p);
                    p = new SqlParameter("@ProjectID", _projectID);
                    cm.Parameters.Add(p); 
                }
                else
                {
                    cm.CommandText = "UpdateServiceTicketV73";
                    p = new SqlParameter("@ServiceTicketID", _STicketID);
                    cm.Parameters.Add(p);
                }
                p = new SqlParameter("@CorporateDivisionID", this.TextComboBox2.Value);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ServiceTicketType", this.AxAeEntryBox9.Text);
                cm.Parameters.Add(p);
                // SOW is sent as RTF or HTML depending on HTMLSwitch. It is sent as DBNull when
                // the editor shows no text.
                if (!em7User.CurrentUser.HTMLSwitch)
                {
                    // CompareString against an empty string is greater than zero for any non-empty
                    // text, so "a" passes and "" does not.
                    if (Operators.CompareString(this.RichTextBox1.Text, "", false) > 0)
                    {
                        p = new SqlParameter("@SOW", this.RichTextBox1.Rtf);
                    }
                    else { p = new SqlParameter("@SOW", DBNull.Value); } ;}
                else {
                    if (Operators.CompareString(this.SOWHTML.Content.GetFormattedPlainText() ?? "", "", false) > 0)
                    {  
                        // Self-closing <br /> tags are stored as <br>.
                        p = new SqlParameter("@SOW", this.SOWHTML.BodyHtml.Replace("<br />","<br>"));
                    }
                    else { p = new SqlParameter("@SOW", DBNull.Value); };
                } ;
                cm.Parameters.Add(p);
                if (!em7User.CurrentUser.HTMLSwitch)
                {
                    // SOWText always carries the plain text, even when empty, alongside the
                    // formatted SOW.
                    p = new SqlParameter("@SOWText", this.RichTextBox1.Text);
                }
                else
                {
                    p = new SqlParameter("@SOWText", this.SOWHTML.Content.GetFormattedPlainText() ?? "");
                } ;
                cm.Parameters.Add(p);
                // A TechNote with no visible text is stored as an empty string, whereas an empty
                // SOW becomes DBNull.
                if (!em7User.CurrentUser.HTMLSwitch)
                {
                    if (Operators.CompareString(this.RichTextBox2.Text, "", false) > 0)
                    {
                        p = new SqlParameter("@TechNote", this.RichTextBox2.Rtf);
                    }
                    else { p = new SqlParameter("@TechNote", ""); };
                }
                else
                {
                    if (Operators.CompareString(this.TechNoteHTML.Content.GetFormattedPlainText() ?? "", "", false) > 0)

                    {
                        p = new SqlParameter("@TechNote", this.TechNoteHTML.BodyHtml.Replace("<br />", "<br>"));
                    }
                    else { p = new SqlParameter("@TechNote", ""); };
                } ;
                cm.Parameters.Add(p);
                p = new SqlParameter("@ServiceTicketPriority", this.AxAeEntryBox8.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ServiceTicketStatus", this.AxAeEntryBox7.Text);
                cm.Parameters.Add(p);
                // Salesperson is always sent empty; the value of TextComboBox1 is not passed.
                p = new SqlParameter("@Salesperson", "");
                cm.Parameters.Add(p);
                p = new SqlParameter("@Extension", this.TextBoxEx5.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@BillToCompanyID", this.BTLabel.RecordID);
                cm.Parameters.Add(p);
                p = new SqlParameter("@Attention", this.BTLabel.txtBillToAttention.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@RequestedBy", this.AxAeEntryBox11.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@Phone", this.AxAeEntryBox12.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@JobNumber", this.AxAeEntryBox10.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@CustomerPO", this.TextBoxEx1.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@AccountingID", this.TextBoxEx2.Text);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ServiceTech", this.txtServiceTech.Text);
                cm.Parameters.Add(p);

                p = new SqlParameter("@Cost", this.AxAeEntryBox5.Value);
                cm.Parameters.Add(p);
                p = new SqlParameter("@Sale", this.AxAeEntryBox4.Value);
                cm.Parameters.Add(p);
                p = new SqlParameter("@Tax", this.AxAeEntryBox6.Value);
                cm.Parameters.Add(p);
                p = new SqlParameter("@RequiresImplementation", (short)(int)chkRequiresImplementation.CheckState);
                cm.Parameters.Add(p);
                // SAGID comes from the CheckEquipmentAgreement lookup in LoadEquipment. A value of
                // zero or less is sent as DBNull.
                if (SAGID > 0)
                {
                    p = new SqlParameter("@ServiceAgreementID", SAGID);
                }
                else { p = new SqlParameter("@ServiceAgreementID", DBNull.Value); }
                cm.Parameters.Add(p);
                // Label3.Tag holds the equipment id set by LoadEquipment. The late-bound
                // comparison treats a null tag as not greater than zero, so no equipment is sent
                // as DBNull.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.Label3.Tag, 0, false)))
                {
                    p = new SqlParameter("@EquipmentID", this.Label3.Tag);
                }
                else { p = new SqlParameter("@EquipmentID", DBNull.Value); }
                cm.Parameters.Add(p);

                // The ticket-number box is still empty only for a new ticket, so ExecuteScalar
                // reads the id the insert procedure returns.
                if (string.IsNullOrEmpty(AxAeEntryBox1.Text))
                {
                    _STicketID = Conversions.ToInteger(cm.ExecuteScalar());
                    // The new id goes to the active MDI tab's form tag with an Stk suffix, so 42
                    // becomes "42Stk". It also goes to the parent's id, title and division. The
                    // cast requires the parent form to be a MainTicketWindow.
                    Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form.Tag = Conversions.ToString(_STicketID) + "Stk";
                    ((MainTicketWindow)ParentForm).EntityID = _STicketID;
                    ((MainTicketWindow)ParentForm).Text = "Service Ticket #: " + Conversions.ToString(_STicketID);
                    ((MainTicketWindow)ParentForm).CorporateDivisionID = Conversions.ToInteger(this.TextComboBox2.Value);
                    // Once this box holds the id, later saves take the update path.
                    AxAeEntryBox1.Text = _STicketID.ToString();
                    AxAeEntryBox2.Text = em7User.CurrentUser.FullName;
                    // Creator and create date are shown from the current user and the local clock,
                    // not re-read from the database.
                    AxAeEntryBox3.Text = Conversions.ToString(DateAndTime.Now);
                    psales.ServTicketID = _STicketID;

                }
                else
                {
                    cm.ExecuteNonQuery();
                }
                // Clearing the parameters and switching to text lets the same command and open
                // connection run the parts statements.
                cm.Parameters.Clear();

                cm.CommandType = CommandType.Text;
                // When the grid has no rows, the stored parts are left as they are.
                if ( ServiceParts.PartsListingGrid.Rows.Count > 0)
                {
                    // Only parts without a POID are deleted. The procedure then inserts this
                    // ticket's parts from TempQQID.
                    cm.CommandText = "Delete from ServiceTicketParts where ServiceticketID = " + _STicketID.ToString() + " and POID is null";
                    cm.ExecuteNonQuery();
                    cm.CommandText = "InsertPartFromServiceTicketV7 " + _STicketID.ToString() + "," + TempQQID.ToString();
                    cm.ExecuteNonQuery();
                }
                cn.Close();
                // DirtyTicket is cleared only after a completed save; a failed check leaves it
                // unchanged.
                DirtyTicket = false;
            }
        }

        /// <summary>
        /// Recomputes the three totals from the parts grid, skipping non-data rows. Cost is the sum
        /// of Qty times CostEach, sale is the sum of PreTaxSell, and tax is the sum of Tax with
        /// DBNull cells skipped. For rows with Qty 2 at CostEach 10 and Qty 1 at 5, cost is 20 + 5
        /// = 25.
        /// </summary>
        private void CalculateEstimates()
        {
            decimal TC;
            TC = 0.0m;
            decimal TT;
            TT = 0.0m;
            decimal TS;
            TS = 0.0m;
            foreach (UltraGridRow row in ServiceParts.PartsListingGrid.Rows)
            {
                if (row.IsDataRow)
                {
                    // MultiplyObject multiplies the two cell objects late-bound before the product
                    // is added to the total.
                    TC = Conversions.ToDecimal((TC + Convert.ToDecimal(Operators.MultiplyObject(row.Cells["Qty"].Value, row.Cells["CostEach"].Value))));
                    TS = Conversions.ToDecimal((TS + Convert.ToDecimal(row.Cells["PreTaxSell"].Value)));
                    var taxVal = row.Cells["Tax"].Value;
                    if (taxVal != DBNull.Value)
                    {
                        TT = Conversions.ToDecimal((TT + Convert.ToDecimal(row.Cells["Tax"].Value)));
                    }
                    
                }
            }
            // These are the same three boxes the save sends as @Cost, @Sale and @Tax.
            AxAeEntryBox5.Value = TC;
            AxAeEntryBox4.Value = TS;
            AxAeEntryBox6.Value = TT;
        }
        /// <summary>
        /// Public hook so that adding or updating a part elsewhere refreshes the totals here.
        /// </summary>
        public void ServicePart_PartAddedUpdatedNotify()
        {
            CalculateEstimates();
        }

        /// <summary>
        /// Saves first, then opens the service calendar only when the ticket-number box holds an
        /// id, which it does after a successful save or load. A new ticket that fails the checks
        /// keeps the box empty, so nothing opens. TransferTicketID is set before the calendar is
        /// opened.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            Button3.PerformClick();
            if (AxAeEntryBox1.TextLength > 0)
            {
                Button3.PerformClick();
                Functions.TransferTicketID = Conversions.ToInteger(AxAeEntryBox1.Text);
                NewMenuStuff.OpenServiceCalendar(Conversions.ToInteger(AxAeEntryBox1.Text), AxAeEntryBox9.Text);
            }

        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // The save runs before the ServiceTicket report is opened for the ticket number. The
            // report opens whether or not the save passed its checks.
            Button3.PerformClick();
            subs.OpenReport("ServiceTicket", Conversions.ToString(Functions.UserID), null, AxAeEntryBox1.Text, "Service Ticket " + AxAeEntryBox1.Text, "Service Ticket Report " + AxAeEntryBox1.Text);
        }

        private void AxAeEntryBox12_Leave(object sender, EventArgs e)
        {
            subs.FormatPhone2(AxAeEntryBox12);
        }
        public void LoadEquipment(int EquipmentID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandText = "CheckEquipmentAgreement " + EquipmentID.ToString();
            cn.Open();
            SAGID = Conversions.ToInteger(cm.ExecuteScalar());
            Label3.Text = subs.GetServiceableItemText(EquipmentID);
            cn.Close();
            Label3.Tag = EquipmentID;
        }
        /// <summary>
        /// Any drag is accepted as a copy; the drop handler decides what to use.
        /// </summary>
        private void Label13_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Loads as the ticket's equipment either the first ServiceableItemNode in a dragged tree
        /// selection, or the first key of Functions.RecordArray when that data is dragged and
        /// PublicDragType is ServiceableItem. Other nodes and any further items are ignored.
        /// </summary>
        private void Label13_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(SelectedNodesCollection)))
            {
                SelectedNodesCollection idsSelected = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
                ServiceableItemNode bn;

                foreach (UltraTreeNode itm in idsSelected)
                {
                    // This is an exact type match, so a subclass of ServiceableItemNode would not
                    // match.
                    if (itm.GetType() == typeof(ServiceableItemNode))
                    {
                        bn = (ServiceableItemNode)itm;
                        LoadEquipment(Conversions.ToInteger(bn.Tag));
                        break;
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()) && Functions.PublicDragType == DragRecordType.ServiceableItem)
            {
                IDictionaryEnumerator f;

                f = Functions.RecordArray.GetEnumerator();
                // The break means only the first enumerated key is used, if there is one.
                while (f.MoveNext())
                {
                    LoadEquipment(Conversions.ToInteger(f.Key));
                    break;
                }
            }
        }

        /// <summary>
        /// A selected division enables the dependent editors and reloads their dropdowns for that
        /// division. It also fills the ServiceParts template list with templates for the division
        /// or marked AllDivisions, ordered by category. The template box is enabled only when at
        /// least one template comes back. Clearing the selection (-1) changes nothing.
        /// </summary>
        private void TextComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TextComboBox2.SelectedIndex > -1)
            {
                TextComboBox1.Enabled = true;
                AxAeEntryBox9.Enabled = true;
                AxAeEntryBox8.Enabled = true;
                AxAeEntryBox7.Enabled = true;
                txtServiceTech.Enabled = true;
                // CorpDivID has to be set before ReloadDropDowns, which loads every list by it.
                CorpDivID = Conversions.ToInteger(TextComboBox2.Value);
                ReloadDropDowns();
                ServiceParts.cboAPartTemplates.Properties.Items.Clear();
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand("",cn);
                cm.CommandText="Select * from AutoPartConfigTemplateView where CorporateDivisionID = @CorporateDivisionID or AllDivisions = 1 order by category";
                cm.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox2.Value);
                cn.Open();
                SqlDataReader rd = cm.ExecuteReader();
                while(rd.Read())ServiceParts.cboAPartTemplates.Properties.Items.Add(rd["TemplateName"]);
                rd.Close();
                cn.Close();
                // An empty template list leaves the template box disabled.
                if (ServiceParts.cboAPartTemplates.Properties.Items.Count > 0)
                { ServiceParts.cboAPartTemplates.Enabled = true; }
                else 
                { ServiceParts.cboAPartTemplates.Enabled = false; } ;


                psales.CorpDivID = Conversions.ToInteger(TextComboBox2.Value);
            }
        }
        /// <summary>
        /// Loads five dropdowns for CorpDivID, each from a named list. Each editor goes through a
        /// local variable and is written back, so whatever instance LoadDropDownInfra leaves in the
        /// ref argument replaces the field.
        /// </summary>
        public void ReloadDropDowns()
        {
            UltraComboEditor tmpCbo = AxAeEntryBox9;
            subs.LoadDropDownInfra(CorpDivID, ref tmpCbo, "Service Ticket Types");
            AxAeEntryBox9 = tmpCbo;
            var cbo = AxAeEntryBox8;
            subs.LoadDropDownInfra(CorpDivID, ref cbo, "Service Ticket Priorities");
            AxAeEntryBox8 = cbo;
            var cbo2 = AxAeEntryBox7;
            subs.LoadDropDownInfra(CorpDivID, ref cbo2, "Service Ticket Status");
            AxAeEntryBox7 = cbo2;
            var cbo3 = TextComboBox1;
            subs.LoadDropDownInfra(CorpDivID, ref cbo3, "Salespeople");
            TextComboBox1 = cbo3;
            var cbo4 = txtServiceTech;
            subs.LoadDropDownInfra(CorpDivID, ref cbo4, "Service Technicians");
            txtServiceTech = cbo4;
        }
    }
}
