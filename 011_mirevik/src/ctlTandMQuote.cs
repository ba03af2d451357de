/*
 * Loads, edits and saves one ProjectQuotes row tied to a project and a budget, using drop-downs
 * for salesperson and terms, two HTML editors for header and footer, and three address pickers for
 * bill-to, ship-to and install-to. The constructor fills the controls either from the stored row,
 * when QuoteID is above zero, or from the project company's defaults. SaveRecord checks three
 * required fields, then inserts or updates the row, and writes each chosen address in its own
 * update. Every save button goes through SaveRecord. QuoteID is shared state: zero means not yet
 * stored, and after the first insert later saves take the update path.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlTandMQuote
    {
        /// <summary>
        /// Copied from the main form in the constructor and handed to the terms drop-down loader
        /// and to all three address pickers.
        /// </summary>
        private int CorpDivID;
        private ProjectMainForm MainProjectForm;
        private int PID;
        private DropCompanyLabel btLabel;
        private DropCompanyLabel stLabel;
        private DropCompanyLabel eulabel;
        /// <summary>
        /// Zero marks a new quote. SaveRecord overwrites it with the inserted row's identity, so
        /// every later save and the print step address that row.
        /// </summary>
        private int QuoteID;
        /// <summary>
        /// After a quote is first inserted, this budget row is pointed at it, and the value is also
        /// passed to the line-item procedure when printing.
        /// </summary>
        private int BudgID;
        /// <summary>
        /// Its LoadBudgets is called after an insert so that view sees the budget's new quote link.
        /// </summary>
        private ProjectTimeBilling projTime;

        /// <summary>
        /// Passes the header editor's current document HTML as a string to the builder, opened as a
        /// tool window.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            var suc = new ctlNewScopeBuilder(HTMLEditor1.DocumentHtml, 0, null, "QuoteHeader");
            subs.AddV7ToolWindow(suc, "Quote Header Builder");
        }

        /// <summary>
        /// Unlike the header builder, this one receives the Footer editor control itself rather
        /// than a copy of its HTML.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            var suc = new ScopeBuilder(Footer, "QuoteHeader");
            subs.AddV7ToolWindow(suc, "Quote Footer Builder");
        }

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. MainProjectForm must be assigned before CorpDivID is read from it.
        /// </summary>
        public ctlTandMQuote(int qID, int BudgetID, int ProID, ProjectMainForm PForm, ProjectTimeBilling PTime)
        {
            InitializeComponent();
            this.QuoteID = qID;
            InboxControlStyler1.ApplyAppStyling = Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.None;
            PID = ProID;
            projTime = PTime;
            BudgID = BudgetID;
            // The connection stays open for the whole constructor and is closed only at the end,
            // after the optional read of the quote row.
            var sqlcon = new SqlConnection(Functions.ADONet);
            sqlcon.Open();
            var sqlcmd = new SqlCommand("", sqlcon);
            MainProjectForm = PForm;
            CorpDivID = MainProjectForm.CorporateDivisionID;
            SqlDataReader rs;
            // Fills the terms drop-down with the "Terms of Sale" list for this division. The
            // control is passed by ref.
            subs.LoadDropDownInfra(CorpDivID, ref AxAeEntryBox2, "Terms of Sale");
            // The salesperson list holds the project's salespeople in project order.
            foreach (jalvoTec.BusinessObjects.EMProjectSalesperson ps in MainProjectForm.ThisProject.ProjectSalespeople)
            {
                AxAeEntryBox1.Items.Add(ps.Name);
            }
            // When the list has items, the SelectedIndex assignment below replaces this value with
            // the first salesperson. The primary salesperson's name stays shown only when the list
            // is empty.
            AxAeEntryBox1.Value = MainProjectForm.ThisProject.PrimarySalesperson.Name;
            if (AxAeEntryBox1.Items.Count > 0)
                AxAeEntryBox1.SelectedIndex = 0;
            // A new quote starts with the company's default terms. For a stored quote, the terms
            // are set from the row further down.
            if (QuoteID == 0)
            {
                AxAeEntryBox2.Text = MainProjectForm.ThisProject.Company.DefaultTermsOfSale;
            }
            // The three pickers are built the same way, each docked to fill its own panel. Only
            // the install-to picker is given references to the other two.
            btLabel = new DropCompanyLabel("Quote Bill To", false);
            btLabel.UltraGroupBox1.Text = "Bill To";
            btLabel.CorporateDivisionID = CorpDivID;
            btLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBillTo.Controls.Add(btLabel);
            stLabel = new DropCompanyLabel("Quote Ship To", false);
            stLabel.UltraGroupBox1.Text = "Ship To";
            stLabel.CorporateDivisionID = CorpDivID;
            stLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlShipTo.Controls.Add(stLabel);
            eulabel = new DropCompanyLabel("Quote Install To", false);
            eulabel.UltraGroupBox1.Text = "Install To";
            eulabel.CorporateDivisionID = CorpDivID;
            eulabel.Dock = System.Windows.Forms.DockStyle.Fill;
            eulabel.STLabel = stLabel;
            eulabel.BTLabel = btLabel;
            pnlEndUser.Controls.Add(eulabel);
            // For a stored quote, every picker gets the quote ID as its parent before the single
            // row is read. A missing row leaves the fields empty.
            if (QuoteID > 0)
            {
                btLabel.ParentID = this.QuoteID;
                eulabel.ParentID = this.QuoteID;
                stLabel.ParentID = this.QuoteID;
                sqlcmd.CommandText = "Select * from ProjectQuotes where ProjectQuoteID = @ProjectQuoteID";
                sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", QuoteID);
                rs = sqlcmd.ExecuteReader(CommandBehavior.SingleRow);
                if (rs.Read())
                {
                    axAeentrybox27.Text = Conversions.ToString(rs["QuoteName"]);
                    TextBoxEx1.Text = Conversions.ToString(rs["QuoteDescription"]);
                    // If assigning the stored header as HTML throws, the value is inserted as text
                    // into the editor instead. The footer below uses the same fallback.
                    try
                    {
                        HTMLEditor1.BodyHtml = Conversions.ToString(rs["QuoteHeader"]);
                    }
                    catch
                    {
                        HTMLEditor1.Content.InsertText(Conversions.ToString(Operators.ConcatenateObject(rs["QuoteHeader"], "")));
                    }

                    try
                    {
                        Footer.BodyHtml = Conversions.ToString(rs["QuoteFooter"]);
                    }
                    catch
                    {
                        Footer.Content.InsertText(Conversions.ToString(Operators.ConcatenateObject(rs["QuoteFooter"], "")));
                    }

                    // The "Print Footer On Separate Page" checkbox is driven by the
                    // ShowHeaderOnSeparatePage column. The integer is cast straight to CheckState,
                    // where 0 is unchecked, 1 is checked and 2 is indeterminate. A null value
                    // leaves the checkbox at its default.
                    if (!(rs["ShowHeaderOnSeparatePage"] is DBNull))
                    {
                        CheckBoxEx8.CheckState = (CheckState)Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(rs["ShowHeaderOnSeparatePage"]);
                    }

                    AxAeEntryBox1.Text = Conversions.ToString(rs["QuoteSalesperson"]);
                    AxAeEntryBox2.Text = Conversions.ToString(rs["QuoteTerms"]);
                    CheckBoxEx1.CheckState = (CheckState)Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(rs["ShowPartNumber"]);
                    // Each address is applied only when its ID column is not null. Its attention
                    // text has trailing spaces trimmed, which matters for fixed-width char
                    // columns.
                    if (!(rs["BillToID"] is DBNull))
                    {
                        btLabel.RecordID = Conversions.ToInteger(rs["BillToID"]);
                        btLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["BillToAttention"], "")));
                    }

                    if (!(rs["ShipToID"] is DBNull))
                    {
                        stLabel.RecordID = Conversions.ToInteger(rs["ShipToID"]);
                        stLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["ShipToAttention"], "")));
                    }

                    if (!(rs["InstallToID"] is DBNull))
                    {
                        eulabel.RecordID = Conversions.ToInteger(rs["InstallToID"]);
                        eulabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["InstallToAttention"], "")));
                    }
                }

                rs.Close();
            }
            else if (!MainProjectForm.ThisProject.Company.DefaultBillToRemitTo.HasValue)
            {
                btLabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.ID);
            }
            else
            {
                eulabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.ID);
                btLabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.DefaultBillToRemitTo);
                btLabel.txtBillToAttention.Text = MainProjectForm.ThisProject.Company.DefaultBillToAttention;
            }
            sqlcon.Close();
            // Both editors get a curly-underline image from the application's startup folder and a
            // user dictionary under the roaming AppData folder.
            HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + @"\curly_underline_for_spell_checker.gif";
            HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt";
            Footer.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + @"\curly_underline_for_spell_checker.gif";
            Footer.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt";
        }

        /// <summary>
        /// Returns true only after every write has run. Returns false, after a message box, when
        /// the quote name, salesperson or terms text is empty. Whitespace counts as filled because
        /// only TextLength is checked.
        /// </summary>
        public bool SaveRecord()
        {
            bool res = default;
            SqlConnection sqlcon;
            SqlCommand sqlcmd;
            if (axAeentrybox27.TextLength > 0 && AxAeEntryBox1.TextLength > 0 && AxAeEntryBox2.TextLength > 0)
            {
                sqlcon = new SqlConnection(Functions.ADONet);
                sqlcon.Open();
                sqlcmd = new SqlCommand("", sqlcon);
                string PrintType;
                string ContentPlain = "";
                string FooterPlain = "";
                // Although the variables are named plain, what gets stored is each editor's
                // BodyHtml. The plain-text calls only decide whether to read it, and a null body
                // is stored as an empty string.
                if (HTMLEditor1.Content.GetFormattedPlainText() != null)
                {
                    ContentPlain = HTMLEditor1.BodyHtml ?? "";
                }

                if (Footer.Content.GetBodyText() != null)
                {
                    FooterPlain = Footer.BodyHtml ?? "";
                }

                // Every save writes the print type "LineItem".
                PrintType = "LineItem";
                if (QuoteID == 0)
                {
                    // The display flags other than part number and separate page are fixed
                    // literals. "Select @@IDENTITY" makes ExecuteScalar return the new row's ID.
                    sqlcmd.CommandText = "Insert ProjectQuotes(ProjectID,QuoteName,QuoteDescription,QuoteHeader,QuoteFooter,UserID,CreateDate,QuoteSalesperson,QuoteTerms,QuotePrintType,ShowDiscount,ShowPartNumber,ShowOptionNames,ShowPhaseNames,ShowBOMNames, ShowDiscount2, ShowBaseTotal, ShowOptionTotal, ShowHeaderOnSeparatePage, ShowPhaseTotals, MostLikely, Chosen) VALUES(@ProjectID,@QuoteName,@QuoteDescription,@QuoteHeader,@QuoteFooter,@UserID,@CreateDate,@QuoteSalesperson,@QuoteTerms,@QuotePrintType,0,@ShowPartNumber,1,0,0,0,0,0,@ShowHeaderOnSeparatePage,1,@MostLikely,0); Select @@IDENTITY";
                    sqlcmd.Parameters.AddWithValue("@ProjectID", PID);
                    sqlcmd.Parameters.AddWithValue("@QuoteName", axAeentrybox27.Text);
                    sqlcmd.Parameters.AddWithValue("@QuoteDescription", TextBoxEx1.Text);
                    sqlcmd.Parameters.AddWithValue("@QuoteHeader", ContentPlain);
                    sqlcmd.Parameters.AddWithValue("@QuoteFooter", FooterPlain);
                    sqlcmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    sqlcmd.Parameters.AddWithValue("@CreateDate", DateTime.Now);
                    sqlcmd.Parameters.AddWithValue("@QuoteSalesperson", AxAeEntryBox1.Text);
                    sqlcmd.Parameters.AddWithValue("@QuoteTerms", AxAeEntryBox2.Text);
                    sqlcmd.Parameters.AddWithValue("@QuotePrintType", PrintType);
                    sqlcmd.Parameters.AddWithValue("@ShowPartNumber", (int)CheckBoxEx1.CheckState);
                    sqlcmd.Parameters.AddWithValue("@ShowHeaderOnSeparatePage", (int)CheckBoxEx8.CheckState);
                    // MostLikely is written as 0 when the project already has a most-likely quote
                    // ID above zero, and 1 otherwise.
                    sqlcmd.Parameters.AddWithValue("@MostLikely", MainProjectForm.ThisProject.MLQuoteID > 0 ? 0 : 1);
                    this.QuoteID = Conversions.ToInteger(sqlcmd.ExecuteScalar());
                    // Parameters are cleared before the command is reused. Otherwise the earlier
                    // names would still be attached and the next AddWithValue would add
                    // duplicates.
                    sqlcmd.Parameters.Clear();
                    // Links the budget to the quote only on insert, then refreshes the budget list
                    // held by projTime.
                    sqlcmd.CommandText = "Update ProjectBudgets set ProjectQuoteID = @ProjectQuoteID where ProjectBudgetID = @ProjectBudgetID";
                    sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                    sqlcmd.Parameters.AddWithValue("@ProjectBudgetID", BudgID);
                    sqlcmd.ExecuteNonQuery();
                    projTime.LoadBudgets();
                }
                else
                {
                    // The update rewrites the fixed flags too, but with some different values:
                    // ShowPhaseNames becomes 1 here while the insert writes 0. MostLikely and
                    // Chosen are left unchanged.
                    sqlcmd.CommandText = "Update ProjectQuotes set QuoteName = @QuoteName, QuoteDescription = @QuoteDescription, QuoteHeader = @QuoteHeader, QuoteFooter = @QuoteFooter, QuoteSalesperson = @QuoteSalesperson, QuoteTerms = @QuoteTerms, QuotePrintType = @QuotePrintType, ShowDiscount = 0, ShowPartNumber = @ShowPartNumber, ShowOptionNames = 1, ShowPhaseNames = 1, ShowBOMNames = 0, ShowBaseTotal = 0, ShowOptionTotal = 0, ShowDiscount2 = 0, ShowHeaderOnSeparatePage = @ShowHeaderOnSeparatePage, showPhaseTotals = 1 where projectquoteid = @ProjectQuoteID";
                    sqlcmd.Parameters.AddWithValue("@QuoteName", axAeentrybox27.Text);
                    sqlcmd.Parameters.AddWithValue("@QuoteDescription", TextBoxEx1.Text);
                    sqlcmd.Parameters.AddWithValue("@QuoteHeader", ContentPlain);
                    sqlcmd.Parameters.AddWithValue("@QuoteFooter", FooterPlain);
                    sqlcmd.Parameters.AddWithValue("@QuoteSalesperson", AxAeEntryBox1.Text);
                    sqlcmd.Parameters.AddWithValue("@QuoteTerms", AxAeEntryBox2.Text);
                    sqlcmd.Parameters.AddWithValue("@QuotePrintType", PrintType);
                    sqlcmd.Parameters.AddWithValue("@ShowPartNumber", (int)CheckBoxEx1.CheckState);
                    sqlcmd.Parameters.AddWithValue("@ShowHeaderOnSeparatePage", (int)CheckBoxEx8.CheckState);
                    sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                    sqlcmd.ExecuteNonQuery();
                }

                // The address IDs are written in separate updates, each only when its picker's
                // RecordID is above zero. A picker at zero or below leaves the stored ID and
                // attention as they were.
                if (eulabel.RecordID > 0)
                {
                    sqlcmd.Parameters.Clear();
                    sqlcmd.CommandText = "Update ProjectQuotes set InstallToID  = @InstallToID, InstallToAttention = @InstallToAttention where ProjectQuoteID = @ProjectQuoteID";
                    sqlcmd.Parameters.AddWithValue("@InstallToID", eulabel.RecordID);
                    sqlcmd.Parameters.AddWithValue("@InstallToAttention", eulabel.txtBillToAttention.Text ?? "");
                    sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                    sqlcmd.ExecuteNonQuery();
                }

                if (stLabel.RecordID > 0)
                {
                    sqlcmd.Parameters.Clear();
                    sqlcmd.CommandText = "Update ProjectQuotes set ShipToID = @ShipToID, ShipToAttention = @ShipToAttention where ProjectQuoteID = @ProjectQuoteID";
                    sqlcmd.Parameters.AddWithValue("@ShipToID", stLabel.RecordID);
                    sqlcmd.Parameters.AddWithValue("@ShipToAttention", stLabel.txtBillToAttention.Text ?? "");
                    sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                    sqlcmd.ExecuteNonQuery();
                }

                if (btLabel.RecordID > 0)
                {
                    sqlcmd.Parameters.Clear();
                    sqlcmd.CommandText = "Update ProjectQuotes set BillToID = @BillToID, BillToAttention = @BillToAttention where ProjectQuoteID = @ProjectQuoteID";
                    sqlcmd.Parameters.AddWithValue("@BillToID", btLabel.RecordID);
                    sqlcmd.Parameters.AddWithValue("@BillToAttention", btLabel.txtBillToAttention.Text ?? "");
                    sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                    sqlcmd.ExecuteNonQuery();
                }

                // Reached only after every command succeeded. An exception from any of them
                // propagates before the connection is closed.
                res = true;
                sqlcon.Close();
            }
            else
            {
                Interaction.MsgBox("Quote Name, Salesperson, and Terms of Sale are required fields please try again.", MsgBoxStyle.Exclamation, "Save Aborted");
            }

            return res;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// The host form is closed only when SaveRecord returned true, so a failed validation keeps
        /// the editor open.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (SaveRecord())
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Printing first saves. Only on success does it stamp the print date and user, rebuild the
        /// line items, stamp the project's quote date, open the report, and close the host form.
        /// </summary>
        private void UlbtnSavePrint_Click(object sender, EventArgs e)
        {
            SqlConnection sqlcon;
            SqlCommand sqlcmd;
            if (SaveRecord())
            {
                sqlcon = new SqlConnection(Functions.ADONet);
                sqlcmd = new SqlCommand("", sqlcon);
                sqlcon.Open();
                sqlcmd.CommandText = "Update ProjectQuotes set LastPrintDate = @LastPrintDate, LastPrintedBy = @LastPrintedBy where ProjectQuoteID = @ProjectQuoteID";
                // LastPrintDate comes from the client clock, while the project's QuoteDate below
                // uses the server's getdate().
                sqlcmd.Parameters.AddWithValue("@LastPrintDate", DateTime.Now);
                sqlcmd.Parameters.AddWithValue("@LastPrintedBy", em7User.CurrentUser.FullName ?? "");
                sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();
                // Existing line items for this quote are deleted before the stored procedure runs
                // for the quote and budget. This way the items it writes are not added on top of
                // the old ones.
                sqlcmd.CommandText = "delete from QuoteLineItems where ProjectQuoteID = @ProjectQuoteID";
                sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();
                sqlcmd.CommandText = "InsertBudgetQuoteServices @ProjectQuoteID,@ProjectBudgetID,@UserID,@ShowPartNumber,@ShowHeaderOnSeparatePage";
                sqlcmd.Parameters.AddWithValue("@ProjectQuoteID", this.QuoteID);
                sqlcmd.Parameters.AddWithValue("@ProjectBudgetID", BudgID);
                // Here the user ID comes from Functions.UserID, whereas the insert in SaveRecord
                // takes it from em7User.CurrentUser.
                sqlcmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                sqlcmd.Parameters.AddWithValue("@ShowPartNumber", (int)CheckBoxEx1.CheckState);
                sqlcmd.Parameters.AddWithValue("@ShowHeaderOnSeparatePage", (int)CheckBoxEx8.CheckState);
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();
                sqlcmd.CommandText = "Update Projects Set QuoteDate = getdate() where projectiD = @ProjectID";
                sqlcmd.Parameters.AddWithValue("@ProjectID", PID);
                sqlcmd.ExecuteNonQuery();
                sqlcon.Close();
                // Opens the "BudgetQuote" report with the user, quote and project IDs as strings.
                // The title and caption embed the quote and project numbers, for example "Budget
                // Quote 42".
                subs.OpenReport("BudgetQuote", Conversions.ToString(Functions.UserID), Conversions.ToString(this.QuoteID), Conversions.ToString(PID), string.Format("Budget Quote {0}", this.QuoteID), "Budget Quote for Project " + PID);
                ParentForm.Close();
            }
        }
    }
}
