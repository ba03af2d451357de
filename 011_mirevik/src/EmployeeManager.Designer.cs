using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace mirevik
{
    public partial class EmployeeManager : UserControl
    {
        internal virtual UltraLabel UltraLabel5 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel5; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel5 = value; } }

        internal virtual UltraLabel UltraLabel39 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel39; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel39 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel38 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel38; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel38 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel37 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel37; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel37 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel34 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel34; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel34 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel36 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel36; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel36 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel35 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel35; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel35 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel43 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel43; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel43 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel42 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel42; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel42 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel41 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel41; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel41 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel40 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel40; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel40 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel45 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel45; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel45 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel10; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel10 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel9; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel9 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel8; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel8 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel7; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel7 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel6; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel6 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel4; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel4 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel3; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel3 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel2 = value; } }

        internal virtual global::System.Windows.Forms.Panel pnlDocs { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _pnlDocs; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _pnlDocs = value; } }

        internal virtual global::System.Windows.Forms.Panel pnlAssets { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _pnlAssets; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _pnlAssets = value; } }

        internal virtual global::System.Windows.Forms.Panel pnlEmergency { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _pnlEmergency; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _pnlEmergency = value; } }

        internal virtual global::System.Windows.Forms.Panel pnlNotes { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _pnlNotes; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _pnlNotes = value; } }

        internal virtual Infragistics.Win.UltraWinListView.UltraListView UltraListView2 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraListView2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set
            {
                if (_UltraListView2 != null)
                {
                    _UltraListView2.ItemSelectionChanged -= UltraListView2_ItemSelectionChanged;
                }

                _UltraListView2 = value;
                if (_UltraListView2 != null)
                {
                    _UltraListView2.ItemSelectionChanged += UltraListView2_ItemSelectionChanged;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor txtMBPayType { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _txtMBPayType; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _txtMBPayType = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx6
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx6;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx6 != null)
                {
                    _CheckBoxEx6.CheckedChanged -= CheckBoxEx6_CheckedChanged;
                }

                _CheckBoxEx6 = value;
                if (_CheckBoxEx6 != null)
                {
                    _CheckBoxEx6.CheckedChanged += CheckBoxEx6_CheckedChanged;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox5 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _TextComboBox5; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _TextComboBox5 = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx7 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _CheckBoxEx7; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _CheckBoxEx7 = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBudgetEmployee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _chkBudgetEmployee; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkBudgetEmployee = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx5 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _CheckBoxEx5; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _CheckBoxEx5 = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx4 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _CheckBoxEx4; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _CheckBoxEx4 = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtGasAllownace { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _txtGasAllownace; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _txtGasAllownace = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtVacationRetention { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _txtVacationRetention; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _txtVacationRetention = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor txtMBCostCode { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _txtMBCostCode; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _txtMBCostCode = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _CheckBoxEx1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _CheckBoxEx1 = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox27
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox27;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox27 != null)
                {
                    _AxAeEntryBox27.Enter -= AxAeEntryBox27_Enter;
                    _AxAeEntryBox27.Leave -= AxAeEntryBox27_Leave;
                }

                _AxAeEntryBox27 = value;
                if (_AxAeEntryBox27 != null)
                {
                    _AxAeEntryBox27.Enter += AxAeEntryBox27_Enter;
                    _AxAeEntryBox27.Leave += AxAeEntryBox27_Leave;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker1 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _datepicker1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _datepicker1 = value; } }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx4
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx4;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBoxEx4 != null)
                {
                    _TextBoxEx4.Enter -= AxAeEntryBox27_Enter;
                }

                _TextBoxEx4 = value;
                if (_TextBoxEx4 != null)
                {
                    _TextBoxEx4.Enter += AxAeEntryBox27_Enter;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx7
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx7;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBoxEx7 != null)
                {
                    _TextBoxEx7.Enter -= AxAeEntryBox27_Enter;
                }

                _TextBoxEx7 = value;
                if (_TextBoxEx7 != null)
                {
                    _TextBoxEx7.Enter += AxAeEntryBox27_Enter;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx3
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBoxEx3 != null)
                {
                    _TextBoxEx3.Enter -= AxAeEntryBox27_Enter;
                    _TextBoxEx3.Leave -= TextBoxEx3_Leave;
                }

                _TextBoxEx3 = value;
                if (_TextBoxEx3 != null)
                {
                    _TextBoxEx3.Enter += AxAeEntryBox27_Enter;
                    _TextBoxEx3.Leave += TextBoxEx3_Leave;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBoxEx2 != null)
                {
                    _TextBoxEx2.Enter -= AxAeEntryBox27_Enter;
                    _TextBoxEx2.Leave -= TextBoxEx2_Leave;
                }

                _TextBoxEx2 = value;
                if (_TextBoxEx2 != null)
                {
                    _TextBoxEx2.Enter += AxAeEntryBox27_Enter;
                    _TextBoxEx2.Leave += TextBoxEx2_Leave;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx6
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx6;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBoxEx6 != null)
                {
                    _TextBoxEx6.Enter -= AxAeEntryBox27_Enter;
                }

                _TextBoxEx6 = value;
                if (_TextBoxEx6 != null)
                {
                    _TextBoxEx6.Enter += AxAeEntryBox27_Enter;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel11; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel11 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel12; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel12 = value; } }

        internal virtual UltraLabel UltraLabel47 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel47; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel47 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel48 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel48; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel48 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel49 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel49; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel49 = value; } }

        internal virtual UltraLabel UltraLabel50 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel50; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel50 = value; } }

        internal virtual UltraLabel UltraLabel51 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel51; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel51 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel54 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel54; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel54 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel53 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel53; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel53 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel46 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel46; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel46 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel52 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraLabel52; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraLabel52 = value; } }

        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        internal virtual UltraGroupBox UltraGroupBox2 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _UltraGroupBox2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _UltraGroupBox2 = value; } }

        internal virtual global::System.Windows.Forms.Panel pnlGeneral { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get { return _pnlGeneral; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _pnlGeneral = value; } }
    }
}
