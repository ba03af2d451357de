using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class RecurringPendingInstallation : Form
    {
        public RecurringPendingInstallation(int PendingInstID)
        {
            Closing += new CancelEventHandler(Me_Closing);
            InitializeComponent();
            this.AxAeEntryBox11.Items.Add(1, "January");
            this.AxAeEntryBox11.Items.Add(2, "February");
            this.AxAeEntryBox11.Items.Add(3, "March");
            this.AxAeEntryBox11.Items.Add(4, "April");
            this.AxAeEntryBox11.Items.Add(5, "May");
            this.AxAeEntryBox11.Items.Add(6, "June");
            this.AxAeEntryBox11.Items.Add(7, "July");
            this.AxAeEntryBox11.Items.Add(8, "August");
            this.AxAeEntryBox11.Items.Add(9, "September");
            this.AxAeEntryBox11.Items.Add(10, "October");
            this.AxAeEntryBox11.Items.Add(11, "November");
            this.AxAeEntryBox11.Items.Add(12, "December");
            this.AxAeEntryBox12.Items.Add("Monday");
            this.AxAeEntryBox12.Items.Add("Tuesday");
            this.AxAeEntryBox12.Items.Add("Wednesday");
            this.AxAeEntryBox12.Items.Add("Thursday");
            this.AxAeEntryBox12.Items.Add("Friday");
            this.AxAeEntryBox12.Items.Add("Saturday");
            this.AxAeEntryBox12.Items.Add("Sunday");
            this.AxAeEntryBox13.Items.Add("first");
            this.AxAeEntryBox13.Items.Add("second");
            this.AxAeEntryBox13.Items.Add("third");
            this.AxAeEntryBox13.Items.Add("fourth");
            this.AxAeEntryBox13.Items.Add("last");
            this.AxAeEntryBox15.Items.Add(1, "January");
            this.AxAeEntryBox15.Items.Add(2, "February");
            this.AxAeEntryBox15.Items.Add(3, "March");
            this.AxAeEntryBox15.Items.Add(4, "April");
            this.AxAeEntryBox15.Items.Add(5, "May");
            this.AxAeEntryBox15.Items.Add(6, "June");
            this.AxAeEntryBox15.Items.Add(7, "July");
            this.AxAeEntryBox15.Items.Add(8, "August");
            this.AxAeEntryBox15.Items.Add(9, "September");
            this.AxAeEntryBox15.Items.Add(10, "October");
            this.AxAeEntryBox15.Items.Add(11, "November");
            this.AxAeEntryBox15.Items.Add(12, "December");
            this.AxAeEntryBox8.Items.Add("first");
            this.AxAeEntryBox8.Items.Add("second");
            this.AxAeEntryBox8.Items.Add("third");
            this.AxAeEntryBox8.Items.Add("fourth");
            this.AxAeEntryBox8.Items.Add("last");
           
            this.AxAeEntryBox12.Items.Add("Monday");
            this.AxAeEntryBox12.Items.Add("Tuesday");
            this.AxAeEntryBox12.Items.Add("Wednesday");
            this.AxAeEntryBox12.Items.Add("Thursday");
            this.AxAeEntryBox12.Items.Add("Friday");
            this.AxAeEntryBox12.Items.Add("Saturday");
            this.AxAeEntryBox12.Items.Add("Sunday");
            
            this.AxAeEntryBox9.Items.Add("Monday");
            this.AxAeEntryBox9.Items.Add("Tuesday");
            this.AxAeEntryBox9.Items.Add("Wednesday");
            this.AxAeEntryBox9.Items.Add("Thursday");
            this.AxAeEntryBox9.Items.Add("Friday");
            this.AxAeEntryBox9.Items.Add("Saturday");
            this.AxAeEntryBox9.Items.Add("Sunday");
           
            PendingID = PendingInstID;
            Panel1.BringToFront();
            RadioButton2.Checked = true;
        }

        private System.ComponentModel.IContainer components;

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private string RecurrenceDescription;

        private int PendingID;

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox18 != null)
                {
                    _AxAeEntrybox18.ValueChanged -= AxAeEntryBox18_Change;
                }

                _AxAeEntrybox18 = value;
                if (_AxAeEntrybox18 != null)
                {
                    _AxAeEntrybox18.ValueChanged += AxAeEntryBox18_Change;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox17 != null)
                {
                    _AxAeEntryBox17.TextChanged -= AxAeEntryBox17_Change;
                }

                _AxAeEntryBox17 = value;
                if (_AxAeEntryBox17 != null)
                {
                    _AxAeEntryBox17.TextChanged += AxAeEntryBox17_Change;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton11 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton13 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RadioButton4 != null)
                {
                    _RadioButton4.Click -= RadioButton4_Click;
                }

                _RadioButton4 = value;
                if (_RadioButton4 != null)
                {
                    _RadioButton4.Click += RadioButton4_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RadioButton3 != null)
                {
                    _RadioButton3.Click -= RadioButton3_Click;
                }

                _RadioButton3 = value;
                if (_RadioButton3 != null)
                {
                    _RadioButton3.Click += RadioButton3_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RadioButton2 != null)
                {
                    _RadioButton2.Click -= RadioButton2_Click;
                }

                _RadioButton2 = value;
                if (_RadioButton2 != null)
                {
                    _RadioButton2.Click += RadioButton2_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RadioButton1 != null)
                {
                    _RadioButton1.Click -= RadioButton1_Click;
                }

                _RadioButton1 = value;
                if (_RadioButton1 != null)
                {
                    _RadioButton1.Click += RadioButton1_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox6 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox7 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox8 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox4 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox5 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox3 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox5 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox10 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox9 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox8 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton8 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox7 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label13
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

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox6 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton7 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel5 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox11 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox13 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox12 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton9 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox15 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox14 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton10 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox4 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton5 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton6 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _GroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox18;
        private Infragistics.Win.Misc.UltraLabel _Label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox17;
        private System.Windows.Forms.RadioButton _RadioButton11;
        private System.Windows.Forms.RadioButton _RadioButton13;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox2;
        private System.Windows.Forms.RadioButton _RadioButton4;
        private System.Windows.Forms.RadioButton _RadioButton3;
        private System.Windows.Forms.RadioButton _RadioButton2;
        private System.Windows.Forms.RadioButton _RadioButton1;
        private System.Windows.Forms.Panel _Panel1;
        private System.Windows.Forms.Panel _Panel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox2;
        private Infragistics.Win.Misc.UltraLabel _Label12;
        private Infragistics.Win.Misc.UltraLabel _Label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox5;
        private System.Windows.Forms.Panel _Panel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox10;
        private Infragistics.Win.Misc.UltraLabel _Label16;
        private Infragistics.Win.Misc.UltraLabel _Label15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox8;
        private System.Windows.Forms.RadioButton _RadioButton8;
        private Infragistics.Win.Misc.UltraLabel _Label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox7;
        private Infragistics.Win.Misc.UltraLabel _Label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox6;
        private System.Windows.Forms.RadioButton _RadioButton7;
        private System.Windows.Forms.Panel _Panel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox11;
        private Infragistics.Win.Misc.UltraLabel _Label18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox12;
        private System.Windows.Forms.RadioButton _RadioButton9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox14;
        private System.Windows.Forms.RadioButton _RadioButton10;
        private System.Windows.Forms.Panel _Panel2;
        private Infragistics.Win.Misc.UltraLabel _Label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;
        private System.Windows.Forms.RadioButton _RadioButton5;
        private System.Windows.Forms.RadioButton _RadioButton6;
        private Infragistics.Win.Misc.UltraButton _Button5;
        private Infragistics.Win.Misc.UltraButton _Button4;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._GroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._AxAeEntrybox18 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox18.ValueChanged += new System.EventHandler(this.AxAeEntryBox18_Change);
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox17 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox17.TextChanged += new System.EventHandler(this.AxAeEntryBox17_Change);
            this._RadioButton11 = new System.Windows.Forms.RadioButton();
            this._RadioButton13 = new System.Windows.Forms.RadioButton();
            this._GroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._RadioButton4 = new System.Windows.Forms.RadioButton();
            this._RadioButton4.Click += new System.EventHandler(this.RadioButton4_Click);
            this._RadioButton3 = new System.Windows.Forms.RadioButton();
            this._RadioButton3.Click += new System.EventHandler(this.RadioButton3_Click);
            this._RadioButton2 = new System.Windows.Forms.RadioButton();
            this._RadioButton2.Click += new System.EventHandler(this.RadioButton2_Click);
            this._RadioButton1 = new System.Windows.Forms.RadioButton();
            this._RadioButton1.Click += new System.EventHandler(this.RadioButton1_Click);
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._CheckBox6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBox7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBox8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBox4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBox5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Label12 = new Infragistics.Win.Misc.UltraLabel();
            this._Label11 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label16 = new Infragistics.Win.Misc.UltraLabel();
            this._Label15 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._RadioButton8 = new System.Windows.Forms.RadioButton();
            this._Label14 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label13 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._RadioButton7 = new System.Windows.Forms.RadioButton();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label18 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._RadioButton9 = new System.Windows.Forms.RadioButton();
            this._AxAeEntryBox15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._RadioButton10 = new System.Windows.Forms.RadioButton();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._RadioButton5 = new System.Windows.Forms.RadioButton();
            this._RadioButton6 = new System.Windows.Forms.RadioButton();
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button5.Click += new System.EventHandler(this.Button5_Click);
            this._Button4 = new Infragistics.Win.Misc.UltraButton();
            this._Button4.Click += new System.EventHandler(this.Button4_Click);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox3)).BeginInit();
            this._GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox2)).BeginInit();
            this._GroupBox2.SuspendLayout();
            this._Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox5)).BeginInit();
            this._Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).BeginInit();
            this._Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox14)).BeginInit();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this._GroupBox3.Controls.Add(this._AxAeEntrybox18);
            this._GroupBox3.Controls.Add(this._Label6);
            this._GroupBox3.Controls.Add(this._AxAeEntryBox17);
            this._GroupBox3.Controls.Add(this._RadioButton11);
            this._GroupBox3.Controls.Add(this._RadioButton13);
            this._GroupBox3.ForeColor = System.Drawing.Color.DarkRed;
            this._GroupBox3.Location = new System.Drawing.Point(2, 124);
            this._GroupBox3.Name = "_GroupBox3";
            this._GroupBox3.Size = new System.Drawing.Size(564, 72);
            this._GroupBox3.TabIndex = 65;
            this._GroupBox3.Text = "Range Of Reccurence";
            // 
            // AxAeEntrybox18
            // 
            this._AxAeEntrybox18.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._AxAeEntrybox18.Location = new System.Drawing.Point(373, 28);
            this._AxAeEntrybox18.Name = "_AxAeEntrybox18";
            this._AxAeEntrybox18.Size = new System.Drawing.Size(120, 22);
            this._AxAeEntrybox18.TabIndex = 130;
            this._AxAeEntrybox18.Value = null;
            // 
            // Label6
            // 
            this._Label6.Location = new System.Drawing.Point(170, 29);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(76, 20);
            this._Label6.TabIndex = 86;
            this._Label6.Text = "occurrences";
            // 
            // AxAeEntryBox17
            // 
            this._AxAeEntryBox17.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._AxAeEntryBox17.Location = new System.Drawing.Point(126, 29);
            this._AxAeEntryBox17.Name = "_AxAeEntryBox17";
            this._AxAeEntryBox17.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox17.TabIndex = 85;
            // 
            // RadioButton11
            // 
            this._RadioButton11.ForeColor = System.Drawing.Color.Black;
            this._RadioButton11.Location = new System.Drawing.Point(30, 29);
            this._RadioButton11.Name = "_RadioButton11";
            this._RadioButton11.Size = new System.Drawing.Size(92, 20);
            this._RadioButton11.TabIndex = 84;
            this._RadioButton11.Text = "End after";
            // 
            // RadioButton13
            // 
            this._RadioButton13.ForeColor = System.Drawing.Color.Black;
            this._RadioButton13.Location = new System.Drawing.Point(277, 29);
            this._RadioButton13.Name = "_RadioButton13";
            this._RadioButton13.Size = new System.Drawing.Size(92, 20);
            this._RadioButton13.TabIndex = 84;
            this._RadioButton13.Text = "End by";
            // 
            // GroupBox2
            // 
            this._GroupBox2.Controls.Add(this._RadioButton4);
            this._GroupBox2.Controls.Add(this._RadioButton3);
            this._GroupBox2.Controls.Add(this._RadioButton2);
            this._GroupBox2.Controls.Add(this._RadioButton1);
            this._GroupBox2.Controls.Add(this._Panel1);
            this._GroupBox2.Controls.Add(this._Panel3);
            this._GroupBox2.Controls.Add(this._Panel4);
            this._GroupBox2.Controls.Add(this._Panel5);
            this._GroupBox2.Controls.Add(this._Panel2);
            this._GroupBox2.ForeColor = System.Drawing.Color.DarkRed;
            this._GroupBox2.Location = new System.Drawing.Point(2, 2);
            this._GroupBox2.Name = "_GroupBox2";
            this._GroupBox2.Size = new System.Drawing.Size(564, 120);
            this._GroupBox2.TabIndex = 64;
            this._GroupBox2.Text = "Recurrence Pattern";
            // 
            // RadioButton4
            // 
            this._RadioButton4.ForeColor = System.Drawing.Color.Black;
            this._RadioButton4.Location = new System.Drawing.Point(8, 94);
            this._RadioButton4.Name = "_RadioButton4";
            this._RadioButton4.Size = new System.Drawing.Size(70, 20);
            this._RadioButton4.TabIndex = 4;
            this._RadioButton4.Text = "Yearly";
            // 
            // RadioButton3
            // 
            this._RadioButton3.ForeColor = System.Drawing.Color.Black;
            this._RadioButton3.Location = new System.Drawing.Point(8, 70);
            this._RadioButton3.Name = "_RadioButton3";
            this._RadioButton3.Size = new System.Drawing.Size(70, 20);
            this._RadioButton3.TabIndex = 3;
            this._RadioButton3.Text = "Monthly";
            // 
            // RadioButton2
            // 
            this._RadioButton2.ForeColor = System.Drawing.Color.Black;
            this._RadioButton2.Location = new System.Drawing.Point(8, 46);
            this._RadioButton2.Name = "_RadioButton2";
            this._RadioButton2.Size = new System.Drawing.Size(70, 20);
            this._RadioButton2.TabIndex = 2;
            this._RadioButton2.Text = "Weekly";
            // 
            // RadioButton1
            // 
            this._RadioButton1.ForeColor = System.Drawing.Color.Black;
            this._RadioButton1.Location = new System.Drawing.Point(8, 22);
            this._RadioButton1.Name = "_RadioButton1";
            this._RadioButton1.Size = new System.Drawing.Size(70, 20);
            this._RadioButton1.TabIndex = 1;
            this._RadioButton1.Text = "Daily";
            // 
            // Panel1
            // 
            this._Panel1.BackColor = System.Drawing.Color.Black;
            this._Panel1.Location = new System.Drawing.Point(88, 22);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(3, 90);
            this._Panel1.TabIndex = 0;
            // 
            // Panel3
            // 
            this._Panel3.Controls.Add(this._CheckBox6);
            this._Panel3.Controls.Add(this._CheckBox7);
            this._Panel3.Controls.Add(this._CheckBox8);
            this._Panel3.Controls.Add(this._CheckBox4);
            this._Panel3.Controls.Add(this._CheckBox5);
            this._Panel3.Controls.Add(this._CheckBox3);
            this._Panel3.Controls.Add(this._CheckBox2);
            this._Panel3.Controls.Add(this._Label12);
            this._Panel3.Controls.Add(this._Label11);
            this._Panel3.Controls.Add(this._AxAeEntryBox5);
            this._Panel3.Location = new System.Drawing.Point(94, 20);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(462, 94);
            this._Panel3.TabIndex = 61;
            // 
            // CheckBox6
            // 
            this._CheckBox6.ForeColor = System.Drawing.Color.Black;
            this._CheckBox6.Location = new System.Drawing.Point(176, 59);
            this._CheckBox6.Name = "_CheckBox6";
            this._CheckBox6.Size = new System.Drawing.Size(76, 20);
            this._CheckBox6.TabIndex = 69;
            this._CheckBox6.Text = "Saturday";
            // 
            // CheckBox7
            // 
            this._CheckBox7.ForeColor = System.Drawing.Color.Black;
            this._CheckBox7.Location = new System.Drawing.Point(96, 59);
            this._CheckBox7.Name = "_CheckBox7";
            this._CheckBox7.Size = new System.Drawing.Size(76, 20);
            this._CheckBox7.TabIndex = 68;
            this._CheckBox7.Text = "Friday";
            // 
            // CheckBox8
            // 
            this._CheckBox8.ForeColor = System.Drawing.Color.Black;
            this._CheckBox8.Location = new System.Drawing.Point(16, 59);
            this._CheckBox8.Name = "_CheckBox8";
            this._CheckBox8.Size = new System.Drawing.Size(76, 20);
            this._CheckBox8.TabIndex = 67;
            this._CheckBox8.Text = "Thursday";
            // 
            // CheckBox4
            // 
            this._CheckBox4.ForeColor = System.Drawing.Color.Black;
            this._CheckBox4.Location = new System.Drawing.Point(256, 35);
            this._CheckBox4.Name = "_CheckBox4";
            this._CheckBox4.Size = new System.Drawing.Size(92, 20);
            this._CheckBox4.TabIndex = 66;
            this._CheckBox4.Text = "Wednesday";
            // 
            // CheckBox5
            // 
            this._CheckBox5.ForeColor = System.Drawing.Color.Black;
            this._CheckBox5.Location = new System.Drawing.Point(176, 35);
            this._CheckBox5.Name = "_CheckBox5";
            this._CheckBox5.Size = new System.Drawing.Size(76, 20);
            this._CheckBox5.TabIndex = 65;
            this._CheckBox5.Text = "Tuesday";
            // 
            // CheckBox3
            // 
            this._CheckBox3.ForeColor = System.Drawing.Color.Black;
            this._CheckBox3.Location = new System.Drawing.Point(96, 35);
            this._CheckBox3.Name = "_CheckBox3";
            this._CheckBox3.Size = new System.Drawing.Size(76, 20);
            this._CheckBox3.TabIndex = 64;
            this._CheckBox3.Text = "Monday";
            // 
            // CheckBox2
            // 
            this._CheckBox2.ForeColor = System.Drawing.Color.Black;
            this._CheckBox2.Location = new System.Drawing.Point(16, 35);
            this._CheckBox2.Name = "_CheckBox2";
            this._CheckBox2.Size = new System.Drawing.Size(76, 20);
            this._CheckBox2.TabIndex = 63;
            this._CheckBox2.Text = "Sunday";
            // 
            // Label12
            // 
            this._Label12.Location = new System.Drawing.Point(140, 11);
            this._Label12.Name = "_Label12";
            this._Label12.Size = new System.Drawing.Size(76, 20);
            this._Label12.TabIndex = 62;
            this._Label12.Text = "week(s) on:";
            // 
            // Label11
            // 
            this._Label11.Location = new System.Drawing.Point(16, 11);
            this._Label11.Name = "_Label11";
            this._Label11.Size = new System.Drawing.Size(76, 20);
            this._Label11.TabIndex = 61;
            this._Label11.Text = "Recur every";
            // 
            // AxAeEntryBox5
            // 
            this._AxAeEntryBox5.Location = new System.Drawing.Point(96, 11);
            this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
            this._AxAeEntryBox5.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox5.TabIndex = 60;
            // 
            // Panel4
            // 
            this._Panel4.Controls.Add(this._AxAeEntryBox10);
            this._Panel4.Controls.Add(this._Label16);
            this._Panel4.Controls.Add(this._Label15);
            this._Panel4.Controls.Add(this._AxAeEntryBox9);
            this._Panel4.Controls.Add(this._AxAeEntryBox8);
            this._Panel4.Controls.Add(this._RadioButton8);
            this._Panel4.Controls.Add(this._Label14);
            this._Panel4.Controls.Add(this._AxAeEntryBox7);
            this._Panel4.Controls.Add(this._Label13);
            this._Panel4.Controls.Add(this._AxAeEntryBox6);
            this._Panel4.Controls.Add(this._RadioButton7);
            this._Panel4.Location = new System.Drawing.Point(94, 20);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(464, 94);
            this._Panel4.TabIndex = 70;
            // 
            // AxAeEntryBox10
            // 
            this._AxAeEntryBox10.Location = new System.Drawing.Point(316, 26);
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox10.TabIndex = 70;
            // 
            // Label16
            // 
            this._Label16.Location = new System.Drawing.Point(360, 26);
            this._Label16.Name = "_Label16";
            this._Label16.Size = new System.Drawing.Size(76, 20);
            this._Label16.TabIndex = 71;
            this._Label16.Text = "month(s)";
            // 
            // Label15
            // 
            this._Label15.Location = new System.Drawing.Point(254, 26);
            this._Label15.Name = "_Label15";
            this._Label15.Size = new System.Drawing.Size(58, 20);
            this._Label15.TabIndex = 69;
            this._Label15.Text = "of every";
            // 
            // AxAeEntryBox9
            // 
            this._AxAeEntryBox9.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._AxAeEntryBox9.Location = new System.Drawing.Point(170, 26);
            this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
            this._AxAeEntryBox9.Size = new System.Drawing.Size(80, 22);
            this._AxAeEntryBox9.TabIndex = 68;
            // 
            // AxAeEntryBox8
            // 
            this._AxAeEntryBox8.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._AxAeEntryBox8.Location = new System.Drawing.Point(86, 26);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new System.Drawing.Size(80, 22);
            this._AxAeEntryBox8.TabIndex = 67;
            // 
            // RadioButton8
            // 
            this._RadioButton8.ForeColor = System.Drawing.Color.Black;
            this._RadioButton8.Location = new System.Drawing.Point(6, 26);
            this._RadioButton8.Name = "_RadioButton8";
            this._RadioButton8.Size = new System.Drawing.Size(76, 20);
            this._RadioButton8.TabIndex = 66;
            this._RadioButton8.Text = "The";
            // 
            // Label14
            // 
            this._Label14.Location = new System.Drawing.Point(254, 2);
            this._Label14.Name = "_Label14";
            this._Label14.Size = new System.Drawing.Size(58, 20);
            this._Label14.TabIndex = 65;
            this._Label14.Text = "month(s)";
            // 
            // AxAeEntryBox7
            // 
            this._AxAeEntryBox7.Location = new System.Drawing.Point(210, 2);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox7.TabIndex = 64;
            // 
            // Label13
            // 
            this._Label13.Location = new System.Drawing.Point(130, 2);
            this._Label13.Name = "_Label13";
            this._Label13.Size = new System.Drawing.Size(76, 20);
            this._Label13.TabIndex = 63;
            this._Label13.Text = "of every";
            // 
            // AxAeEntryBox6
            // 
            this._AxAeEntryBox6.Location = new System.Drawing.Point(86, 2);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox6.TabIndex = 60;
            // 
            // RadioButton7
            // 
            this._RadioButton7.ForeColor = System.Drawing.Color.Black;
            this._RadioButton7.Location = new System.Drawing.Point(6, 2);
            this._RadioButton7.Name = "_RadioButton7";
            this._RadioButton7.Size = new System.Drawing.Size(76, 20);
            this._RadioButton7.TabIndex = 2;
            this._RadioButton7.Text = "Day";
            // 
            // Panel5
            // 
            this._Panel5.Controls.Add(this._AxAeEntryBox11);
            this._Panel5.Controls.Add(this._Label18);
            this._Panel5.Controls.Add(this._AxAeEntryBox13);
            this._Panel5.Controls.Add(this._AxAeEntryBox12);
            this._Panel5.Controls.Add(this._RadioButton9);
            this._Panel5.Controls.Add(this._AxAeEntryBox15);
            this._Panel5.Controls.Add(this._AxAeEntryBox14);
            this._Panel5.Controls.Add(this._RadioButton10);
            this._Panel5.Location = new System.Drawing.Point(94, 20);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(462, 94);
            this._Panel5.TabIndex = 61;
            // 
            // AxAeEntryBox11
            // 
            this._AxAeEntryBox11.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._AxAeEntryBox11.Location = new System.Drawing.Point(280, 26);
            this._AxAeEntryBox11.Name = "_AxAeEntryBox11";
            this._AxAeEntryBox11.Size = new System.Drawing.Size(80, 22);
            this._AxAeEntryBox11.TabIndex = 81;
            // 
            // Label18
            // 
            this._Label18.Location = new System.Drawing.Point(254, 26);
            this._Label18.Name = "_Label18";
            this._Label18.Size = new System.Drawing.Size(20, 20);
            this._Label18.TabIndex = 80;
            this._Label18.Text = "of";
            // 
            // AxAeEntryBox13
            // 
            this._AxAeEntryBox13.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._AxAeEntryBox13.Location = new System.Drawing.Point(86, 26);
            this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
            this._AxAeEntryBox13.Size = new System.Drawing.Size(80, 22);
            this._AxAeEntryBox13.TabIndex = 78;
            // 
            // AxAeEntryBox12
            // 
            this._AxAeEntryBox12.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._AxAeEntryBox12.Location = new System.Drawing.Point(170, 26);
            this._AxAeEntryBox12.Name = "_AxAeEntryBox12";
            this._AxAeEntryBox12.Size = new System.Drawing.Size(80, 22);
            this._AxAeEntryBox12.TabIndex = 79;
            // 
            // RadioButton9
            // 
            this._RadioButton9.ForeColor = System.Drawing.Color.Black;
            this._RadioButton9.Location = new System.Drawing.Point(6, 26);
            this._RadioButton9.Name = "_RadioButton9";
            this._RadioButton9.Size = new System.Drawing.Size(76, 20);
            this._RadioButton9.TabIndex = 77;
            this._RadioButton9.Text = "The";
            // 
            // AxAeEntryBox15
            // 
            this._AxAeEntryBox15.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._AxAeEntryBox15.Location = new System.Drawing.Point(86, 2);
            this._AxAeEntryBox15.Name = "_AxAeEntryBox15";
            this._AxAeEntryBox15.Size = new System.Drawing.Size(80, 22);
            this._AxAeEntryBox15.TabIndex = 73;
            // 
            // AxAeEntryBox14
            // 
            this._AxAeEntryBox14.Location = new System.Drawing.Point(170, 2);
            this._AxAeEntryBox14.Name = "_AxAeEntryBox14";
            this._AxAeEntryBox14.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox14.TabIndex = 75;
            // 
            // RadioButton10
            // 
            this._RadioButton10.ForeColor = System.Drawing.Color.Black;
            this._RadioButton10.Location = new System.Drawing.Point(6, 2);
            this._RadioButton10.Name = "_RadioButton10";
            this._RadioButton10.Size = new System.Drawing.Size(76, 20);
            this._RadioButton10.TabIndex = 72;
            this._RadioButton10.Text = "Every";
            // 
            // Panel2
            // 
            this._Panel2.Controls.Add(this._Label7);
            this._Panel2.Controls.Add(this._AxAeEntryBox4);
            this._Panel2.Controls.Add(this._RadioButton5);
            this._Panel2.Controls.Add(this._RadioButton6);
            this._Panel2.Location = new System.Drawing.Point(94, 20);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(464, 94);
            this._Panel2.TabIndex = 5;
            // 
            // Label7
            // 
            this._Label7.Location = new System.Drawing.Point(128, 2);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(44, 20);
            this._Label7.TabIndex = 60;
            this._Label7.Text = "day(s)";
            // 
            // AxAeEntryBox4
            // 
            this._AxAeEntryBox4.Location = new System.Drawing.Point(84, 2);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new System.Drawing.Size(40, 21);
            this._AxAeEntryBox4.TabIndex = 59;
            // 
            // RadioButton5
            // 
            this._RadioButton5.Location = new System.Drawing.Point(6, 26);
            this._RadioButton5.Name = "_RadioButton5";
            this._RadioButton5.Size = new System.Drawing.Size(114, 20);
            this._RadioButton5.TabIndex = 4;
            this._RadioButton5.Text = "Every Weekday";
            // 
            // RadioButton6
            // 
            this._RadioButton6.Location = new System.Drawing.Point(6, 2);
            this._RadioButton6.Name = "_RadioButton6";
            this._RadioButton6.Size = new System.Drawing.Size(74, 20);
            this._RadioButton6.TabIndex = 3;
            this._RadioButton6.Text = "Every";
            // 
            // Button5
            // 
            this._Button5.Location = new System.Drawing.Point(434, 200);
            this._Button5.Name = "_Button5";
            this._Button5.Size = new System.Drawing.Size(66, 20);
            this._Button5.TabIndex = 63;
            this._Button5.Text = "Cancel";
            // 
            // Button4
            // 
            this._Button4.Location = new System.Drawing.Point(504, 200);
            this._Button4.Name = "_Button4";
            this._Button4.Size = new System.Drawing.Size(62, 20);
            this._Button4.TabIndex = 62;
            this._Button4.Text = "Save";
            // 
            // RecurringPendingInstallation
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(570, 225);
            this.Controls.Add(this._GroupBox3);
            this.Controls.Add(this._GroupBox2);
            this.Controls.Add(this._Button5);
            this.Controls.Add(this._Button4);
            this.Name = "RecurringPendingInstallation";
            this.Text = "Recurring Pending Installation";
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox3)).EndInit();
            this._GroupBox3.ResumeLayout(false);
            this._GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox2)).EndInit();
            this._GroupBox2.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox5)).EndInit();
            this._Panel4.ResumeLayout(false);
            this._Panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).EndInit();
            this._Panel5.ResumeLayout(false);
            this._Panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox14)).EndInit();
            this._Panel2.ResumeLayout(false);
            this._Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox4)).EndInit();
            this.ResumeLayout(false);
        }

        private void Me_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                Owner.Focus();
                base.Dispose();
            }
#pragma warning disable RCS1075 // Avoid empty catch clause that catches System.Exception.
            catch
            {
            }
#pragma warning restore RCS1075 // Avoid empty catch clause that catches System.Exception.
        }

        private void ShufflePattern(Panel panel)
        {
            Panel2.Visible = false;
            Panel2.SendToBack();
            Panel3.Visible = false;
            Panel3.SendToBack();
            Panel4.Visible = false;
            Panel4.SendToBack();
            Panel5.Visible = false;
            Panel5.SendToBack();
            panel.Visible = true;
            panel.BringToFront();
            panel.BringToFront();
        }

        private void RadioButton1_Click(object sender, EventArgs e)
        {
            ShufflePattern(Panel2);
        }

        private void RadioButton2_Click(object sender, EventArgs e)
        {
            ShufflePattern(Panel3);
        }

        private void RadioButton3_Click(object sender, EventArgs e)
        {
            ShufflePattern(Panel4);
        }

        private void RadioButton4_Click(object sender, EventArgs e)
        {
            ShufflePattern(Panel5);
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            DateTime StartTime = new DateTime();
            bool X = false;
            string constring = Functions.ADONet;
            SqlConnection cnMaster = new SqlConnection(constring);
            var cmdMaster = new SqlCommand();
            cmdMaster.Connection = cnMaster;
            string sSQL = "SELECT * FROM PendingProjectImplementationItemView WHERE PendingProjectImplementationItemID = @PendingID";
            cmdMaster.CommandText = sSQL;
            cmdMaster.Parameters.AddWithValue("@PendingID", PendingID);
            cnMaster.Open();
            SqlDataReader dr = cmdMaster.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                StartTime = Conversions.ToDate(dr["StartDate"]);
            }
            else
            {
                Interaction.MsgBox("an error occured while processing. Please try again.");
                dr.Close();
                cnMaster.Close();
                Close();
                return;
            }

            dr.Close();
            cmdMaster.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            cmdMaster.Parameters.Add("@HoldDate", SqlDbType.NVarChar);
            cmdMaster.Parameters.Add("@Now", SqlDbType.NVarChar);
            if (RadioButton1.Checked)
            {
                if (RadioButton6.Checked)
                {
                    short daycount = string.IsNullOrEmpty(AxAeEntryBox4.Text) ? (short)0 : Conversions.ToShort(AxAeEntryBox4.Value);
                    if (RadioButton11.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox4.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        int occurences = Conversions.ToInteger(AxAeEntryBox4.Value);
                        DateTime holddate = StartTime;
                        holddate = holddate.AddDays(occurences);
                        int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                        short i;
                        short loopTo = Conversions.ToShort(count);
                        for (i = 1; i <= loopTo; i++)
                        {
                            sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                            cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                            cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                            cmdMaster.CommandText = sSQL;
                            cmdMaster.ExecuteNonQuery();
                            count -= 1;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                            {
                                break;
                            }

                            holddate = DateAndTime.DateAdd(DateInterval.Day, occurences, holddate);
                        }

                        RecurrenceDescription = "occurs every " + AxAeEntryBox4.Text + " day(s) ending after " + AxAeEntryBox17.Text + " ocurrences";
                    }
                    else if (RadioButton13.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox4.Text) | AxAeEntrybox18.Value is null)
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        var keepScheduling = true;
                        int occurences = Conversions.ToInteger(AxAeEntryBox4.Value);
                        DateTime holddate = StartTime;
                        holddate = holddate.AddDays(occurences);
                        while (keepScheduling)
                        {
                            try
                            {
                                if ( holddate > DateTime.Parse(Conversions.ToString( AxAeEntrybox18.Value)))
                                {
                                    break;
                                }

                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                holddate = DateAndTime.DateAdd(DateInterval.Day, occurences, holddate);
                            }
                            catch
                            {
                                keepScheduling = false;
                            }
                        }

                        RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs every " + AxAeEntryBox4.Text + " day(s) ending by ", AxAeEntrybox18.Value));
                    }
                }
                else if (RadioButton5.Checked)
                {
                    if (RadioButton11.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox17.Text))
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                        DateTime holddate = StartTime;
                        holddate = StartTime.AddDays(1d);
                        while (holddate.DayOfWeek == DayOfWeek.Saturday | holddate.DayOfWeek == DayOfWeek.Sunday)
                            holddate = holddate.AddDays(1d);
                        short i;
                        short loopTo1 = Conversions.ToShort(count);
                        for (i = 1; i <= loopTo1; i++)
                        {
                            sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                            cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                            cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                            cmdMaster.CommandText = sSQL;
                            cmdMaster.ExecuteNonQuery();
                            count -= 1;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                            {
                                break;
                            }

                            do
                            {
                                holddate = DateAndTime.DateAdd(DateInterval.Day, 1d, holddate);
                            }
                            while (holddate.DayOfWeek == DayOfWeek.Saturday | holddate.DayOfWeek == DayOfWeek.Sunday);
                        }

                        RecurrenceDescription = "occurs every weekday ending after " + AxAeEntryBox17.Text + " ocurrences";
                    }
                    else if (RadioButton13.Checked)
                    {
                        if (AxAeEntrybox18.Value is null)
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        var keepScheduling = true;
                        DateTime holddate = StartTime;
                        holddate = StartTime.AddDays(1d);
                        while (holddate.DayOfWeek == DayOfWeek.Saturday | holddate.DayOfWeek == DayOfWeek.Sunday)
                            holddate = holddate.AddDays(1d);
                        while (keepScheduling)
                        {
                            try
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(holddate, AxAeEntrybox18.Value, false)))
                                {
                                    break;
                                }

                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                do
                                {
                                    holddate = DateAndTime.DateAdd(DateInterval.Day, 1d, holddate);
                                }
                                while (holddate.DayOfWeek == DayOfWeek.Saturday | holddate.DayOfWeek == DayOfWeek.Sunday);
                            }
                            catch
                            {
                                keepScheduling = false;
                            }
                        }

                        RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs every weekday ending by ", AxAeEntrybox18.Value));
                    }
                }
            }
            else if (RadioButton2.Checked)
            {
                DateTime holddate;
                short j = 0;
                string sdayx = null;
                if (RadioButton11.Checked)
                {
                    if (string.IsNullOrEmpty(AxAeEntryBox5.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text) | (CheckBox2.Checked==false & CheckBox3.Checked == false & CheckBox4.Checked == false & CheckBox5.Checked == false & CheckBox6.Checked == false & CheckBox7.Checked == false & CheckBox8.Checked == false))
                    {
                        Interaction.MsgBox("Please fill out all pertanant fields");
                        return;
                    }

                    int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                    int weeks = Conversions.ToInteger(AxAeEntryBox5.Value);
                    holddate = StartTime;
                    var loopTo2 = Conversions.ToShort(Operators.SubtractObject(count, 1));
                    j = 0;
                    for (; j <= loopTo2; j++)
                    {
                        if (CheckBox2.Checked == true)
                        {
                            sdayx = "Sunday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 1) | j > 0 | !(StartTime.Date == holddate.Date))
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 1 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(1 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        if (CheckBox3.Checked == true)
                        {
                            sdayx = "Monday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 2) | j > 0 | !(StartTime.Date == holddate.Date))
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 2 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(2 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        if (CheckBox5.Checked == true)
                        {
                            sdayx = "Tuesday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 3) | j > 0 | !(StartTime.Date == holddate.Date))
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 3 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(3 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        if (CheckBox4.Checked == true)
                        {
                            sdayx = "Wednesday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 4) | j > 0 | !(StartTime.Date == holddate.Date))
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 4 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(4 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        if (CheckBox8.Checked == true)
                        {
                            sdayx = "Thirsday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 5) | j > 0 | !(StartTime.Date == holddate.Date))
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 5 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(5 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        if (CheckBox7.Checked == true)
                        {
                            sdayx = "Friday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 6) | j > 0)
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 6 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(6 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        if (CheckBox6.Checked == true)
                        {
                            sdayx = "Saturday, ";
                            if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 7) | j > 0)
                            {
                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 7 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(7 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                count -= 1;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                                {
                                    break;
                                }
                            }
                        }

                        holddate = DateAndTime.DateAdd(DateInterval.WeekOfYear, weeks, holddate);
                    }

                    if (Operators.CompareString(sdayx, "", false) > 0)
                        RecurrenceDescription = "occurs every " + Strings.Mid(sdayx, 1, Strings.Len(sdayx) - 2) + " ending after " + AxAeEntryBox17.Text + " ocurrences";
                }
                else if (RadioButton13.Checked)
                {
                    if (string.IsNullOrEmpty(AxAeEntryBox5.Text) | AxAeEntrybox18.Value is null | (CheckBox2.Checked == false & CheckBox3.Checked == false & CheckBox4.Checked == false & CheckBox5.Checked == false & CheckBox6.Checked == false & CheckBox7.Checked == false & CheckBox8.Checked == false))
                    {
                        Interaction.MsgBox("Please fill out all pertanant fields");
                        return;
                    }

                    var keepScheduling = true;
                    int weeks = Conversions.ToInteger(AxAeEntryBox5.Value);
                    holddate = StartTime;
                    while (keepScheduling)
                    {
                        try
                        {
                            if (holddate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
                            {
                                Close();
                                keepScheduling = false;
                                break;
                            }

                            if (CheckBox2.Checked == true)
                            {
                                sdayx = "Sunday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 1) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 1 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(1 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            if (CheckBox3.Checked == true)
                            {
                                sdayx = "Monday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 2) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 2 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(2 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            if (CheckBox5.Checked == true)
                            {
                                sdayx = "Tuesday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 3) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 3 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(3 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            if (CheckBox4.Checked == true)
                            {
                                sdayx = "Wednesday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 4) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 4 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(4 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            if (CheckBox8.Checked == true)
                            {
                                sdayx = "Thirsday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 5) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 5 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(5 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            if (CheckBox7.Checked == true)
                            {
                                sdayx = "Friday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 6) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 6 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(6 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            if (CheckBox6.Checked == true)
                            {
                                sdayx = "Saturday, ";
                                if (!(j == 0 & DateAndTime.Weekday(StartTime, FirstDayOfWeek.Sunday) == 7) | j > 0 | !(StartTime.Date == holddate.Date))
                                {
                                    sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                    cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Weekday, 7 - DateAndTime.Weekday(Conversions.ToDate(holddate), FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(7 - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate))));
                                    cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                    cmdMaster.CommandText = sSQL;
                                    if (Conversions.ToDate(cmdMaster.Parameters["@HoldDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value))) cmdMaster.ExecuteNonQuery();
                                }
                            }

                            holddate = DateAndTime.DateAdd(DateInterval.WeekOfYear, weeks, holddate);
                        }
                        catch
                        {
                            keepScheduling = false;
                        }
                    }

                    RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs every " + Strings.Mid(sdayx, 1, Strings.Len(sdayx) - 2) + " ending by " , AxAeEntrybox18.Value));
                }
            }
            else if (RadioButton3.Checked)
            {
                if (RadioButton7.Checked)
                {
                    if (RadioButton11.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox6.Text) | string.IsNullOrEmpty(AxAeEntryBox7.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short day = Conversions.ToShort(AxAeEntryBox6.Value);
                        short months = Conversions.ToShort(AxAeEntryBox7.Value);
                        DateTime holddate = StartTime;
                        bool ok = true;
                        try
                        {
                            if (new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime)) <= StartTime)
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime)).AddMonths(1);
                            }
                            else
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            }
                        }
                        catch
                        {
                            ok = false;
                        }

                        int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                        short i;
                        short loopTo3 = Conversions.ToShort(count);
                        for (i = 1; i <= loopTo3; i++)
                        {
                            sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                            cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                            cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                            cmdMaster.CommandText = sSQL;
                            if(ok) cmdMaster.ExecuteNonQuery();
                            count -= 1;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                            {
                                break;
                            }

                            try
                            {
                                holddate = holddate.AddMonths(months);
                                holddate = holddate.AddDays(Math.Min(day, DateTime.DaysInMonth(holddate.Year, holddate.Month)) - holddate.Day);
                                ok = true;
                            }
                            catch
                            {
                                ok = false;
                            }
                        }

                        RecurrenceDescription = "occurs the " + AxAeEntryBox6.Text + " of every " + AxAeEntryBox7.Text + " months ending after " + AxAeEntryBox17.Text + " ocurrences";
                    }
                    else if (RadioButton13.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox6.Text) | string.IsNullOrEmpty(AxAeEntryBox7.Text) | AxAeEntrybox18.Value is null)
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short day = Conversions.ToShort(AxAeEntryBox6.Value);
                        short months = Conversions.ToShort(AxAeEntryBox7.Value);
                        DateTime holddate = StartTime;
                        bool ok = true;
                        try
                        {
                            if (new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime)) <= StartTime)
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime)).AddMonths(1);
                            }
                            else
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            }
                        }
                        catch
                        {
                            ok = false;
                        }

                        var keepScheduling = true;
                        while (keepScheduling)
                        {
                            try
                            {
                                if (holddate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
                                {
                                    break;
                                }

                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                if(ok) cmdMaster.ExecuteNonQuery();

                                try
                                {
                                    holddate = holddate.AddMonths(months);
                                    holddate = holddate.AddDays(Math.Min(day, DateTime.DaysInMonth(holddate.Year, holddate.Month)) - holddate.Day);
                                    ok = true;
                                }
                                catch
                                {
                                    ok = false;
                                }
                            }
                            catch
                            {
                                ok = false;
                                keepScheduling = false;
                            }
                        }

                        RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs the " + AxAeEntryBox6.Text + " of every " + AxAeEntryBox7.Text + " months ending by " , AxAeEntrybox18.Value));
                    }
                }
                else if (RadioButton8.Checked)
                {
                    if (RadioButton11.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox8.Text) | string.IsNullOrEmpty(AxAeEntryBox9.Text) | string.IsNullOrEmpty(AxAeEntryBox10.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short occ = 0;
                        switch (Conversions.ToString(AxAeEntryBox8.Text))
                        {
                            case "first":
                                {
                                    occ = 0;
                                    break;
                                }

                            case "second":
                                {
                                    occ = 1;
                                    break;
                                }

                            case "third":
                                {
                                    occ = 2;
                                    break;
                                }

                            case "fourth":
                                {
                                    occ = 3;
                                    break;
                                }

                            case "last":
                                {
                                    occ = 4;
                                    break;
                                }
                        }

                        short day = 0;
                        switch (Conversions.ToString(AxAeEntryBox9.Text))
                        {
                            case "Monday":
                                {
                                    day = 2;
                                    break;
                                }

                            case "Tuesday":
                                {
                                    day = 3;
                                    break;
                                }

                            case "Wednesday":
                                {
                                    day = 4;
                                    break;
                                }

                            case "Thursday":
                                {
                                    day = 5;
                                    break;
                                }

                            case "Friday":
                                {
                                    day = 6;
                                    break;
                                }

                            case "Saturday":
                                {
                                    day = 7;
                                    break;
                                }

                            case "Sunday":
                                {
                                    day = 1;
                                    break;
                                }
                        }

                        short gap = Conversions.ToShort(AxAeEntryBox10.Value);
                        DateTime holddate = StartTime;
                        var ok = true;
                        try
                        {
                            DateTime monthStart = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            DateTime candidate = monthStart.AddDays((day - DateAndTime.Weekday(monthStart, FirstDayOfWeek.Sunday) + 7) % 7 + 7 * occ);
                            if (candidate.Month != monthStart.Month)
                            {
                                candidate = candidate.AddDays(-7d);
                            }

                            if (candidate <= StartTime)
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime)).AddMonths(1);
                                holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                            }
                            else
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                                holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                            }

                            short holdmonth = Conversions.ToShort(holddate.Month);
                            holddate = holddate.AddDays(7 * occ);
                            if (holddate.Month != holdmonth)
                            {
                                holddate = holddate.AddDays(-7d);
                            }
                        }
                        catch
                        {
                            ok = false;
                        }

                        int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                        short i;
                        short loopTo4 = Conversions.ToShort(count);
                        for (i = 1; i <= loopTo4; i++)
                        {
                            sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                            cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                            cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                            cmdMaster.CommandText = sSQL;
                            if (ok) cmdMaster.ExecuteNonQuery();
                            count -= 1;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                            {
                                break;
                            }

                            try
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(holddate), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(holddate), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(holddate), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(holddate), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(holddate)).AddMonths(gap);
                                holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                                short holdmonth = Conversions.ToShort(holddate.Month);
                                holddate = holddate.AddDays(7 * occ);
                                if (holddate.Month != holdmonth)
                                {
                                    holddate = holddate.AddDays(-7d);
                                }

                                ok = true;
                            }
                            catch
                            {
                                ok = false;
                            }
                        }

                        RecurrenceDescription = "occurs the " + AxAeEntryBox8.Text + " " + AxAeEntryBox9.Text + " of every " + AxAeEntryBox10.Text + " months ending after " + AxAeEntryBox17.Text + " ocurrences";
                    }
                    else if (RadioButton13.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox8.Text) | string.IsNullOrEmpty(AxAeEntryBox9.Text) | string.IsNullOrEmpty(AxAeEntryBox10.Text) | AxAeEntrybox18.Value is null)
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short occ = 0;
                        switch (Conversions.ToString(AxAeEntryBox8.Text))
                        {
                            case "first":
                                {
                                    occ = 0;
                                    break;
                                }

                            case "second":
                                {
                                    occ = 1;
                                    break;
                                }

                            case "third":
                                {
                                    occ = 2;
                                    break;
                                }

                            case "fourth":
                                {
                                    occ = 3;
                                    break;
                                }

                            case "last":
                                {
                                    occ = 4;
                                    break;
                                }
                        }

                        short day = 0;
                        switch (Conversions.ToString(AxAeEntryBox9.Text))
                        {
                            case "Monday":
                                {
                                    day = 2;
                                    break;
                                }

                            case "Tuesday":
                                {
                                    day = 3;
                                    break;
                                }

                            case "Wednesday":
                                {
                                    day = 4;
                                    break;
                                }

                            case "Thursday":
                                {
                                    day = 5;
                                    break;
                                }

                            case "Friday":
                                {
                                    day = 6;
                                    break;
                                }

                            case "Saturday":
                                {
                                    day = 7;
                                    break;
                                }

                            case "Sunday":
                                {
                                    day = 1;
                                    break;
                                }
                        }

                        short gap = Conversions.ToShort(AxAeEntryBox10.Value);
                        DateTime holddate = StartTime;
                        bool ok = true;
                        try
                        {
                            DateTime monthStart = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            DateTime candidate = monthStart.AddDays((day - DateAndTime.Weekday(monthStart, FirstDayOfWeek.Sunday) + 7) % 7 + 7 * occ);
                            if (candidate.Month != monthStart.Month)
                            {
                                candidate = candidate.AddDays(-7d);
                            }

                            if (candidate <= StartTime)
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime)).AddMonths(1);
                                holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                            }
                            else
                            {
                                holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartTime), 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                                holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                            }

                            holddate = holddate.AddDays(7 * occ);
                        }
                        catch
                        {
                            ok = false;
                        }

                        var keepScheduling = true;
                        while (keepScheduling)
                        {
                            try
                            {
                                if (holddate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
                                {
                                    break;
                                }

                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                try
                                {
                                    holddate = holddate.AddMonths(gap);
                                    holddate = holddate.AddDays(-(holddate.Day - 1));
                                    holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                                    holddate = holddate.AddDays(7 * occ);
                                }
                                catch
                                {
                                    ok = false;
                                }
                            }
                            catch
                            {
                                ok = false;
                                keepScheduling = false;
                            }
                        }

                        RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs the " + AxAeEntryBox8.Text + " " + AxAeEntryBox9.Text + " of every " + AxAeEntryBox10.Text + " months ending by ", AxAeEntrybox18.Value));
                    }
                }
            }
            else if (RadioButton4.Checked)
            {
                if (RadioButton10.Checked)
                {
                    if (RadioButton11.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox15.Text) | string.IsNullOrEmpty(AxAeEntryBox14.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short month = Conversions.ToShort(AxAeEntryBox15.Value);
                        var ok = true;
                        short day = Conversions.ToShort(AxAeEntryBox14.Value);
                        DateTime holddate = new DateTime();
                        try
                        {
                            holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime), month, day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            holddate = holddate.AddYears(1);
                        }
                        catch
                        {
                            ok = false;
                        }

                        int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                        short i;
                        short loopTo5 = Conversions.ToShort(count);
                        for (i = 1; i <= loopTo5; i++)
                        {
                            sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                            cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                            cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                            cmdMaster.CommandText = sSQL;
                            if (ok) cmdMaster.ExecuteNonQuery();
                            count -= 1;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                            {
                                break;
                            }

                            try
                            {
                                holddate = holddate.AddYears(1);
                                ok = true;
                            }
                            catch
                            {
                                ok = false;
                            }
                        }

                        RecurrenceDescription = "occurs every " + AxAeEntryBox15.Text + " " + AxAeEntryBox14.Text + " of every year ending after " + AxAeEntryBox17.Text + " ocurrences";
                    }
                    else if (RadioButton13.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox15.Text) | string.IsNullOrEmpty(AxAeEntryBox14.Text) | AxAeEntrybox18.Value is null)
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short month = Conversions.ToShort(AxAeEntryBox15.Value);
                        bool ok = true;
                        short day = Conversions.ToShort(AxAeEntryBox14.Value);
                        DateTime holddate = new DateTime();
                        try
                        {
                            holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime) + 1, month, day, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                        }
                        catch
                        {
                            ok = false;
                        }

                        var keepScheduling = true;
                        while (keepScheduling)
                        {
                            try
                            {
                                if (holddate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
                                {
                                    break;
                                }

                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                if (ok) cmdMaster.ExecuteNonQuery();
                                try
                                {
                                    holddate = holddate.AddYears(1);
                                    ok = true;
                                }
                                catch
                                {
                                    ok = false;
                                }
                            }
                            catch
                            {
                                ok = false;
                                keepScheduling = false;
                            }
                        }

                        RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs every " + AxAeEntryBox15.Text + " " + AxAeEntryBox14.Text + " of every year ending by ", AxAeEntrybox18.Value));
                    }
                }
                else if (RadioButton9.Checked)
                {
                    if (RadioButton11.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox13.Text) | string.IsNullOrEmpty(AxAeEntryBox12.Text) | string.IsNullOrEmpty(AxAeEntryBox11.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short occ = 0;
                        switch (Conversions.ToString(AxAeEntryBox13.Text))
                        {
                            case "first":
                                {
                                    occ = 0;
                                    break;
                                }

                            case "second":
                                {
                                    occ = 1;
                                    break;
                                }

                            case "third":
                                {
                                    occ = 2;
                                    break;
                                }

                            case "fourth":
                                {
                                    occ = 3;
                                    break;
                                }

                            case "last":
                                {
                                    occ = 4;
                                    break;
                                }
                        }

                        short day = 0;
                        switch (Conversions.ToString(AxAeEntryBox12.Text))
                        {
                            case "Monday":
                                {
                                    day = 2;
                                    break;
                                }

                            case "Tuesday":
                                {
                                    day = 3;
                                    break;
                                }

                            case "Wednesday":
                                {
                                    day = 4;
                                    break;
                                }

                            case "Thursday":
                                {
                                    day = 5;
                                    break;
                                }

                            case "Friday":
                                {
                                    day = 6;
                                    break;
                                }

                            case "Saturday":
                                {
                                    day = 7;
                                    break;
                                }

                            case "Sunday":
                                {
                                    day = 1;
                                    break;
                                }
                        }

                        short month = Conversions.ToShort(AxAeEntryBox11.Value);
                        DateTime holddate =StartTime;
                        var ok = true;
                        try
                        {
                            holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime) + 1, month, 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                            holddate = holddate.AddDays(7 * occ);
                        }
                        catch
                        {
                            ok = false;
                        }

                        int count = Conversions.ToInteger(AxAeEntryBox17.Value);
                        short i;
                        short loopTo6 = Conversions.ToShort(count);
                        for (i = 1; i <= loopTo6; i++)
                        {
                            sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                            cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                            cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                            cmdMaster.CommandText = sSQL;
                            cmdMaster.ExecuteNonQuery();
                            count -= 1;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(count, 0, false)))
                            {
                                break;
                            }

                            try
                            {
                                holddate = holddate.AddYears(1);
                                holddate = holddate.AddDays(-(holddate.Day - 1));
                                holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                                holddate = holddate.AddDays(7 * occ);
                            }
                            catch
                            {
                                ok = false;
                            }
                        }

                        RecurrenceDescription = "occurs the " + AxAeEntryBox13.Text + " " + AxAeEntryBox12.Text + " of " + AxAeEntryBox11.Text + " ending after " + AxAeEntryBox17.Text + " ocurrences";
                    }
                    else if (RadioButton13.Checked)
                    {
                        if (string.IsNullOrEmpty(AxAeEntryBox13.Text) | string.IsNullOrEmpty(AxAeEntryBox12.Text) | string.IsNullOrEmpty(AxAeEntryBox11.Text) | AxAeEntrybox18.Value is null)
                        {
                            Interaction.MsgBox("Please fill out all pertanant fields");
                            return;
                        }

                        short occ = 0;
                        switch (Conversions.ToString(AxAeEntryBox13.Text))
                        {
                            case "first":
                                {
                                    occ = 0;
                                    break;
                                }

                            case "second":
                                {
                                    occ = 1;
                                    break;
                                }

                            case "third":
                                {
                                    occ = 2;
                                    break;
                                }

                            case "fourth":
                                {
                                    occ = 3;
                                    break;
                                }

                            case "last":
                                {
                                    occ = 4;
                                    break;
                                }
                        }

                        short day = 0;
                        switch (Conversions.ToString(AxAeEntryBox12.Text))
                        {
                            case "Monday":
                                {
                                    day = 2;
                                    break;
                                }

                            case "Tuesday":
                                {
                                    day = 3;
                                    break;
                                }

                            case "Wednesday":
                                {
                                    day = 4;
                                    break;
                                }

                            case "Thursday":
                                {
                                    day = 5;
                                    break;
                                }

                            case "Friday":
                                {
                                    day = 6;
                                    break;
                                }

                            case "Saturday":
                                {
                                    day = 7;
                                    break;
                                }

                            case "Sunday":
                                {
                                    day = 1;
                                    break;
                                }
                        }

                        short month = Conversions.ToShort(AxAeEntryBox11.Value);
                        DateTime holddate=StartTime;
                        bool ok = true;
                        try
                        {
                            holddate = new DateTime(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartTime) + 1, month, 1, Thread.CurrentThread.CurrentCulture.Calendar.GetHour(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetMinute(StartTime), Thread.CurrentThread.CurrentCulture.Calendar.GetSecond(StartTime));
                            holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                            holddate = holddate.AddDays(7 * occ);
                        }
                        catch
                        {
                            ok = false;
                        }

                        var keepScheduling = true;
                        while (keepScheduling)
                        {
                            try
                            {
                                if (holddate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
                                {
                                    break;
                                }

                                sSQL  = "InsertPendingProjectImplementationItemfromExisting2 @PendingID, @HoldDate, @UserID, @Now";
                                cmdMaster.Parameters["@HoldDate"].Value = Conversions.ToString(holddate);
                                cmdMaster.Parameters["@Now"].Value = Conversions.ToString(DateTime.Now);
                                cmdMaster.CommandText = sSQL;
                                cmdMaster.ExecuteNonQuery();
                                try
                                {
                                    holddate = holddate.AddYears(1);
                                    holddate = holddate.AddDays(-(holddate.Day - 1));
                                    holddate = DateAndTime.DateAdd(DateInterval.Weekday, day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday), Conversions.ToDate(Interaction.IIf(day - DateAndTime.Weekday(holddate, FirstDayOfWeek.Sunday) < 0, DateAndTime.DateAdd(DateInterval.Day, 7d, holddate), holddate)));
                                    holddate = holddate.AddDays(7 * occ);
                                }
                                catch
                                {
                                    ok = false;
                                }
                            }
                            catch
                            {
                                ok = false;
                                keepScheduling = false;
                            }
                        }

                        RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject("occurs the " + AxAeEntryBox13.Text + " " + AxAeEntryBox12.Text + " of " + AxAeEntryBox11.Text + " ending by " , AxAeEntrybox18.Value));
                    }
                }
             }

            cnMaster.Close();
            Cursor = Cursors.Default;
            Close();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Close();
            Cursor = Cursors.Default;
        }

        private void AxAeEntryBox18_Change(object sender, EventArgs e)
        {
            if (!(AxAeEntrybox18.Value is null))
            {
                RadioButton13.Checked = true;
            }
            else
            {
                RadioButton13.Checked = false;
            }
        }

        private void AxAeEntryBox17_Change(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(AxAeEntryBox17.Text))
            {
                RadioButton11.Checked = true;
            }
            else
            {
                RadioButton11.Checked = false;
            }
        }
    }
}
