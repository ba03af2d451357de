/*
 * Provides a user control for adding a salesperson to the ctlCompanySalespeople passed to the
 * constructor. The constructor fills the salesperson drop-down for that control's corporate
 * division, or for the current user's default division when its CorpDivID is not positive.
 * Pressing Save adds either all salespeople or the one in the drop-down, then closes the hosting
 * form.
 */
namespace mirevik
{
    using System;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public class CompanySalesperson : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraComboEditor _cboSalesperson;
        private UltraCheckEditor _chkAllSales;
        private UltraButton _btnSave;
        private UltraLabel _lblSalesperson;
        private bool _AllSalespeple;
        public ctlCompanySalespeople cSales;

        public CompanySalesperson(ctlCompanySalespeople cSale)
        {
            this.InitializeComponent();
            this.cSales = cSale;
            if (cSales.CorpDivID > 0)
            {
                // The property is copied to a local because a property cannot be passed by ref;
                // the editor, which may have been replaced, is then assigned back.
                UltraComboEditor cbo = this.cboSalesperson;
                subs.LoadDropDownInfra(cSale.CorpDivID, ref cbo, "Salespeople");
                this.cboSalesperson = cbo;
            }
            else
            {
                UltraComboEditor cbo = this.cboSalesperson;
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cbo, "Salespeople");
                this.cboSalesperson = cbo;
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal virtual UltraComboEditor cboSalesperson
        {
            // Synchronized accessors take a lock on the instance for each get and set.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboSalesperson;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _cboSalesperson = value;
        }

        internal virtual UltraCheckEditor chkAllSales
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _chkAllSales;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _chkAllSales = value;
        }

        internal virtual UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnSave;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Moves the Click handler from the old button to the new one, so replacing btnSave
                // keeps Save wired to Button5_Click.
                if (_btnSave != null)
                {
                    _btnSave.Click -= Button5_Click;
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += Button5_Click;
                }
            }
        }

        internal virtual UltraLabel lblSalesperson
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _lblSalesperson;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblSalesperson = value;
        }

        /// <summary>
        /// Assigns the backing fields directly, so the btnSave setter does not run here and the
        /// Click handler is attached explicitly.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            _cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
            _chkAllSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _btnSave = new Infragistics.Win.Misc.UltraButton();
            _btnSave.Click += Button5_Click;
            ((ISupportInitialize)_cboSalesperson).BeginInit();
            ((ISupportInitialize)_chkAllSales).BeginInit();
            SuspendLayout();
            // 
            // _cboSalesperson
            // 
            _cboSalesperson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboSalesperson.AutoSize = false;
            appearance1.ImageAlpha = Alpha.Transparent;
            _cboSalesperson.ButtonAppearance = appearance1;
            _cboSalesperson.DropDownStyle = DropDownStyle.DropDown;
            _cboSalesperson.Location = new Point(82, 5);
            _cboSalesperson.Name = "_cboSalesperson";
            _cboSalesperson.Size = new Size(208, 20);
            _cboSalesperson.SyncWithCurrencyManager = true;
            _cboSalesperson.TabIndex = 330;
            _cboSalesperson.UseFlatMode = DefaultableBoolean.False;
            // 
            // _lblSalesperson
            // 
            _lblSalesperson.AutoSize = true;
            _lblSalesperson.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblSalesperson.Location = new Point(5, 7);
            _lblSalesperson.Name = "_lblSalesperson";
            _lblSalesperson.Size = new Size(64, 17);
            _lblSalesperson.TabIndex = 331;
            _lblSalesperson.Text = "Salesperson";
            // 
            // _chkAllSales
            // 
            _chkAllSales.Location = new Point(85, 31);
            _chkAllSales.Name = "_chkAllSales";
            _chkAllSales.Size = new Size(124, 16);
            _chkAllSales.TabIndex = 381;
            _chkAllSales.TabStop = false;
            _chkAllSales.Text = "All Salespeople";
            // 
            // _btnSave
            // 
            _btnSave.AcceptsFocus = false;
            _btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _btnSave.Location = new Point(250, 34);
            _btnSave.Name = "_btnSave";
            _btnSave.Size = new Size(39, 19);
            _btnSave.TabIndex = 382;
            _btnSave.Text = "Save";
            // 
            // CompanySalesperson
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_btnSave);
            Controls.Add(_chkAllSales);
            Controls.Add(_cboSalesperson);
            Controls.Add(_lblSalesperson);
            Font = new Font("Segoe UI", 8.25f);
            Name = "CompanySalesperson";
            Size = new Size(295, 58);
            ((ISupportInitialize)_cboSalesperson).EndInit();
            ((ISupportInitialize)_chkAllSales).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #region UI Control Events

        private void Button5_Click(object sender, EventArgs e)
        {
            // When All Salespeople is checked, the drop-down value is ignored.
            if (Conversions.ToBoolean(chkAllSales.Checked) == true)
            {
                cSales.AddAllSalespeople();
            }
            else
            {
                // Passes the editor's text, which in DropDown style may be typed rather than
                // chosen from the list; the second argument is always 0 here.
                cSales.AddSalesperson(cboSalesperson.Text, 0);
            }

            // Closes the hosting form on both paths, so the control must sit on a form when Save
            // is pressed.
            ParentForm.Close();
        }

        #endregion
    }
}
