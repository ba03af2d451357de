/*
 * Reads and writes credit rows in the ProjectPaymentsReceived table from a small entry control.
 * The constructor taking a payment ID loads that row's amount, reason and accounting state into
 * the editors, while the other constructors start with empty editors. Save checks the inputs, then
 * updates the row when a payment ID is known, or otherwise inserts a new credit row and keeps its
 * identity. After saving it refreshes an attached ServiceTicketPayments if one was given, calls
 * subs.OnPaymentListChanged, raises the static CreditMemoChanged event with the payment ID, and
 * closes the hosting form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// The service ticket credit window (a credit memo against a ticket's invoice), opened from the
    /// ticket's payments and from the batch payments screen; the same window as lorleVo's.
    /// </summary>
    public class STCredit : UserControl
    {
        private ServiceTicketPayments ServTickPay;
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCreditAmount;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReconciled;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtReason;
        /// <summary>
        /// Written into the new row's ProjectPaymentID column on insert; the update path does not
        /// read it.
        /// </summary>
        private int _InvoiceID;
        /// <summary>
        /// Zero means no row exists yet, so save inserts one; a positive value makes save update
        /// that row, and after an insert it holds the new identity.
        /// </summary>
        private int _PaymentID;
        /// <summary>
        /// Used only by the insert path, as the new row's ServiceTicketID.
        /// </summary>
        private int _ServiceTicketID;

        /// <summary>
        /// Leaves every ID at zero, so a save from this instance inserts a row whose
        /// ProjectPaymentID and ServiceTicketID are both 0.
        /// </summary>
        public STCredit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No payment ID is given here, so _PaymentID stays 0 and save inserts a new credit row for
        /// this invoice and ticket.
        /// </summary>
        public STCredit(int InvoiceID, int stID, ServiceTicketPayments st)
        {
            InitializeComponent();

            _ServiceTicketID = stID;
            _InvoiceID = InvoiceID;
            if (st != null)
            {
                ServTickPay = st;
            }
        }

        /// <summary>
        /// Opens an existing credit for editing by preloading its stored values; ServTickPay stays
        /// null, so save does not refresh a payments view.
        /// </summary>
        public STCredit(int InvoiceID, int PaymentID, int stID)
        {
            InitializeComponent();

            _ServiceTicketID = stID;
            _InvoiceID = InvoiceID;
            _PaymentID = PaymentID;

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = @PaymentID", cn);
            cm.Parameters.AddWithValue("@PaymentID", PaymentID);
            cn.Open();
            // SingleRow reads at most one row; if no row matches, the editors keep their defaults
            // and a later save still runs an UPDATE against this ID.
            System.Data.SqlClient.SqlDataReader sr = cm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if (sr.Read())
            {
                // Convert.ToDecimal throws if CreditAmount holds a database null.
                txtCreditAmount.Value = Convert.ToDecimal(sr["CreditAmount"]);
                txtReason.Text = sr["CreditReason"].ToString();
                // The stored SentToAccounting integer is cast straight to CheckState, so 0 is
                // Unchecked, 1 Checked and 2 Indeterminate; save writes the same integer back.
                chkReconciled.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(sr["SentToAccounting"]);
            }
            sr.Close();
            cn.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCreditAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.txtReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkReconciled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            ((System.ComponentModel.ISupportInitialize)this.txtCreditAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtReason).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkReconciled).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(8, 10);
            this.UltraLabel1.Name = "_UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(52, 15);
            this.UltraLabel1.TabIndex = 91;
            this.UltraLabel1.Text = "Amount *";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(8, 34);
            this.UltraLabel2.Name = "_UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(52, 15);
            this.UltraLabel2.TabIndex = 92;
            this.UltraLabel2.Text = "Reason *";
            // 
            // txtCreditAmount
            // 
            this.txtCreditAmount.Location = new System.Drawing.Point(69, 6);
            this.txtCreditAmount.Name = "_txtCreditAmount";
            this.txtCreditAmount.Size = new System.Drawing.Size(100, 22);
            this.txtCreditAmount.TabIndex = 93;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(69, 31);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "_txtReason";
            this.txtReason.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReason.Size = new System.Drawing.Size(232, 138);
            this.txtReason.TabIndex = 94;
            // 
            // chkReconciled
            // 
            this.chkReconciled.Location = new System.Drawing.Point(73, 173);
            this.chkReconciled.Name = "_chkReconciled";
            this.chkReconciled.Size = new System.Drawing.Size(171, 20);
            this.chkReconciled.TabIndex = 95;
            this.chkReconciled.Text = "Reconciled With Accounting";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(253, 189);
            this.btnSave.Name = "_btnSave";
            this.btnSave.Size = new System.Drawing.Size(44, 23);
            this.btnSave.TabIndex = 96;
            this.btnSave.Text = "Save";
            // 
            // STCredit
            // 
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkReconciled);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.txtCreditAmount);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "STCredit";
            this.Size = new System.Drawing.Size(308, 217);
            ((System.ComponentModel.ISupportInitialize)this.txtCreditAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtReason).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkReconciled).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Static event: every subscriber hears about credits saved from any instance, and
        /// subscribers stay referenced until they unsubscribe.
        /// </summary>
        public delegate void CredMemoChangedHandler(int paymentID);
        /// <summary>
        /// Raised once per successful save, after the hosting form's refresh calls.
        /// </summary>
        public static event CredMemoChangedHandler CreditMemoChanged;

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Non-short-circuit OR evaluates both tests; a zero amount or an empty reason blocks
            // the save.
            if (txtCreditAmount.Value == (decimal)0.0 | txtReason.TextLength == 0)
            {
                // Error
                Interaction.MsgBox("You must enter a value and reason to enter a credit.  Please try again, or close this window", MsgBoxStyle.OkOnly);
            }
            else
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
                cm.Connection = cn;
                cn.Open();

                cm.Parameters.AddWithValue("@CreditAmount", txtCreditAmount.Value);
                cm.Parameters.AddWithValue("@CreditReason", txtReason.Text);
                cm.Parameters.AddWithValue("@SentToAccounting", (int)chkReconciled.CheckState);

                // save
                if (_PaymentID > 0)
                {
                    // update
                    cm.CommandText = "UPDATE ProjectPaymentsReceived SET CreditAmount = @CreditAmount, CreditReason = @CreditReason, SentToAccounting = @SentToAccounting, PaidBy = '', ReferenceNumber = '', Received = getdate() WHERE ProjectPaymentReceivedID = @PaymentID";
                    // @PaymentID is added only on this path because only the UPDATE text refers to
                    // it.
                    cm.Parameters.AddWithValue("@PaymentID", _PaymentID);
                    // Besides the credit fields, the update also blanks PaidBy and ReferenceNumber
                    // and resets Received to the server's current time.
                    cm.ExecuteNonQuery();
                }
                else
                {
                    // insert a new record
                    cm.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceTicketID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID, CreditAmount, CreditReason, SentToAccounting, IsCredit) VALUES (@InvoiceID,@ServiceTicketID,0,'','',getdate(),@ReceivedBy,@UserID,@CreditAmount,@CreditReason,@SentToAccounting,1);SELECT @@IDENTITY";
                    // The insert fixes PaymentAmount at 0 and IsCredit at 1, so the row records a
                    // credit and no payment.
                    cm.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                    cm.Parameters.AddWithValue("@ServiceTicketID", _ServiceTicketID);
                    // A null FullName is sent as an empty string, so the parameter always carries
                    // a value.
                    cm.Parameters.AddWithValue("@ReceivedBy", (object)em7User.CurrentUser.FullName ?? string.Empty);
                    cm.Parameters.AddWithValue("@UserID", Functions.UserID);

                    // The identity returned by the batch becomes the payment ID, so listeners get
                    // the new row's ID.
                    _PaymentID = Convert.ToInt32(cm.ExecuteScalar());
                }

                cn.Close();

                // Only the constructor taking a ServiceTicketPayments sets this; the other
                // constructors leave it null and skip the refresh.
                if (ServTickPay != null)
                {
                    ServTickPay.StartMe();
                }

                // Refresh and notifications come after the connection closes, so listeners
                // re-reading the table see the committed row.
                subs.OnPaymentListChanged();
                // The null-conditional call skips raising when no one has subscribed; the argument
                // is the updated ID or the newly inserted identity.
                CreditMemoChanged?.Invoke(_PaymentID);
                // Assumes the control is hosted on a form; ParentForm is null otherwise.
                this.ParentForm.Close();
            }
        }
    }
}
