/*
 * Shows and saves the receipt details for one purchase order. The constructor reads the project
 * order's all-product-received flag and date from projectOrderEntry, and fills in the received
 * date with the current time and the received-by field with the current user's name. The check box
 * turns the completion date picker on and off. The Update button does three things in order: it
 * validates the input, writes the receipt to ProjectPurchaseOrderAcknowledgements, then writes the
 * flag back to ProjectOrderEntry. After that it closes the hosting form. POID, Ackno and
 * ProjectOrderID are set once in the constructor and read again by the button handler.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace mirevik
{
    public class ReceivingDetails : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && components is not null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Sits in finally so the base control is disposed even if disposing the component
                // container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing fields for the editors. The properties below wrap them, and two of those
        /// properties also move event subscriptions when a field is replaced.
        /// </summary>
        private UltraCheckEditor _CheckBox1;
        private UltraDateTimeEditor _AxAeEntrybox7;
        private UltraLabel _Label19;
        private UltraLabel _Label13;
        private UltraTextEditor _AxAeEntryBox3;
        private UltraButton _Button3;
        private UltraDateTimeEditor _DatePicker1;
        private UltraLabel _Label1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _Label19 = new Infragistics.Win.Misc.UltraLabel();
            _Label13 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _DatePicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _Label1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_DatePicker1).BeginInit();
            SuspendLayout();
            _CheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            _CheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            _CheckBox1.Location = new System.Drawing.Point(98, 57);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new System.Drawing.Size(206, 38);
            _CheckBox1.TabIndex = 49;
            _CheckBox1.Text = "All Product for this Order Has Been Received";
            _CheckBox1.CheckStateChanged += new System.EventHandler(CheckBox1_CheckStateChanged);
            _AxAeEntrybox7.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _AxAeEntrybox7.Location = new System.Drawing.Point(98, 8);
            _AxAeEntrybox7.Name = "_AxAeEntrybox7";
            _AxAeEntrybox7.Size = new System.Drawing.Size(130, 21);
            _AxAeEntrybox7.TabIndex = 50;
            _AxAeEntrybox7.Value = null;
            _Label19.Location = new System.Drawing.Point(4, 8);
            _Label19.Name = "_Label19";
            _Label19.Size = new System.Drawing.Size(90, 20);
            _Label19.TabIndex = 51;
            _Label19.Text = "Received Date *";
            _Label13.Location = new System.Drawing.Point(4, 34);
            _Label13.Name = "_Label13";
            _Label13.Size = new System.Drawing.Size(90, 20);
            _Label13.TabIndex = 53;
            _Label13.Text = "Received By *";
            _AxAeEntryBox3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            _AxAeEntryBox3.Location = new System.Drawing.Point(98, 34);
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new System.Drawing.Size(206, 22);
            _AxAeEntryBox3.TabIndex = 52;
            _Button3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Button3.Location = new System.Drawing.Point(248, 127);
            _Button3.Name = "_Button3";
            _Button3.Size = new System.Drawing.Size(56, 23);
            _Button3.TabIndex = 54;
            _Button3.Text = "Update";
            _Button3.Click += new System.EventHandler(Button3_Click);
            _DatePicker1.Enabled = false;
            _DatePicker1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _DatePicker1.Location = new System.Drawing.Point(174, 100);
            _DatePicker1.Name = "_DatePicker1";
            _DatePicker1.Size = new System.Drawing.Size(130, 21);
            _DatePicker1.TabIndex = 55;
            _DatePicker1.Value = null;
            _Label1.Location = new System.Drawing.Point(98, 103);
            _Label1.Name = "_Label1";
            _Label1.Size = new System.Drawing.Size(72, 20);
            _Label1.TabIndex = 56;
            _Label1.Text = "Date";
            Controls.Add(_DatePicker1);
            Controls.Add(_Label1);
            Controls.Add(_Button3);
            Controls.Add(_Label13);
            Controls.Add(_AxAeEntryBox3);
            Controls.Add(_AxAeEntrybox7);
            Controls.Add(_Label19);
            Controls.Add(_CheckBox1);
            Name = "ReceivingDetails";
            Size = new System.Drawing.Size(348, 183);
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_DatePicker1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The setter detaches CheckStateChanged from the old editor before storing the new one and
        /// reattaches it afterwards, so exactly one editor drives the date picker.
        /// </summary>
        internal virtual UltraCheckEditor CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 is not null)
                {
                    _CheckBox1.CheckStateChanged -= CheckBox1_CheckStateChanged;
                }

                _CheckBox1 = value;
                if (_CheckBox1 is not null)
                {
                    _CheckBox1.CheckStateChanged += CheckBox1_CheckStateChanged;
                }
            }
        }
        internal virtual UltraDateTimeEditor AxAeEntrybox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox7 = value;
            }
        }
        internal virtual UltraLabel Label19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }
        internal virtual UltraLabel Label13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }
        internal virtual UltraTextEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox3 = value;
            }
        }
        /// <summary>
        /// Like CheckBox1, the setter moves the Click handler to the new button so Update keeps
        /// working after the control is swapped.
        /// </summary>
        internal virtual UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 is not null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 is not null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }
        internal virtual UltraDateTimeEditor DatePicker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DatePicker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DatePicker1 = value;
            }
        }
        internal virtual UltraLabel Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// With this constructor POID and Ackno keep their defaults and ProjectOrderID stays 0, so
        /// Update skips the ProjectOrderEntry write.
        /// </summary>
        public ReceivingDetails()
        {
            InitializeComponent();
        }

        private int PID;
        private string Ackno;
        private int POID;
        /// <summary>
        /// A value of 0 or less means there is no project order row to update.
        /// </summary>
        private int ProjectOrderID = 0;
        public ReceivingDetails(int POID, string POAckID, int PID, int ProjOrderID)
        {
            InitializeComponent();
            this.POID = POID;
            this.PID = PID;
            Ackno = POAckID;
            ProjectOrderID = ProjOrderID;
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            AxAeEntrybox7.Value = DateTime.Now;
            AxAeEntryBox3.Text = em7User.CurrentUser.FullName;
            // isnull turns a NULL flag into 0, so a missing value loads as unchecked.
            cmd.CommandText = "Select isnull(AllProductReceived,0), AllProductReceivedDate from projectOrderEntry where projectOrderid = " + ProjOrderID.ToString();
            var rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                // The number is cast straight to CheckState, where 0 is Unchecked and 1 is
                // Checked. The state is set before the date so that the CheckStateChanged handler
                // has already enabled the picker when the stored date arrives.
                CheckBox1.CheckState = (CheckState)Conversions.ToInteger(rs[0]);
                // A NULL completion date leaves the picker empty.
                if (rs[1] is not DBNull)
                {
                    DatePicker1.Value = rs[1];
                }
            }

            rs.Close();
            con.Close();
        }

        /// <summary>
        /// Unchecking clears the completion date as well as disabling the picker, so Update never
        /// sends a stale date with an unchecked box.
        /// </summary>
        private void CheckBox1_CheckStateChanged(object sender, EventArgs e)
        {
            DatePicker1.Enabled = CheckBox1.Checked;
            if (!DatePicker1.Enabled)
                DatePicker1.Value = null;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Both operands are always evaluated because & does not short-circuit. Checked with an
            // empty picker aborts before any database work.
            if (CheckBox1.CheckState == CheckState.Checked & string.IsNullOrEmpty(DatePicker1.Text))
            {
                Interaction.MsgBox("You must supply the date all product was received in order to set.  Please uncheck the All Product Received Box, or enter a date to continue.", MsgBoxStyle.Exclamation, "Save Aborted");
                return;
            }

            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            cmd.CommandText = "Select Count(POID) from projectpurchaseorderacknowledgements where poid = " + POID.ToString();
            // A count of 0 means this PO has no acknowledgement row yet, so a new one is inserted.
            // Otherwise the existing rows are updated.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
            {
                // The new row gets 'N/A' as its acknowledgement number and the current user's ID.
                // Both of its dates are taken from the clock, not from the received date editor.
                cmd.CommandText = "Insert ProjectPurchaseOrderAcknowledgements(POID, AcknowledgementNumber, UserID, ReceivedBy, AckShipDate, ReceivedDate) VALUES(" + POID.ToString() + ",'N/A'," + em7User.CurrentUser.UserID.ToString() + ",@ReceivedBy,@AckShipDate,@ReceivedDate)";
                cmd.Parameters.AddWithValue("@ReceivedBy", AxAeEntryBox3.Text);
                cmd.Parameters.AddWithValue("@AckShipDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@ReceivedDate", DateTime.Now);
                cmd.ExecuteNonQuery();
            }
            else if (!string.IsNullOrEmpty(Ackno))
            {
                // When an acknowledgement number was passed in, only that row of the PO is
                // updated.
                cmd.CommandText = "Update ProjectpurchaseorderAcknowledgements set ReceivedDate = @ReceivedDate, ReceivedBy = @ReceivedBy where poid = " + POID.ToString() + " and acknowledgementNumber = @Ackno";
                // An empty date editor gives a null Value, which is sent as DBNull so the column
                // becomes NULL.
                cmd.Parameters.AddWithValue("@ReceivedDate", AxAeEntrybox7.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ReceivedBy", AxAeEntryBox3.Text);
                cmd.Parameters.AddWithValue("@Ackno", Ackno);
                cmd.ExecuteNonQuery();
            }
            else
            {
                // With no acknowledgement number, every acknowledgement row of this PO gets the
                // same received date and person.
                cmd.CommandText = "Update ProjectpurchaseorderAcknowledgements set ReceivedDate = @ReceivedDate, ReceivedBy = @ReceivedBy where poid = " + POID.ToString();
                cmd.Parameters.AddWithValue("@ReceivedDate", AxAeEntrybox7.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ReceivedBy", AxAeEntryBox3.Text);
                cmd.ExecuteNonQuery();
            }

            if (ProjectOrderID > 0)
            {
                if (CheckBox1.CheckState == CheckState.Unchecked)
                {
                    // Clears both the flag and its date.
                    cmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 0, AllProductReceivedDate = Null where projectOrderid = " + ProjectOrderID.ToString();
                }
                else
                {
                    // Any state other than Unchecked, including Indeterminate, stores 1. The
                    // parameters added earlier stay on cmd, and this new name does not collide
                    // with any of them.
                    cmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = @AllProductReceivedDate where projectOrderid = " + ProjectOrderID.ToString();
                    cmd.Parameters.AddWithValue("@AllProductReceivedDate", DatePicker1.Value ?? DBNull.Value);
                }

                cmd.ExecuteNonQuery();
            }

            con.Close();
            // Assumes the control sits on a form. That form closes only after every write has run.
            ParentForm.Close();
        }
    }
}
