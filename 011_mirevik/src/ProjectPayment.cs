/*
 * Provides a WinForms user control for entering or editing one received payment against an invoice
 * row in ProjectPayments, stored in ProjectPaymentsReceived. Each constructor picks the payment
 * kind by which IDs it stores. Project constructors leave both _ServiceTicketID and
 * _ServiceAgreementID null, service ticket constructors set the first, and the service agreement
 * constructor sets the second. Button5_Click later branches on exactly that state to choose its
 * INSERT or UPDATE. Constructors either prefill the amount with the remaining balance for a new
 * payment or load an existing row by payment ID for an edit, then size the control to match. For
 * the GalveNia customization the new project payment constructor also embeds an install phase grid
 * whose cell edits are written straight to ProjectInstallationSchedule, and the Sent To Accounting
 * check box writes its state to the database as soon as it changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Expects to be hosted on a form, because a successful save ends by closing ParentForm.
    /// </summary>
    public class ProjectPayment : UserControl
    {
        /// <summary>
        /// The ProjectPaymentID of the invoice being paid; every balance query and every INSERT
        /// uses it as the invoice key of the received payment.
        /// </summary>
        private int _InvoiceID;
        /// <summary>
        /// The ProjectPaymentReceivedID of the payment being edited. It stays 0 for a new payment,
        /// and Button5_Click treats any value above 0 as an edit, issuing an UPDATE instead of an
        /// INSERT.
        /// </summary>
        private int _PaymentID;

        #region Controls

        private UltraLabel _UltraLabel17;

        /// <summary>
        /// Each control property below locks the instance for get and set
        /// (MethodImplOptions.Synchronized) and just stores the field. Only the CheckBoxEx2,
        /// CheckBoxEx1 and Button5 setters also move their event handler from the old control to
        /// the new one.
        /// </summary>
        internal virtual UltraLabel UltraLabel17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel17 = value;
            }
        }

        /// <summary>
        /// Read-only; the new project payment constructor fills it with the sum of CreditAmount
        /// already received on the invoice.
        /// </summary>
        private UltraCurrencyEditor _txtCredits;

        internal virtual UltraCurrencyEditor txtCredits
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._txtCredits;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtCredits = value;
            }
        }

        private UltraLabel _UltraLabel16;

        internal virtual UltraLabel UltraLabel16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel16 = value;
            }
        }

        /// <summary>
        /// Read-only, with a disabled Config Disc button on its left.
        /// </summary>
        private UltraCurrencyEditor _txtDiscounts;

        internal virtual UltraCurrencyEditor txtDiscounts
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._txtDiscounts;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtDiscounts = value;
            }
        }

        private UltraLabel _UltraLabel7;

        internal virtual UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel7 = value;
            }
        }

        private UltraCurrencyEditor _AxAeEntryBox3;

        internal virtual UltraCurrencyEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._AxAeEntryBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._AxAeEntryBox3 = value;
            }
        }

        private UltraLabel _UltraLabel3;

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel3 = value;
            }
        }

        /// <summary>
        /// Received date editor. InitializeComponent leaves its Value null, and Button5_Click
        /// rejects null, so a date must be picked or loaded from an existing row before saving.
        /// </summary>
        private UltraDateTimeEditor _AxAeEntrybox6;

        internal virtual UltraDateTimeEditor AxAeEntrybox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._AxAeEntrybox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._AxAeEntrybox6 = value;
            }
        }

        private UltraLabel _UltraLabel9;

        internal virtual UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel9 = value;
            }
        }

        /// <summary>
        /// Reference number text; an empty Text fails validation in Button5_Click.
        /// </summary>
        private UltraTextEditor _AxAeEntryBox10;

        internal virtual UltraTextEditor AxAeEntryBox10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._AxAeEntryBox10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._AxAeEntryBox10 = value;
            }
        }

        private UltraLabel _UltraLabel1;

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel1 = value;
            }
        }

        /// <summary>
        /// Sent To Accounting. Its CheckState is stored as an integer in SentToAccounting when a
        /// new project or service agreement payment is inserted, and again immediately on every
        /// change through CheckBoxEx2_CheckedChanged.
        /// </summary>
        private UltraCheckEditor _CheckBoxEx2;

        internal virtual UltraCheckEditor CheckBoxEx2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._CheckBoxEx2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._CheckBoxEx2 != null)
                {
                    this._CheckBoxEx2.CheckedChanged -= this.CheckBoxEx2_CheckedChanged;
                }

                this._CheckBoxEx2 = value;
                if (this._CheckBoxEx2 != null)
                {
                    this._CheckBoxEx2.CheckedChanged += this.CheckBoxEx2_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Pay Commission; starts disabled and hidden in most constructors. For GalveNia projects
        /// it is enabled only when the project has fewer commission rows than salespeople with
        /// sales credit, and toggling it shows or hides the rate editor.
        /// </summary>
        private UltraCheckEditor _CheckBoxEx1;

        internal virtual UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._CheckBoxEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._CheckBoxEx1 != null)
                {
                    this._CheckBoxEx1.CheckedChanged -= this.CheckBoxEx1_CheckedChanged;
                }

                this._CheckBoxEx1 = value;
                if (this._CheckBoxEx1 != null)
                {
                    this._CheckBoxEx1.CheckedChanged += this.CheckBoxEx1_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Paid By combo, filled by subs.LoadDropDownInfra from a list whose name depends on the
        /// payment kind. Button5_Click saves its Text rather than its Value and requires at least
        /// one character.
        /// </summary>
        private UltraComboEditor _AxAeEntryBox8;

        internal virtual UltraComboEditor AxAeEntryBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._AxAeEntryBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._AxAeEntryBox8 = value;
            }
        }

        /// <summary>
        /// Commission rate editor for doubles. It is hidden together with UltraLabel2 until
        /// CheckBoxEx1 is checked or the commission count test in the new project payment
        /// constructor reveals it.
        /// </summary>
        private UltraNumericEditor _TextBoxEx1;

        internal virtual UltraNumericEditor TextBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._TextBoxEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBoxEx1 = value;
            }
        }

        private UltraLabel _UltraLabel2;

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel2 = value;
            }
        }

        /// <summary>
        /// Saves the payment and closes the parent form; TabStop is false, so tabbing through the
        /// fields skips it.
        /// </summary>
        private UltraButton _Button5;

        internal virtual UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._Button5 != null)
                {
                    this._Button5.Click -= this.Button5_Click;
                }

                this._Button5 = value;
                if (this._Button5 != null)
                {
                    this._Button5.Click += this.Button5_Click;
                }
            }
        }

        /// <summary>
        /// Hosts the install phase grid in the GalveNia branch of the new project payment
        /// constructor; other constructors either hide it or leave it empty.
        /// </summary>
        private Panel _Panel1;

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Panel1 = value;
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the component container only on an explicit Dispose (disposing true); the
        /// finalizer path goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The shown InitializeComponent never assigns components, so this null test keeps
                // Dispose from throwing.
                if (this.components is object)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, writing the backing fields directly and attaching
        /// the CheckBoxEx2, CheckBoxEx1 and Button5 handlers itself, because the property setters
        /// that would wire them are bypassed. BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// bracket the setup so editors and layout settle once at the end. TabIndex 0 to 7 gives
        /// the entry order amount, Paid By, reference, date, rate, Sent To Accounting, Pay
        /// Commission, save. It must run before any constructor code touches a control.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            EditorButton editorButton1 = new EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            _txtCredits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            _txtDiscounts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _Button5 = new Infragistics.Win.Misc.UltraButton();
            _Panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)_txtCredits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtDiscounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel17
            // 
            _UltraLabel17.AutoSize = true;
            _UltraLabel17.Location = new Point(251, 37);
            _UltraLabel17.Name = "_UltraLabel17";
            _UltraLabel17.Size = new Size(58, 22);
            _UltraLabel17.TabIndex = 400;
            _UltraLabel17.Text = "Credits";
            // 
            // txtCredits
            // 
            _txtCredits.AutoSize = false;
            _txtCredits.Location = new Point(313, 33);
            _txtCredits.Name = "_txtCredits";
            _txtCredits.ReadOnly = true;
            _txtCredits.Size = new Size(151, 20);
            _txtCredits.TabIndex = 399;
            // 
            // UltraLabel16
            // 
            _UltraLabel16.AutoSize = true;
            _UltraLabel16.Location = new Point(251, 14);
            _UltraLabel16.Name = "_UltraLabel16";
            _UltraLabel16.Size = new Size(78, 22);
            _UltraLabel16.TabIndex = 398;
            _UltraLabel16.Text = "Discounts";
            // 
            // txtDiscounts
            // 
            _txtDiscounts.AutoSize = false;
            appearance1.FontData.SizeInPoints = 7.25f;
            editorButton1.Appearance = appearance1;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton1.Enabled = false;
            editorButton1.Text = "Config Disc";
            editorButton1.Width = 60;
            _txtDiscounts.ButtonsLeft.Add(editorButton1);
            _txtDiscounts.Location = new Point(313, 10);
            _txtDiscounts.Name = "_txtDiscounts";
            _txtDiscounts.ReadOnly = true;
            _txtDiscounts.Size = new Size(151, 20);
            _txtDiscounts.TabIndex = 397;
            // 
            // UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new Point(13, 14);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(79, 22);
            _UltraLabel7.TabIndex = 402;
            _UltraLabel7.Text = "Amount *";
            // 
            // AxAeEntryBox3
            // 
            _AxAeEntryBox3.AutoSize = false;
            _AxAeEntryBox3.Location = new Point(94, 10);
            _AxAeEntryBox3.MaskInput = "{currency:-9.2}";
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new Size(118, 20);
            _AxAeEntryBox3.TabIndex = 0;
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(13, 37);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(76, 22);
            _UltraLabel3.TabIndex = 404;
            _UltraLabel3.Text = "Paid By *";
            // 
            // AxAeEntrybox6
            // 
            _AxAeEntrybox6.AutoSize = false;
            _AxAeEntrybox6.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox6.Location = new Point(94, 81);
            _AxAeEntrybox6.Name = "_AxAeEntrybox6";
            _AxAeEntrybox6.Size = new Size(118, 20);
            _AxAeEntrybox6.TabIndex = 3;
            _AxAeEntrybox6.Value = null;
            // 
            // UltraLabel9
            // 
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.Location = new Point(13, 85);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new Size(88, 22);
            _UltraLabel9.TabIndex = 406;
            _UltraLabel9.Text = "Rec Date *";
            // 
            // AxAeEntryBox10
            // 
            _AxAeEntryBox10.AutoSize = false;
            _AxAeEntryBox10.Location = new Point(94, 57);
            _AxAeEntryBox10.Name = "_AxAeEntryBox10";
            _AxAeEntryBox10.Size = new Size(118, 21);
            _AxAeEntryBox10.TabIndex = 2;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(13, 61);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(113, 22);
            _UltraLabel1.TabIndex = 408;
            _UltraLabel1.Text = "Reference # *";
            // 
            // CheckBoxEx2
            // 
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7.25f;
            _CheckBoxEx2.Appearance = appearance2;
            _CheckBoxEx2.Location = new Point(351, 60);
            _CheckBoxEx2.Name = "_CheckBoxEx2";
            _CheckBoxEx2.Size = new Size(113, 19);
            _CheckBoxEx2.TabIndex = 5;
            _CheckBoxEx2.Text = "Sent To Accounting";
            _CheckBoxEx2.CheckedChanged += new System.EventHandler(CheckBoxEx2_CheckedChanged);
            // 
            // CheckBoxEx1
            // 
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.25f;
            _CheckBoxEx1.Appearance = appearance3;
            _CheckBoxEx1.Enabled = false;
            _CheckBoxEx1.Location = new Point(351, 84);
            _CheckBoxEx1.Name = "_CheckBoxEx1";
            _CheckBoxEx1.Size = new Size(113, 19);
            _CheckBoxEx1.TabIndex = 6;
            _CheckBoxEx1.Text = "Pay Commission";
            _CheckBoxEx1.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged);
            // 
            // AxAeEntryBox8
            // 
            _AxAeEntryBox8.AutoSize = false;
            _AxAeEntryBox8.Location = new Point(94, 33);
            _AxAeEntryBox8.Name = "_AxAeEntryBox8";
            _AxAeEntryBox8.Size = new Size(118, 21);
            _AxAeEntryBox8.TabIndex = 1;
            // 
            // TextBoxEx1
            // 
            _TextBoxEx1.AutoSize = false;
            _TextBoxEx1.Location = new Point(94, 104);
            _TextBoxEx1.Name = "_TextBoxEx1";
            _TextBoxEx1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _TextBoxEx1.Size = new Size(118, 22);
            _TextBoxEx1.TabIndex = 4;
            _TextBoxEx1.Visible = false;
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(13, 108);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(93, 22);
            _UltraLabel2.TabIndex = 1194;
            _UltraLabel2.Text = "Comm Rate";
            _UltraLabel2.Visible = false;
            // 
            // Button5
            // 
            appearance4.FontData.SizeInPoints = 7.75f;
            _Button5.Appearance = appearance4;
            _Button5.Font = new Font("Tahoma", 8.25f);
            _Button5.Location = new Point(346, 112);
            _Button5.Name = "_Button5";
            _Button5.ShowFocusRect = false;
            _Button5.Size = new Size(115, 22);
            _Button5.TabIndex = 7;
            _Button5.TabStop = false;
            _Button5.Text = "Save Payment / Close";
            _Button5.Click += new System.EventHandler(Button5_Click);
            // 
            // Panel1
            // 
            _Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _Panel1.Location = new Point(5, 170);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(585, 338);
            _Panel1.TabIndex = 1196;
            // 
            // ProjectPayment
            // 
            AccessibleDescription = "Add/Edit Payment";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_Panel1);
            Controls.Add(_Button5);
            Controls.Add(_UltraLabel2);
            Controls.Add(_TextBoxEx1);
            Controls.Add(_CheckBoxEx1);
            Controls.Add(_CheckBoxEx2);
            Controls.Add(_AxAeEntryBox10);
            Controls.Add(_UltraLabel1);
            Controls.Add(_AxAeEntrybox6);
            Controls.Add(_UltraLabel9);
            Controls.Add(_AxAeEntryBox8);
            Controls.Add(_UltraLabel3);
            Controls.Add(_UltraLabel7);
            Controls.Add(_AxAeEntryBox3);
            Controls.Add(_UltraLabel17);
            Controls.Add(_txtCredits);
            Controls.Add(_UltraLabel16);
            Controls.Add(_txtDiscounts);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "ProjectPayment";
            Size = new Size(596, 513);
            ((System.ComponentModel.ISupportInitialize)_txtCredits).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtDiscounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Created only in the GalveNia branch of the new project payment constructor; it stays
        /// null in every other constructor.
        /// </summary>
        private GridTemplate PaymentCTL;

        /// <summary>
        /// Assigning through this setter detaches the three edit handlers from the old grid and
        /// attaches them to the new one. That is why assigning PaymentCTL.grid here is what makes
        /// cell edits reach PaymentGrid_AfterCellUpdate.
        /// </summary>
        internal virtual UltraGrid PaymentGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._PaymentGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._PaymentGrid != null)
                {
                    this._PaymentGrid.AfterEnterEditMode -= this.PaymentGrid_AfterEnterEditMode;
                    this._PaymentGrid.AfterExitEditMode -= this.PaymentGrid_AfterExitEditMode;
                    this._PaymentGrid.AfterCellUpdate -= this.PaymentGrid_AfterCellUpdate;
                }

                this._PaymentGrid = value;
                if (this._PaymentGrid != null)
                {
                    this._PaymentGrid.AfterEnterEditMode += this.PaymentGrid_AfterEnterEditMode;
                    this._PaymentGrid.AfterExitEditMode += this.PaymentGrid_AfterExitEditMode;
                    this._PaymentGrid.AfterCellUpdate += this.PaymentGrid_AfterCellUpdate;
                }
            }
        }

        private UltraGrid _PaymentGrid;

        /// <summary>
        /// Project key used by the project constructors' contract and commission queries, the
        /// project INSERT and the project note. Service ticket constructors take it from
        /// Functions.ProjectID, and the service agreement constructor leaves it 0.
        /// </summary>
        private int _ProjectID;
        /// <summary>
        /// Which nullable ID holds a value selects the save branch in Button5_Click. With neither
        /// set it saves a project payment, with only _ServiceTicketID a service ticket payment, and
        /// with _ServiceAgreementID a service agreement payment; the agreement ID wins if both are
        /// set.
        /// </summary>
        private int? _ServiceTicketID = null;
        private int? _ServiceAgreementID = null;
        /// <summary>
        /// Passed to subs.LoadDropDownInfra along with the list name when the Paid By combo is
        /// filled.
        /// </summary>
        private int CorporateDivisionID;

        public GridTemplate ctlPoolSchedList;
        internal UltraGrid grdPoolSchedList;
        public int ProjectOrderID;
        /// <summary>
        /// Service ticket payment list refreshed through StartMe after a service ticket save; it
        /// stays null when the constructor receives no such form.
        /// </summary>
        private ServiceTicketPayments StPayments;
        /// <summary>
        /// Service agreement payment list whose LoadSAPaymentsHistory runs after a service
        /// agreement save; only the service agreement constructor assigns it.
        /// </summary>
        private ServiceAgreementPayments SAPayments;

        /// <summary>
        /// Builds the control for a new project payment against invoice InvoiceID. The amount is
        /// prefilled with the outstanding balance and the credits box with credits already applied.
        /// For GalveNia it also decides the commission options and loads the install phase grid.
        /// </summary>
        public ProjectPayment(int InvoiceID, int ProjectID, int CorpDivID)
        {
            InitializeComponent();
            _ProjectID = ProjectID;
            CorporateDivisionID = CorpDivID;
            // The combo is copied to a local because a property cannot be passed by ref. Writing
            // it back afterwards goes through the setter, so a replaced instance would be kept.
            var AxAeEntryBox8 = this.AxAeEntryBox8;
            subs.LoadDropDownInfra(CorporateDivisionID, ref AxAeEntryBox8, "Project Payment Paid By");
            this.AxAeEntryBox8 = AxAeEntryBox8;
            _InvoiceID = InvoiceID;
            var conn = new SqlConnection(Functions.ADONet);
            SqlDataReader dr;
            // Balance is invoice amount plus tax, minus all payments and all credits received on
            // this invoice, minus deposits on the invoice's project order, with ISNULL turning
            // missing sums into 0. For example, InvoiceAmount 1000, Tax 80, payments 500, credits
            // 30 and deposits 100 give 1080 - 500 - 30 - 100 = 450. The same ID fills all four
            // placeholders.
            var command = new SqlCommand(string.Format("SELECT ((SELECT ISNULL(InvoiceAmount, 0) + ISNULL(Tax, 0) FROM ProjectPayments WHERE ProjectPaymentID = {0}) - ISNULL((SELECT SUM(ISNULL(PaymentAmount, 0)) FROM ProjectPaymentsReceived WHERE ProjectPaymentID = {1}), 0) - ISNULL((SELECT SUM(ISNULL(CreditAmount, 0)) FROM ProjectPaymentsReceived WHERE ProjectPaymentID = {2}), 0) - ISNULL((SELECT SUM(ISNULL(DepositAmount, 0)) FROM Deposits WHERE ProjectOrderID = (SELECT ProjectOrderID FROM ProjectPayments WHERE ProjectPaymentID = {3})), 0)) AS Balance", InvoiceID, InvoiceID, InvoiceID, InvoiceID), conn);
            conn.Open();
            dr = command.ExecuteReader(CommandBehavior.SingleRow);
            // If no row is read, the amount keeps the editor's default. The reader must be closed
            // before command runs again on the same connection further down.
            if (dr.Read())
                AxAeEntryBox3.Value = Conversions.ToDecimal(dr["Balance"]);
            dr.Close();
            command.CommandText = "";
            // Credits are read on a second connection; the total equals the credits term already
            // subtracted in the balance above.
            var conn2 = new SqlConnection(Functions.ADONet);
            var command2 = new SqlCommand();
            command2.Connection = conn2;
            command2.CommandText = string.Format("SELECT (ISNULL((SELECT SUM(ISNULL(CreditAmount, 0)) FROM ProjectPaymentsReceived WHERE ProjectPaymentID = {0}), 0)) AS TotalCredits", InvoiceID);
            conn2.Open();
            var dr2 = command2.ExecuteReader(CommandBehavior.SingleRow);
            if (dr2.Read())
            {
                _txtCredits.Value = Convert.ToDecimal(dr2["TotalCredits"]);
            }

            conn2.Close();

            // Pay Commission is shown only for GalveNia; the branch below may still hide it again.
            if (em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.GalveNia)
                CheckBoxEx1.Visible = true;
            else
                CheckBoxEx1.Visible = false;

            if (em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.GalveNia)
            {
                // Reads the Taxable flag of the 'Contract Types' item whose text equals the
                // project's ContractType. ExecuteScalar returns null when no item matches, and
                // that counts as not taxable; otherwise only a value equal to 1 marks the contract
                // taxable.
                command.CommandText = "Select isnull(Taxable, 0) from dropdownlistitems where dropdownlistitemtext = (Select ContractType from Projects where projectid = " + _ProjectID.ToString() + ") and dropdownlistid = (select dropdownlistid from dropdownlists where dropdownlisttext = 'Contract Types')";
                bool TaxableContract;
                if (command.ExecuteScalar() != null)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(command.ExecuteScalar(), 1, false)))
                        TaxableContract = true;
                    else
                        TaxableContract = false;
                }
                else
                    TaxableContract = false;

                // Non-taxable contracts offer a commission payout. Commission rows are compared
                // with salespeople holding a positive sales credit. With 1 commission and 2 such
                // salespeople the check box is enabled; with 2 and 2 the rate label and editor are
                // shown and the check box is hidden. Conversions.ToShort throws if a count exceeds
                // the short range.
                if (!TaxableContract)
                {
                    CheckBoxEx1.Visible = true;
                    command.CommandText = "Select count(ProjectCommissionID) from projectcommissions where projectid = " + _ProjectID.ToString();
                    short intProjCommissions = Conversions.ToShort(command.ExecuteScalar());
                    command.CommandText = "Select Count(ProjectsalespersonID) from projectsalespeople where projectid = " + _ProjectID.ToString() + " and salescredit > 0";
                    short intProjSalesreps = Conversions.ToShort(command.ExecuteScalar());
                    if (intProjCommissions < intProjSalesreps)
                        CheckBoxEx1.Enabled = true;
                    else
                    {
                        UltraLabel2.Visible = true;
                        TextBoxEx1.Visible = true;
                        CheckBoxEx1.Visible = false;
                    }
                }

                // The grid is loaded for every GalveNia project, taxable or not, and the control
                // is enlarged to make room for Panel1.
                Height = 525;
                Width = 596;
                // The table name becomes the grid band key, so "InstallPhases" here must match the
                // Bands lookups below.
                var dt = new DataTable("InstallPhases");
                // Runs getInstallReadyView with the project ID as its argument. Fill uses the
                // already open connection, which stays open for the final Close.
                var subAdapter = new SqlDataAdapter("getInstallReadyView " + _ProjectID.ToString(), conn);
                subAdapter.Fill(dt);
                // The template fills Panel1, and its grid is assigned to PaymentGrid before
                // DataSource so the edit handlers are in place when data is bound.
                PaymentCTL = new GridTemplate(null, "", DragRecordType.None);
                PaymentCTL.Dock = DockStyle.Fill;
                Panel1.Controls.Add(PaymentCTL);
                PaymentGrid = PaymentCTL.grid;
                PaymentGrid.DataSource = dt;
                PaymentCTL.GridName = "Install Phase View Payment Window V7";
                // Only CollectedAmount, PaymentCollected and Redo are made editable here.
                // CollectedAmount selects its text on click, so a typed number replaces the old
                // one.
                PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["CollectedAmount"].CellActivation = Activation.AllowEdit;
                PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["CollectedAmount"].CellClickAction = CellClickAction.EditAndSelectText;
                PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["PaymentCollected"].CellActivation = Activation.AllowEdit;
                PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["PaymentCollected"].CellClickAction = CellClickAction.Edit;
                PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["Redo"].CellActivation = Activation.AllowEdit;
                PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["Redo"].CellClickAction = CellClickAction.Edit;
            }
            else
            {
                // Without the customization there is no grid, so the panel is hidden and the
                // control shrinks.
                Panel1.Visible = false;
                Height = 225;
                Width = 471;
            }

            // The main connection stayed open across the scalar queries and the grid fill, and is
            // closed only here.
            conn.Close();
        }

        /// <summary>
        /// Builds the control to edit an existing project payment by loading the row whose
        /// ProjectPaymentReceivedID equals PaymentID; no balance or credit total is computed.
        /// Leaving the ticket and agreement IDs null makes Button5_Click issue the project UPDATE.
        /// </summary>
        public ProjectPayment(int InvoiceID, int PaymentID, int ProjectID, int corpDivID)
        {
            InitializeComponent();
            _ProjectID = ProjectID;
            CorporateDivisionID = corpDivID;
            var AxAeEntryBox8 = this.AxAeEntryBox8;
            subs.LoadDropDownInfra(CorporateDivisionID, ref AxAeEntryBox8, "Project Payment Paid By");
            this.AxAeEntryBox8 = AxAeEntryBox8;
            _InvoiceID = InvoiceID;
            _PaymentID = PaymentID;
            var conn = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), conn);
            conn.Open();
            SqlDataReader dr = command.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(dr["PaymentAmount"]);
                // Appending "" turns a DBNull column into an empty string, because DBNull converts
                // to empty text. A missing PaidBy, reference or date therefore loads as blank
                // text, and RTrim drops trailing spaces.
                AxAeEntryBox8.Value = Strings.RTrim(Conversions.ToString(dr["PaidBy"] + "")) ?? "";
                AxAeEntryBox10.Text = Strings.RTrim(Conversions.ToString(dr["ReferenceNumber"] + "")) ?? "";
                // The date editor receives the trimmed text of Received rather than a DateTime.
                AxAeEntrybox6.Value = Strings.RTrim(Conversions.ToString(dr["Received"] + "")) ?? "";
                // Sent To Accounting is shown only when Functions.UseQuickBooks is true.
                CheckBoxEx2.Visible = Functions.UseQuickBooks;
                // The handler is detached while the stored state is applied, so loading the box
                // does not write the same value back to the database. A NULL SentToAccounting
                // leaves the box unchecked, and the stored integer maps to CheckState, where 0 is
                // Unchecked, 1 Checked and 2 Indeterminate.
                if (CheckBoxEx2.Enabled && !Information.IsDBNull(dr["SentToAccounting"]))
                {
                    CheckBoxEx2.CheckedChanged -= CheckBoxEx2_CheckedChanged;
                    CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(dr["SentToAccounting"]);
                    CheckBoxEx2.CheckedChanged += CheckBoxEx2_CheckedChanged;
                }
            }

            dr.Close();

            // For GalveNia the 596 by 513 size from InitializeComponent is kept, except that a
            // non-taxable contract sets Height to 175.
            if (em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.GalveNia)
            {
                command.CommandText = "Select isnull(Taxable, 0) from dropdownlistitems where dropdownlistitemtext = (Select ContractType from Projects where projectid = " + _ProjectID.ToString() + ") and dropdownlistid = (select dropdownlistid from dropdownlists where dropdownlisttext = 'Contract Types')";
                bool TaxableContract;
                if (command.ExecuteScalar() != null)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(command.ExecuteScalar(), 1, false)))
                        TaxableContract = true;
                    else
                        TaxableContract = false;
                }
                else
                    TaxableContract = false;

                // Uses the same taxable test as the new-payment constructor. Here the commission
                // counts only enable or disable the check box; the rate editor is not revealed and
                // no grid is loaded.
                if (!TaxableContract)
                {
                    Height = 175;
                    CheckBoxEx1.Visible = true;
                    command.CommandText = "Select count(ProjectCommissionID) from projectcommissions where projectid = " + _ProjectID.ToString();
                    short intProjCommissions = Conversions.ToShort(command.ExecuteScalar());
                    command.CommandText = "Select Count(ProjectsalespersonID) from projectsalespeople where projectid = " + _ProjectID.ToString() + " and salescredit > 0";
                    short intProjSalesreps = Conversions.ToShort(command.ExecuteScalar());
                    if (intProjCommissions < intProjSalesreps)
                        CheckBoxEx1.Enabled = true;
                    else
                        CheckBoxEx1.Enabled = false;
                }
            }
            else
            {
                Panel1.Visible = false;
                Height = 175;
                Width = 471;
            }

            conn.Close();
        }

        /// <summary>
        /// Builds the control for a new service ticket payment and keeps the ServiceTicketPayments
        /// form so a save can refresh it. The Paid By list is the service ticket one, and Panel1 is
        /// neither hidden nor resized.
        /// </summary>
        public ProjectPayment(int InvoiceID, int ServiceTicketID, int CorpDivID, ServiceTicketPayments stPayments)
        {
            InitializeComponent();
            _ProjectID = Functions.ProjectID;
            if (stPayments != null)
                StPayments = stPayments;
            CorporateDivisionID = CorpDivID;
            var AxAeEntryBox8 = this.AxAeEntryBox8;
            subs.LoadDropDownInfra(CorporateDivisionID, ref AxAeEntryBox8, "Service Ticket Paid By");
            this.AxAeEntryBox8 = AxAeEntryBox8;
            _InvoiceID = InvoiceID;
            _ServiceTicketID = ServiceTicketID;
            var conn = new SqlConnection(Functions.ADONet);
            // Returns three columns for the invoice: amount plus tax, payments received and
            // credits received. Unlike the project balance, deposits are not subtracted.
            var command = new SqlCommand("Select isnull((isnull(InvoiceAmount,0) + isnull(Tax,0)),0), (Select isnull(sum((isnull(PaymentAmount,0))),0) From ProjectPaymentsReceived WHERE ProjectPaymentID = " + InvoiceID.ToString() + "), (Select isnull(sum((isnull(CreditAmount,0))),0) From ProjectPaymentsReceived WHERE ProjectPaymentID = " + InvoiceID.ToString() + ") From ProjectPayments WHERE ProjectPaymentID = " + InvoiceID.ToString(), conn);
            conn.Open();
            SqlDataReader dr = command.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                // The subtraction runs on the boxed column values before the decimal conversion;
                // 1080 - 500 - 30 prefills 550.
                AxAeEntryBox3.Value = Conversions.ToDecimal(Operators.SubtractObject(Operators.SubtractObject(dr[0], dr[1]), dr[2]));
            }

            dr.Close();
            command.CommandText = "";
            conn.Close();
        }

        /// <summary>
        /// This has the same loading as the constructor above, but no ServiceTicketPayments form is
        /// kept. Saving a new service ticket payment from this form skips StPayments.StartMe, since
        /// that reference is null.
        /// </summary>
        public ProjectPayment(int InvoiceID, int ServiceTicketID, int CorpDivID, bool st)
        {
            InitializeComponent();
            _ProjectID = Functions.ProjectID;
            CorporateDivisionID = CorpDivID;
            var AxAeEntryBox8 = this.AxAeEntryBox8;
            subs.LoadDropDownInfra(CorporateDivisionID, ref AxAeEntryBox8, "Service Ticket Paid By");
            this.AxAeEntryBox8 = AxAeEntryBox8;
            _InvoiceID = InvoiceID;
            _ServiceTicketID = ServiceTicketID;
            var conn = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand("Select isnull((isnull(InvoiceAmount,0) + isnull(Tax,0)),0), (Select isnull(sum((isnull(PaymentAmount,0))),0) From ProjectPaymentsReceived WHERE ProjectPaymentID = " + InvoiceID.ToString() + "), (Select isnull(sum((isnull(CreditAmount,0))),0) From ProjectPaymentsReceived WHERE ProjectPaymentID = " + InvoiceID.ToString() + ") From ProjectPayments WHERE ProjectPaymentID = " + InvoiceID.ToString(), conn);
            conn.Open();
            SqlDataReader dr = command.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(Operators.SubtractObject(Operators.SubtractObject(dr[0], dr[1]), dr[2]));
            }

            dr.Close();
            command.CommandText = "";
            // Unlike the constructor that takes a ServiceTicketPayments form, this one hides the
            // empty panel and shrinks to 471 by 175.
            Panel1.Visible = false;
            Height = 175;
            Width = 471;
            conn.Close();
        }

        /// <summary>
        /// Builds the control to edit an existing service ticket payment, loading the row whose
        /// ProjectPaymentReceivedID equals PaymentID. Setting _ServiceTicketID sends the save down
        /// the service ticket UPDATE branch, followed by a refresh of stForm when one was given.
        /// </summary>
        public ProjectPayment(int InvoiceID, int PaymentID, int STID, int corpDivID, ServiceTicketPayments stForm)
        {
            InitializeComponent();
            _ProjectID = Functions.ProjectID;
            if (stForm != null)
                StPayments = stForm;
            CorporateDivisionID = corpDivID;
            var AxAeEntryBox8 = this.AxAeEntryBox8;
            // This constructor loads the "Project Payment Paid By" list, whereas the new service
            // ticket constructors load "Service Ticket Paid By".
            subs.LoadDropDownInfra(CorporateDivisionID, ref AxAeEntryBox8, "Project Payment Paid By");
            this.AxAeEntryBox8 = AxAeEntryBox8;
            _InvoiceID = InvoiceID;
            _PaymentID = PaymentID;
            _ServiceTicketID = STID;
            var conn = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), conn);
            conn.Open();
            SqlDataReader dr = command.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(dr["PaymentAmount"]);
                AxAeEntryBox8.Value = Strings.RTrim(Conversions.ToString(dr["PaidBy"] + "")) ?? "";
                AxAeEntryBox10.Text = Strings.RTrim(Conversions.ToString(dr["ReferenceNumber"] + "")) ?? "";
                AxAeEntrybox6.Value = Strings.RTrim(Conversions.ToString(dr["Received"] + "")) ?? "";
                CheckBoxEx2.Visible = Functions.UseQuickBooks;
                // As in the project edit constructor, the handler is detached while the stored
                // accounting state is applied, so loading does not trigger a database write.
                if (CheckBoxEx2.Enabled && !Information.IsDBNull(dr["SentToAccounting"]))
                {
                    CheckBoxEx2.CheckedChanged -= CheckBoxEx2_CheckedChanged;
                    CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(dr["SentToAccounting"]);
                    CheckBoxEx2.CheckedChanged += CheckBoxEx2_CheckedChanged;
                }
            }

            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Builds the control for a service agreement payment. A PaymentID above 0 loads that row
        /// for editing, while 0 leaves the fields empty for a new payment. Only _ServiceAgreementID
        /// is set, so Button5_Click takes the agreement branch and then reloads SaPayments'
        /// history.
        /// </summary>
        public ProjectPayment(int InvoiceID, int PaymentID, int SAID, int SAID2, int corpDivID, ServiceAgreementPayments SaPayments)
        {
            InitializeComponent();
            if (SaPayments != null)
                SAPayments = SaPayments;
            CorporateDivisionID = corpDivID;
            _ServiceAgreementID = SAID;
            _PaymentID = PaymentID;
            _InvoiceID = InvoiceID;
            var AxAeEntryBox8 = this.AxAeEntryBox8;
            subs.LoadDropDownInfra(CorporateDivisionID, ref AxAeEntryBox8, "Service Agreement Paid By");
            this.AxAeEntryBox8 = AxAeEntryBox8;
            var conn = new SqlConnection(Functions.ADONet);
            // The connection is opened up front and closed at the end whether or not a row is
            // read.
            conn.Open();
            if (_PaymentID > 0)
            {
                SqlDataReader dr;
                var command = new SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), conn);
                dr = command.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    AxAeEntryBox3.Value = Conversions.ToDecimal(dr["PaymentAmount"]);
                    AxAeEntryBox8.Value = Strings.RTrim(Conversions.ToString(dr["PaidBy"] + "")) ?? "";
                    AxAeEntryBox10.Text = Strings.RTrim(Conversions.ToString(dr["ReferenceNumber"] + "")) ?? "";
                    AxAeEntrybox6.Value = Strings.RTrim(Conversions.ToString(dr["Received"] + "")) ?? "";
                    CheckBoxEx2.Visible = Functions.UseQuickBooks;
                    if (CheckBoxEx2.Enabled && !Information.IsDBNull(dr["SentToAccounting"]))
                    {
                        CheckBoxEx2.CheckedChanged -= CheckBoxEx2_CheckedChanged;
                        CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(dr["SentToAccounting"]);
                        CheckBoxEx2.CheckedChanged += CheckBoxEx2_CheckedChanged;
                    }

                    dr.Close();
                }
            }

            // Agreements use no grid, so the panel is hidden and the control shrinks.
            Panel1.Visible = false;
            Height = 175;
            Width = 471;
            conn.Close();
        }

        /// <summary>
  /// Saves Project Payment
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
    private void Button5_Click(object sender, EventArgs e)
        {
            // Saves through one connection and one command whose parameters accumulate across the
            // statements below. Values the user typed go in as parameters, while the IDs are
            // concatenated into the SQL text.
            var conn = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand();
            command.Connection = conn;
            conn.Open();

            // All four checks must pass: amount above 0, a non-empty reference, a chosen date and
            // non-empty Paid By text. The non-short-circuit & evaluates every operand. For
            // example, an amount of 0 with every other field filled still shows the message and
            // leaves the form open.
            if (AxAeEntryBox3.Value > 0m & !string.IsNullOrEmpty(AxAeEntryBox10.Text) & AxAeEntrybox6.Value != null & AxAeEntryBox8.TextLength > 0)
            {
                // @ReceivedBy is the current user's full name; the UPDATEs below do not set
                // ReceivedBy, so an edit keeps the stored receiver.
                command.Parameters.AddWithValue("@PaymentAmount", AxAeEntryBox3.Value);
                command.Parameters.AddWithValue("@PaidBy", AxAeEntryBox8.Text);
                command.Parameters.AddWithValue("@ReferenceNumber", AxAeEntryBox10.Text);
                command.Parameters.AddWithValue("@Received", AxAeEntrybox6.Value);
                command.Parameters.AddWithValue("@ReceivedBy", em7User.CurrentUser.FullName);

                // Here are the cases we can be editing a project, service ticket, or service agreement payment. Checks are done later but they may be negative for credits from accounting.
                if (!_ServiceTicketID.HasValue & !_ServiceAgreementID.HasValue)
                {
                    // An edit rewrites amount, Paid By, reference and date. A new row also records
                    // the invoice, project, user and the Sent To Accounting state as an integer.
                    if (_PaymentID > 0)
                    {
                        command.CommandText = "UPDATE ProjectPaymentsReceived SET PaymentAmount = @PaymentAmount, PaidBy = @PaidBy, ReferenceNumber = @ReferenceNumber, Received = @Received WHERE ProjectPaymentReceivedID = " + _PaymentID;
                    }
                    else
                    {
                        command.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ProjectID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID, SentToAccounting) VALUES (" + _InvoiceID.ToString() + "," + _ProjectID.ToString() + ",@PaymentAmount,@PaidBy,@ReferenceNumber,@Received,@ReceivedBy," + Functions.UserID + "," + (int)CheckBoxEx2.CheckState + ")";
                    }

                    command.ExecuteNonQuery();
                }
                // Editing a Service Ticket Payment if both PaymentID and ServiceTicketID are above 0
                else
                {
                    if (!_ServiceAgreementID.HasValue)
                    {
                        // For service tickets the INSERT stores ServiceTicketID instead of
                        // ProjectID and does not write SentToAccounting.
                        if (_PaymentID > 0)
                        {
                            command.CommandText = "UPDATE ProjectPaymentsReceived SET PaymentAmount = @PaymentAmount, PaidBy = @PaidBy, ReferenceNumber = @ReferenceNumber, Received = @Received WHERE ProjectPaymentReceivedID = " + _PaymentID;
                        }
                        else
                        {
                            command.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceTicketID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID) VALUES (" + _InvoiceID.ToString() + "," + _ServiceTicketID + ",@PaymentAmount,@PaidBy,@ReferenceNumber,@Received,@ReceivedBy," + Functions.UserID + ")";
                        }

                        command.ExecuteNonQuery();
                        // Refreshes the parent ticket payment list. StPayments is set only by the
                        // constructors that receive that form, so the refresh is skipped when it
                        // is null.
                        StPayments?.StartMe();
                    }
                    // edit a SA Payment
                    else
                    {
                        // For agreements the INSERT stores ServiceAgreementID and the check box
                        // state, and the agreement list reloads afterwards through SAPayments.
                        if (_PaymentID > 0)
                        {
                            command.CommandText = "UPDATE ProjectPaymentsReceived SET PaymentAmount = @PaymentAmount, PaidBy = @PaidBy, ReferenceNumber = @ReferenceNumber, Received = @Received WHERE ProjectPaymentReceivedID = " + _PaymentID;
                        }
                        else
                        {
                            command.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceAgreementID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID, SentToAccounting) VALUES (" + _InvoiceID.ToString() + "," + _ServiceAgreementID + ",@PaymentAmount,@PaidBy,@ReferenceNumber,@Received,@ReceivedBy," + Functions.UserID + "," + (int)CheckBoxEx2.CheckState + ")";
                        }

                        command.ExecuteNonQuery();
                        SAPayments.LoadSAPaymentsHistory();
                    }
                }

                // If a user is editing a payment and wants to set the received date to match the final payment received when balance is 0
                command.CommandText = "Update UpdateInoviceReceivedDateView set Received = FinalPaymentReceived Where ProjectPaymentID = " + _InvoiceID.ToString() + " and balance = 0";
                // Runs for every payment kind. Its filter is on balance exactly 0, so an invoice
                // with any remainder, or one overpaid below 0, keeps its Received date.
                command.ExecuteNonQuery();
                // Only project payments get a Collection note on the project and a
                // subs.OnPaymentListChanged call. The note reuses the same command, so the earlier
                // parameters stay attached alongside @Note and @NoteDate.
                if (!_ServiceTicketID.HasValue)
                {
                    if (!_ServiceAgreementID.HasValue)
                    {
                        command.Parameters.AddWithValue("@Note", "Payment Received in the amount of " + AxAeEntryBox3.Text + " by " + em7User.CurrentUser.FullName);
                        // The note date is the current local time converted to text.
                        command.Parameters.AddWithValue("@NoteDate", Conversions.ToString(System.DateTime.Now));
                        command.CommandText = "InsertProjectNote " + _ProjectID.ToString() + "," + Functions.UserID.ToString() + ",'Collection', 0,@Note,@NoteDate";
                        command.ExecuteNonQuery();
                        conn.Close();
                        subs.OnPaymentListChanged();
                    }
                }
            }
            else
            {
                // On failed validation nothing is written and the form stays open for correction.
                Interaction.MsgBox("There is a problem with one or more of the fields of information.  Please make sure all fields are filled out with the proper data type.  All fields are required");
                conn.Close();
                return;
            }

            // Reached after every successful save. Closing an already closed SqlConnection has no
            // effect, and the hosting form then closes.
            conn.Close();
            ParentForm.Close();
        }

        /// <summary>
  /// Toggles whether commissions will be added to the payment
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
    private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the commission rate label and editor exactly while Pay Commission is checked;
            // nothing is written to the database here.
            UltraLabel2.Visible = CheckBoxEx1.Checked;
            TextBoxEx1.Visible = CheckBoxEx1.Checked;
        }

        /// <summary>
  /// Toggles whether payment has been sent to accounting (quickbooks).
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
    private void CheckBoxEx2_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the new state immediately, without waiting for the save. The command has no
            // connection of its own and is handed to subs.PerformUpdateQry to run. For a new
            // payment, the INSERT in Button5_Click also records the state.
            var command = new SqlCommand();
            command.CommandText = "Update Projectpaymentsreceived set SentToAccounting = " + (int)CheckBoxEx2.CheckState + " where ProjectpaymentReceivedID = " + _PaymentID.ToString();
            subs.PerformUpdateQry(command);

            // Has to be a creidt from Accounting
            if (_ServiceAgreementID.HasValue && _ServiceAgreementID != 0)
            {
                command.CommandText = string.Format("Update ProjectPayments SET SentToAccounting2 = {0} WHERE ProjectPaymentID = {1}", (int)CheckBoxEx2.CheckState, _InvoiceID);
                subs.PerformUpdateQry(command);
            }
        }

        #region "Grid Events"

        /// <summary>
        /// Adds an AfterCellUpdate subscription on entering edit mode, and
        /// PaymentGrid_AfterExitEditMode removes one on leaving it. Both come on top of the
        /// subscription made by the PaymentGrid setter.
        /// </summary>
        private void PaymentGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            PaymentGrid.AfterCellUpdate += PaymentGrid_AfterCellUpdate;
        }

        private void PaymentGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            PaymentGrid.AfterCellUpdate -= PaymentGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Writes one edited install phase cell straight to ProjectInstallationSchedule, keyed by
        /// the row's ProjectInstallationID, and mirrors dependent values into the grid row.
        /// Group-by and other non-data rows are ignored, and a null edited value writes nothing.
        /// </summary>
        private void PaymentGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand();
            command.Connection = conn;
            conn.Open();
            if (e.Cell.Row.IsDataRow)
            {
                // For CollectPayment, a value equal to 1 copies the phase's PaymentAmount (0 when
                // null) into the schedule and back into the grid cell; any other value stores and
                // shows 0. Rows without a ProjectInstallationID are skipped.
                if (e.Cell.Column.Key == "CollectPayment")
                {
                    if (!(e.Cell.Row.Cells["ProjectInstallationID"].Value is DBNull))
                    {
                        if (!Information.IsDBNull(e.Cell.Row.Cells["CollectPayment"].Value))
                        {
                            command.Parameters.AddWithValue("@CollectPayment", e.Cell.Row.Cells["CollectPayment"].Value);
                            command.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["CollectPayment"].Value, 1, false)))
                            {
                                command.Parameters.AddWithValue("@ProjectPhaseID", e.Cell.Row.Cells["projectphaseID"].Value);
                                command.CommandText = "Update ProjectInstallationSchedule set CollectPayment = @CollectPayment, PaymentAmount = (Select isnull(PaymentAmount,0) from Projectphases where projectphaseid = @ProjectPhaseID) where ProjectInstallationID = @ProjectInstallationID";
                                command.ExecuteNonQuery();
                                command.CommandText = "Select isnull(PaymentAmount,0) from Projectphases where projectphaseid = @ProjectPhaseID";
                                e.Cell.Row.Cells["PaymentAmount"].Value = command.ExecuteScalar();
                            }
                            else
                            {
                                command.CommandText = "Update ProjectInstallationSchedule set CollectPayment = @CollectPayment, PaymentAmount = 0 where ProjectInstallationID = @ProjectInstallationID";
                                command.ExecuteNonQuery();
                                e.Cell.Row.Cells["PaymentAmount"].Value = 0;
                            }

                            command.ExecuteNonQuery();
                        }
                    }
                }
                else if (e.Cell.Column.Key == "PaymentCollected")
                {
                    // For PaymentCollected, a value equal to 1 copies the row's PaymentAmount into
                    // CollectedAmount, so 400 due gives 400 collected. Otherwise CollectedAmount
                    // goes to 0, both in the database and in the grid.
                    if (!(e.Cell.Row.Cells["PaymentCollected"].Value is DBNull))
                    {
                        command.Parameters.AddWithValue("@PaymentCollected", e.Cell.Row.Cells["PaymentCollected"].Value);
                        command.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["PaymentCollected"].Value, 1, false)))
                        {
                            command.Parameters.AddWithValue("@CollectedAmount", e.Cell.Row.Cells["PaymentAmount"].Value);
                            command.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = @PaymentCollected, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
                            e.Cell.Row.Cells["CollectedAmount"].Value = e.Cell.Row.Cells["PaymentAmount"].Value;
                        }
                        else
                        {
                            command.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = @PaymentCollected, CollectedAmount = 0 where ProjectInstallationID = @ProjectInstallationID";
                            e.Cell.Row.Cells["CollectedAmount"].Value = 0;
                        }

                        command.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "Redo")
                {
                    // Redo is saved as given and changes no other cell.
                    if (!(e.Cell.Row.Cells["Redo"].Value is DBNull))
                    {
                        command.Parameters.AddWithValue("@Redo", e.Cell.Row.Cells["Redo"].Value);
                        command.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        command.CommandText = "Update ProjectInstallationSchedule set Redo = @Redo where ProjectInstallationID = @ProjectInstallationID";
                        command.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "CollectedAmount")
                {
                    // Any CollectedAmount above 0 also sets PaymentCollected to 1, and 0 or below
                    // sets it to 0, while the amount itself is stored as typed. For example, 250
                    // stores 250 with PaymentCollected 1, and -20 stores -20 with PaymentCollected
                    // 0.
                    if (!(e.Cell.Row.Cells["CollectedAmount"].Value is DBNull))
                    {
                        command.Parameters.AddWithValue("@CollectedAmount", e.Cell.Row.Cells["CollectedAmount"].Value);
                        command.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["CollectedAmount"].Value, 0, false)))
                        {
                            command.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = 1, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
                        }
                        else
                        {
                            command.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = 0, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
                        }

                        command.ExecuteNonQuery();
                    }
                }
            }

            // The connection is opened for every update event, including ones that match none of
            // the handled columns, and is closed here.
            conn.Close();
        }

        #endregion
    }
}
