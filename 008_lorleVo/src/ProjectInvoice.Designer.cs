using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;

namespace lorleVo {
    using Infragistics.Win.UltraWinEditors;

    public partial class ProjectInvoice : System.Windows.Forms.UserControl
    {

        private string _jobNum;
        private int _PendingInvoiceID;
        private double _InvoiceTotal;
        private double _TotalTax;
        private double _TotalSale;
        private int _ProjectID;
        private double _OrderSale;
        private double _Total;
        private double _TotalInvoicedTax;
        private int _InvoiceID;
        private bool Perform;
        private bool _sentToQB;
        private int _currentGLID;
        private double _deposits;
        private System.Collections.Hashtable glPostings;
        private bool HideAccountNumber;
        private GridTemplate aList;
        private System.Windows.Forms.Panel _Panel1;
        internal virtual System.Windows.Forms.Panel Panel1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Panel1 != null)
                {
                    _Panel1.Paint -= new System.Windows.Forms.PaintEventHandler(Panel1_Paint);
                }

                _Panel1 = value;
                if (_Panel1 != null)
                {
                    _Panel1.Paint += new System.Windows.Forms.PaintEventHandler(Panel1_Paint);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox11;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox9;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox7;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox8;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx2;
        private Infragistics.Win.Misc.UltraButton _Button2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glTotalAmount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glAppliedAmount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkQB;
        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Panel2 != null)
                {
                    _Panel2.Paint -= new System.Windows.Forms.PaintEventHandler(Panel2_Paint);
                }

                _Panel2 = value;
                if (_Panel2 != null)
                {
                    _Panel2.Paint += new System.Windows.Forms.PaintEventHandler(Panel2_Paint);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _glAccount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.Misc.UltraButton _glDelete;
        private Infragistics.Win.Misc.UltraButton _glApply;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glAmount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.Misc.UltraButton _Button5;
        private Infragistics.Win.Misc.UltraButton _Button1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        private System.Windows.Forms.Panel _ProjectInvoice_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid _aListGrid;
        bool fromButton;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboClass;
        private int CorpDivID;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtNewBalance;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtDeposits;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtDiscounts;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCredits;
        private Infragistics.Win.Misc.UltraButton _UltraButton1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAccount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _TextBoxEx3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkApplyDeposit;
        public TempInvoiceWindow tmpInv = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTaxCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesTaxItem;
        private Infragistics.Win.Misc.UltraLabel _lblSalesTaxItem;
        private Infragistics.Win.Misc.UltraButton _btnAcct;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkApplyWIP;
        private int holdClass;
        private System.ComponentModel.IContainer components;
        private System.Data.DataTable GLList;
        private bool qbTax;
        private int DepositAccountID;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx1 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox11
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox11;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox11 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel2
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox9;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox9 != null)
                {
                    _AxAeEntrybox9.ValueChanged -= new System.EventHandler(AxAeEntryBox9_TextChanged);
                }

                _AxAeEntrybox9 = value;
                if (_AxAeEntrybox9 != null)
                {
                    _AxAeEntrybox9.ValueChanged += new System.EventHandler(AxAeEntryBox9_TextChanged);
                }

            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel4
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox7
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox7;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox7 = value;
            }
        }
        private bool dolApplyBreakout;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel5
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel6
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox8;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox8 != null)
                {
                    _AxAeEntryBox8.ValueChanged -= new System.EventHandler(AxAeEntryBox8_Change);
                }

                _AxAeEntryBox8 = value;
                if (_AxAeEntryBox8 != null)
                {
                    _AxAeEntryBox8.ValueChanged += new System.EventHandler(AxAeEntryBox8_Change);
                }

            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel7
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel8
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox10
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox10;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox10 != null)
                {
                    _AxAeEntryBox10.ValueChanged -= new System.EventHandler(AxAeEntryBox10_Changed);
                }

                _AxAeEntryBox10 = value;
                if (_AxAeEntryBox10 != null)
                {
                    _AxAeEntryBox10.ValueChanged += new System.EventHandler(AxAeEntryBox10_Changed);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox6;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox6 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel9
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx2 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel10
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx2 != null)
                {
                    _CheckBoxEx2.CheckedChanged -= new System.EventHandler(CheckBoxEx2_CheckedChanged);
                }

                _CheckBoxEx2 = value;
                if (_CheckBoxEx2 != null)
                {
                    _CheckBoxEx2.CheckedChanged += new System.EventHandler(CheckBoxEx2_CheckedChanged);
                }

            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Win.Misc.UltraButton Button2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= new System.EventHandler(Button2_Click);
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += new System.EventHandler(Button2_Click);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glTotalAmount;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _glTotalAmount = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel11
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glAppliedAmount;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _glAppliedAmount = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged -= new System.EventHandler(CheckBoxEx1_CheckedChanged);
                }

                _CheckBoxEx1 = value;
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkQB;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkQB != null)
                {
                    _chkQB.CheckedChanged -= new System.EventHandler(chkQB_CheckedChanged);
                }

                _chkQB = value;
                if (_chkQB != null)
                {
                    _chkQB.CheckedChanged += new System.EventHandler(chkQB_CheckedChanged);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glAccount;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _glAccount = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel13
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel13;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel13 = value;
            }
        }
        private Infragistics.Win.Misc.UltraButton glDelete
        {

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glDelete;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_glDelete != null)
                {
                    _glDelete.Click -= new System.EventHandler(glDelete_Click);
                }

                _glDelete = value;
                if (_glDelete != null)
                {
                    _glDelete.Click += new System.EventHandler(glDelete_Click);
                }

            }
        }
        private Infragistics.Win.Misc.UltraButton glApply
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glApply;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_glApply != null)
                {
                    _glApply.Click -= new System.EventHandler(glApply_Click);
                }

                _glApply = value;
                if (_glApply != null)
                {
                    _glApply.Click += new System.EventHandler(glApply_Click);
                }

            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel15
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glAmount;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_glAmount != null)
                {
                    _glAmount.KeyDown -= new System.Windows.Forms.KeyEventHandler(glAmount_KeyDown);
                }

                _glAmount = value;
                if (_glAmount != null)
                {
                    _glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(glAmount_KeyDown);
                }

            }
        }
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox1 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel UltraLabel14
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= new System.EventHandler(Button5_Click);
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += new System.EventHandler(Button5_Click);
                }

            }
        }
        private Infragistics.Win.Misc.UltraButton Button1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= new System.EventHandler(Button1_Click);
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += new System.EventHandler(Button1_Click);
                }

            }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraToolbarsManager1 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel ProjectInvoice_Fill_Panel
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ProjectInvoice_Fill_Panel;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ProjectInvoice_Fill_Panel = value;
            }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Left;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Left = value;
            }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Right;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Right = value;
            }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Top;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Top = value;
            }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom
        {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Bottom;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Bottom = value;
            }
        }
    }
			
}
