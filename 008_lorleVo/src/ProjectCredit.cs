/*
 * Provides a WinForms panel for entering or editing a credit against a project invoice, stored as
 * a row in the ProjectPaymentsReceived table. The three-argument constructor loads an existing
 * credit row into the amount, reason and reconciled controls, while the other constructors leave
 * the controls empty. Clicking Save checks that the amount is nonzero and the reason is not empty.
 * It then updates the row when a payment ID is set, or inserts a new credit row and keeps its
 * identity. After saving it may add a collection note, raises the payment-list notification and
 * the static CreditMemoChanged event, and closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	[DesignerGenerated()]
	public class ProjectCredit : UserControl
	{
		private int _InvoiceID;
		
		/// <summary>
		/// Zero means there is no row yet, so Save inserts; a positive value makes Save update that
		/// row. After an insert, the new identity is stored here.
		/// </summary>
		private int _PaymentID;

		private UltraLabel _UltraLabel7;

		private UltraCurrencyEditor _nuAmount;

		private UltraTextEditor _txtReason;

		private UltraLabel _UltraLabel1;

		private UltraCheckEditor _chkReconciled;

		private UltraButton _UltraButton1;

		private int _ProjectID;

		private IContainer components;

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _nuAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _txtReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _chkReconciled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            _UltraButton1.Click += new EventHandler(Button5_Click);
            _UltraButton1.Click += new EventHandler(UltraButton1_Click);
            ((ISupportInitialize)_nuAmount).BeginInit();
            ((ISupportInitialize)_txtReason).BeginInit();
            ((ISupportInitialize)_chkReconciled).BeginInit();

            SuspendLayout();
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new Point(12, 12);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(53, 15);
            _UltraLabel7.TabIndex = 404;
            _UltraLabel7.Text = "Amount *";
            _UltraLabel7.TextRenderingMode = TextRenderingMode.GDI;
            _nuAmount.AutoSize = false;
            _nuAmount.Location = new Point(79, 9);
            _nuAmount.MaskInput = "{currency:-9.2}";
            _nuAmount.Name = "_nuAmount";
            _nuAmount.Size = new Size(118, 20);
            _nuAmount.TabIndex = 403;
            _nuAmount.TextRenderingMode = TextRenderingMode.GDI;
            _txtReason.AcceptsReturn = true;
            _txtReason.AutoSize = false;
            _txtReason.Location = new Point(79, 37);
            _txtReason.Multiline = true;
            _txtReason.Name = "_txtReason";
            _txtReason.Size = new Size(220, 127);
            _txtReason.TabIndex = 405;
            _txtReason.TextRenderingMode = TextRenderingMode.GDI;
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(12, 40);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(50, 15);
            _UltraLabel1.TabIndex = 406;
            _UltraLabel1.Text = "Reason *";
            _UltraLabel1.TextRenderingMode = TextRenderingMode.GDI;
            _chkReconciled.Location = new Point(79, 169);
            _chkReconciled.Name = "_chkReconciled";
            _chkReconciled.Size = new Size(206, 20);
            _chkReconciled.TabIndex = 407;
            _chkReconciled.Text = "Reconciled With Accounting";
            _UltraButton1.Location = new Point(252, 193);
            _UltraButton1.Name = "_UltraButton1";
            _UltraButton1.Size = new Size(45, 23);
            _UltraButton1.TabIndex = 408;
            _UltraButton1.Text = "Save";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_UltraButton1);
            Controls.Add(_chkReconciled);
            Controls.Add(_UltraLabel1);
            Controls.Add(_txtReason);
            Controls.Add(_UltraLabel7);
            Controls.Add(_nuAmount);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            Name = "ProjectCredit";
            Size = new Size(310, 223);
            ((ISupportInitialize)_nuAmount).EndInit();
            ((ISupportInitialize)_txtReason).EndInit();
            ((ISupportInitialize)_chkReconciled).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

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

		internal virtual UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton1;
			}
			// Unhooks both Click handlers from the old button before assigning the new one, then
			// hooks them onto it, so a replaced button does not keep calling Save.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click -= new EventHandler(Button5_Click);
					_UltraButton1.Click -= new EventHandler(UltraButton1_Click);
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click += new EventHandler(Button5_Click);
					_UltraButton1.Click += new EventHandler(UltraButton1_Click);
				}
			}
		}
		
		public ProjectCredit()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Prepares a new credit for the invoice; because _PaymentID stays zero, Save will insert.
		/// </summary>
		public ProjectCredit(int InvoiceID, int ProjectID)
		{
			InitializeComponent();
			_ProjectID = ProjectID;
			_InvoiceID = InvoiceID;
		}
		
		/// <summary>
		/// Opens an existing credit for editing. If no row matches PaymentID, the controls keep
		/// their defaults, but Save still issues the UPDATE for that ID.
		/// </summary>
		public ProjectCredit(int InvoiceID, int PaymentID, int ProjectID)
		{
			InitializeComponent();
			_ProjectID = ProjectID;
			_InvoiceID = InvoiceID;
			_PaymentID = PaymentID;
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = @PaymentID", Conn);
			cmd.Parameters.AddWithValue("@PaymentID", PaymentID);
			Conn.Open();
			SqlDataReader Paymentrs = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (Paymentrs.Read())
			{
				nuAmount.Value = Conversions.ToDecimal(Paymentrs["CreditAmount"]);
				txtReason.Text = Paymentrs["CreditReason"].ToString();
				// SentToAccounting holds the CheckState as an integer: 0 is unchecked, 1 is
				// checked and 2 is indeterminate.
				chkReconciled.CheckState = (CheckState)Conversions.ToInteger(Paymentrs["SentToAccounting"]);
			}
			Paymentrs.Close();
			Conn.Close();
		}

        /// <summary>
        /// The event is static, so subscribers hear saves from every instance; each handler
        /// receives the saved payment ID.
        /// </summary>
        public static event CredMemoChangedHandler CreditMemoChanged;

        public delegate void CredMemoChangedHandler(int paymentID);

        private void Button5_Click(object sender, EventArgs e)
		{
			bool ok;
			// The non-short-circuit | evaluates both tests. Only zero is rejected, so a negative
			// amount, which the -9.2 mask allows, passes.
			if (nuAmount.Value == 0m | txtReason.TextLength == 0)
			{
				ok = false;
			}
			else
			{
				ok = true;
			}
			
			if (ok)
			{
				SqlConnection conn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = conn;
				conn.Open();
				if (_PaymentID > 0)
				{
					// Besides the credit fields, the update blanks PaidBy and ReferenceNumber and
					// resets Received to the server's current time.
					cmd.CommandText = "UPDATE ProjectPaymentsReceived SET CreditAmount = @CreditAmount, CreditReason = @CreditReason, SentToAccounting = @SentToAccounting, PaidBy = '', ReferenceNumber = '', Received = getdate() WHERE ProjectPaymentReceivedID = @PaymentID";
					cmd.Parameters.AddWithValue("@CreditAmount", nuAmount.Value);
					cmd.Parameters.AddWithValue("@CreditReason", txtReason.Text ?? "");
					cmd.Parameters.AddWithValue("@SentToAccounting", (int)chkReconciled.CheckState);
					cmd.Parameters.AddWithValue("@PaymentID", _PaymentID);
					cmd.ExecuteNonQuery();
				}
				else
				{
					// Writes a credit row with PaymentAmount 0 and IsCredit 1, storing the invoice
					// ID in ProjectPaymentID. SELECT @@IDENTITY returns the new key; for example,
					// a new row with ID 57 sets _PaymentID to 57, and that value is what
					// CreditMemoChanged reports.
					cmd.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ProjectID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID, CreditAmount, CreditReason, SentToAccounting, IsCredit) VALUES (@InvoiceID,@ProjectID,0,'','',getdate(),@ReceivedBy,@UserID,@CreditAmount,@CreditReason,@SentToAccounting,1);SELECT @@IDENTITY";
					cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
					cmd.Parameters.AddWithValue("@ProjectID", _ProjectID);
					cmd.Parameters.AddWithValue("@ReceivedBy", em7User.CurrentUser.FullName ?? "");
					cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
					cmd.Parameters.AddWithValue("@CreditAmount", nuAmount.Value);
					cmd.Parameters.AddWithValue("@CreditReason", txtReason.Text ?? "");
					cmd.Parameters.AddWithValue("@SentToAccounting", (int)chkReconciled.CheckState);
					_PaymentID = Conversions.ToInteger(cmd.ExecuteScalar());
				}

                // Only users whose customization type is 2 get a Collection note. The parameters
                // are cleared first because the same command object is reused with new parameter
                // names.
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "InsertProjectNote @ProjectID,@UserID,'Collection',1,@Note,@NoteDate";
                    cmd.Parameters.AddWithValue("@ProjectID", _ProjectID);
                    cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                    cmd.Parameters.AddWithValue("@Note", "Credit Applied in the amount of " + nuAmount.Value.ToString() + " by " + em7User.CurrentUser.FullName);
                    cmd.Parameters.AddWithValue("@NoteDate", Conversions.ToString(DateAndTime.Now));
                    cmd.ExecuteNonQuery();
                }

                conn.Close();

                // Both notifications run only after the connection is closed, so listeners that
                // re-read the payments see the committed row.
                Subs.OnPaymentListChanged();
                CreditMemoChanged?.Invoke(_PaymentID);
				// Closes the hosting form, so the control expects to sit on a form when Save
				// succeeds.
				ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("You must enter a value other than zero and reason to enter a credit.  Please try again, or close this window", MsgBoxStyle.OkOnly);
			}
		}
		private void UltraButton1_Click(object sender, EventArgs e)
		{
		}
	}
}
