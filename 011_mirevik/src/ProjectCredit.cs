/*
 * Lets the user enter or edit a credit against an invoice, kept as a row in
 * ProjectPaymentsReceived. Each constructor records the invoice, payment, project or
 * service-agreement IDs in fields. When it is given a payment ID, it also loads that row's amount,
 * reason and reconciled state into the editors. The Save click handler reads those same fields to
 * choose between updating the existing row and inserting a project or service-agreement credit. It
 * can then add a project note, tell listeners the payment list changed, refresh any linked
 * ServiceAgreementPayments, and close the hosting form.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace mirevik
{

    public class ProjectCredit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// All IDs stay 0 here, so a save falls through to the service-agreement insert with
        /// ServiceAgreementID 0.
        /// </summary>
        public ProjectCredit()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Written into the ProjectPaymentID column of any inserted credit row.
        /// </summary>
        int _InvoiceID;
        /// <summary>
        /// Key of the ProjectPaymentsReceived row; a value above 0 makes Save update instead of
        /// insert, and after an insert it holds the new row's identity.
        /// </summary>
        int _PaymentID;

        /// <summary>
        /// New project credit: _PaymentID stays 0, so Save inserts a row tied to ProjectID.
        /// </summary>
        public ProjectCredit(int InvoiceID, int ProjectID)
        {
            InitializeComponent();
            _ProjectID = ProjectID;
            _InvoiceID = InvoiceID;
        }

        public ProjectCredit(int InvoiceID, int PaymentID, int ProjectID)
        {
            InitializeComponent();
            _ProjectID = ProjectID;
            _InvoiceID = InvoiceID;
            _PaymentID = PaymentID;

            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand Com = new SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), Conn);

            Conn.Open();
            // SingleRow reads at most one row; if no row matches, the editors keep their empty
            // defaults.
            SqlDataReader Reader = Com.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if ((Reader.Read()))
            {
                nuAmount.Value = Conversions.ToDecimal(Reader["CreditAmount"]);
                txtReason.Text = Conversions.ToString(Reader["CreditReason"]);
                // The stored integer maps straight onto CheckState: 0 Unchecked, 1 Checked, 2
                // Indeterminate, and Save writes the same integer back.
                chkReconciled.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(Reader["SentToAccounting"]);
            }
            Reader.Close();
            Conn.Close();
        }

        /// <summary>
        /// Above 0 selects the project insert branch; it is also the project passed to
        /// InsertProjectNote.
        /// </summary>
        private int _ProjectID;
        private int _ServiceAgreementID;
        private ServiceAgreementPayments SAPayments;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Service-agreement credit; a null SaPayments leaves SAPayments null, so Save skips the
        /// history refresh.
        /// </summary>
        public ProjectCredit(int InvoiceID, int PaymentID, int ServiceAgreementID, ServiceAgreementPayments SaPayments)
        {
            InitializeComponent();
            _ServiceAgreementID = ServiceAgreementID;
            if ((SaPayments != null))
            {
                SAPayments = SaPayments;
            }

            _InvoiceID = InvoiceID;
            _PaymentID = PaymentID;
            // Forcing 0 makes a save with PaymentID 0 take the service-agreement insert rather
            // than the project one.
            _ProjectID = 0;

            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand Com = new SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), Conn);

            Conn.Open();
            SqlDataReader Reader = Com.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if ((Reader.Read()))
            {
                nuAmount.Value = Conversions.ToDecimal(Reader["CreditAmount"]);
                txtReason.Text = Conversions.ToString(Reader["CreditReason"]);
                chkReconciled.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(Reader["SentToAccounting"]);
            }
            Reader.Close();
            Conn.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !(components == null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Static, so each subscriber hears about saves from every instance, receiving the saved
        /// payment ID.
        /// </summary>
        public static event CredMemoChangedHandler CreditMemoChanged;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _UltraLabel7 = new UltraLabel();
            _nuAmount = new UltraCurrencyEditor();
            _txtReason = new UltraTextEditor();
            _UltraLabel1 = new UltraLabel();
            _chkReconciled = new UltraCheckEditor();
            _UltraButton1 = new UltraButton();
            _UltraButton1.Click += Button5_Click;
            _UltraButton1.Click += UltraButton1_Click;
            ((System.ComponentModel.ISupportInitialize)_nuAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtReason).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkReconciled).BeginInit();
            SuspendLayout();
            //
            //UltraLabel7
            //
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new System.Drawing.Point(12, 12);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(53, 15);
            _UltraLabel7.TabIndex = 404;
            _UltraLabel7.Text = "Amount *";
            _UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //nuAmount
            //
            _nuAmount.AutoSize = false;
            _nuAmount.Location = new System.Drawing.Point(79, 9);
            _nuAmount.MaskInput = "{currency:-9.2}";
            _nuAmount.Name = "_nuAmount";
            _nuAmount.Size = new System.Drawing.Size(118, 20);
            _nuAmount.TabIndex = 403;
            _nuAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //txtReason
            //
            _txtReason.AcceptsReturn = true;
            _txtReason.AutoSize = false;
            _txtReason.Location = new System.Drawing.Point(79, 37);
            _txtReason.Multiline = true;
            _txtReason.Name = "_txtReason";
            _txtReason.Size = new System.Drawing.Size(220, 127);
            _txtReason.TabIndex = 405;
            _txtReason.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //UltraLabel1
            //
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new System.Drawing.Point(12, 40);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(50, 15);
            _UltraLabel1.TabIndex = 406;
            _UltraLabel1.Text = "Reason *";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //chkReconciled
            //
            _chkReconciled.Location = new System.Drawing.Point(79, 169);
            _chkReconciled.Name = "_chkReconciled";
            _chkReconciled.Size = new System.Drawing.Size(206, 20);
            _chkReconciled.TabIndex = 407;
            _chkReconciled.Text = "Reconciled With Accounting";
            //
            //UltraButton1
            //
            _UltraButton1.Location = new System.Drawing.Point(252, 193);
            _UltraButton1.Name = "_UltraButton1";
            _UltraButton1.Size = new System.Drawing.Size(45, 23);
            _UltraButton1.TabIndex = 408;
            _UltraButton1.Text = "Save";
            //
            //ProjectCredit
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_UltraButton1);
            Controls.Add(_chkReconciled);
            Controls.Add(_UltraLabel1);
            Controls.Add(_txtReason);
            Controls.Add(_UltraLabel7);
            Controls.Add(_nuAmount);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            Name = "ProjectCredit";
            Size = new System.Drawing.Size(310, 223);
            ((System.ComponentModel.ISupportInitialize)_nuAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtReason).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkReconciled).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private UltraLabel _UltraLabel7;

        /// <summary>
        /// Synchronized accessors lock on this control instance for each get and set.
        /// </summary>
        internal virtual UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        private UltraCurrencyEditor _nuAmount;

        internal virtual UltraCurrencyEditor nuAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _nuAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nuAmount = value;
            }
        }

        private UltraTextEditor _txtReason;

        internal virtual UltraTextEditor txtReason
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtReason;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtReason = value;
            }
        }

        private UltraLabel _UltraLabel1;

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private UltraCheckEditor _chkReconciled;

        internal virtual UltraCheckEditor chkReconciled
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkReconciled;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkReconciled = value;
            }
        }

        private UltraButton _UltraButton1;

        /// <summary>
        /// Detaching both handlers from the old button before attaching them to the new one keeps a
        /// replaced button from still triggering a save.
        /// </summary>
        internal virtual UltraButton UltraButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click -= Button5_Click;
                    _UltraButton1.Click -= UltraButton1_Click;
                }

                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click += Button5_Click;
                    _UltraButton1.Click += UltraButton1_Click;
                }
            }
        }


        public delegate void CredMemoChangedHandler(int paymentID);
        /// <summary>
        /// Save handler. The non-short-circuit | evaluates both checks; for example, amount 5.00
        /// with an empty reason is still rejected and nothing is written.
        /// </summary>
        private void Button5_Click(object sender, System.EventArgs e)
        {
            if (nuAmount.Value == 0 | txtReason.TextLength == 0)
            {
                Interaction.MsgBox("You must enter a value other than zero and reason to enter a credit.  Please try again, or close this window");
                return;
            }

            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand Com = new SqlCommand();
            Com.Connection = Conn;
            // These three parameters are added once and serve whichever of the three statements
            // below is chosen.
            Com.Parameters.AddWithValue("@CreditAmount", nuAmount.Value);
            Com.Parameters.AddWithValue("@CreditReason", txtReason.Text ?? "");
            Com.Parameters.AddWithValue("@ReceivedBy", em7User.CurrentUser.FullName ?? "");

            Conn.Open();
            // An existing payment always takes this branch, whatever the project ID; the update
            // also blanks PaidBy and ReferenceNumber and resets Received to the server's current
            // time.
            if (_PaymentID > 0)
            {
                Com.CommandText = "UPDATE ProjectPaymentsReceived SET CreditAmount = @CreditAmount, CreditReason = @CreditReason, SentToAccounting = " + (int)chkReconciled.CheckState + ", PaidBy = '', ReferenceNumber = '', Received = getdate() WHERE ProjectPaymentReceivedID = " + _PaymentID.ToString();
                Com.ExecuteNonQuery();
            }
            else if ((_ProjectID > 0))
            {
                // PaymentAmount 0 with IsCredit 1 marks the row as a credit; SELECT @@IDENTITY
                // returns the new key, which ExecuteScalar stores so the event below carries it.
                Com.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ProjectID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID, CreditAmount, CreditReason, SentToAccounting, IsCredit) VALUES (" + _InvoiceID.ToString() + "," + _ProjectID.ToString() + ",0,'','',getdate(),@ReceivedBy," + Functions.UserID + ",@CreditAmount,@CreditReason," + (int)chkReconciled.CheckState + ",1);SELECT @@IDENTITY";
                _PaymentID = Conversions.ToInteger(Com.ExecuteScalar());
            }
            else
            {
                Com.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceAgreementID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID, CreditAmount, CreditReason, SentToAccounting, IsCredit) VALUES (" + _InvoiceID.ToString() + "," + _ServiceAgreementID.ToString() + ",0,'','',getdate(),@ReceivedBy," + Functions.UserID + ",@CreditAmount,@CreditReason," + (int)chkReconciled.CheckState + ",1);SELECT @@IDENTITY";
                _PaymentID = Conversions.ToInteger(Com.ExecuteScalar());
            }
            // Parameters are cleared first because the note call uses its own two; for
            // service-agreement credits _ProjectID is 0 and is passed as the note's project.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                Com.Parameters.Clear();
                Com.Parameters.AddWithValue("@NoteText", "Credit Applied in the amount of " + nuAmount.Value + " by " + em7User.CurrentUser.FullName);
                Com.Parameters.AddWithValue("@NoteDate", Conversions.ToString(System.DateTime.Now));
                Com.CommandText = "InsertProjectNote " + _ProjectID + "," + Functions.UserID + ",'Collection',1,@NoteText,@NoteDate";
                Com.ExecuteNonQuery();
            }
            Conn.Close();
            // Runs after the connection is closed: notify the payment list, raise
            // CreditMemoChanged with the final ID, refresh service-agreement history, then close
            // the hosting form, which must exist.
            subs.OnPaymentListChanged();
            CreditMemoChanged?.Invoke(_PaymentID);
            if ((SAPayments != null))
            {
                SAPayments.LoadSAPaymentsHistory();
            }

            this.ParentForm.Close();
        }

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
        }
    }
}
