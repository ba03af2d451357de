using System.Windows.Forms;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;

namespace mirevik
{
    public partial class CompanyStats : UserControl
    {
        public CompanyStats()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        // UserControl overrides dispose to clean up the component list.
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

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListView _ListView1;
        private System.Windows.Forms.Panel _Panel1;
        private Infragistics.Win.Misc.UltraLabel _Label2;
        private Infragistics.Win.Misc.UltraLabel _Label3;
        private Infragistics.Win.Misc.UltraLabel _Label4;
        private Infragistics.Win.Misc.UltraLabel _Label5;
        private Infragistics.Win.Misc.UltraLabel _Label6;
        private Infragistics.Win.Misc.UltraLabel _Label8;
        private Infragistics.Win.Misc.UltraLabel _Label9;
        private Infragistics.Win.Misc.UltraLabel _Label10;
        private Infragistics.Win.Misc.UltraLabel _Label11;
        private Infragistics.Win.Misc.UltraLabel _Label12;
        private Infragistics.Win.Misc.UltraLabel _Label13;
        private Infragistics.Win.Misc.UltraLabel _Label14;
        private Infragistics.Win.Misc.UltraLabel _Label15;
        private Infragistics.Win.Misc.UltraLabel _Label16;
        private System.Windows.Forms.ListView _ListView2;
        private Infragistics.Win.Misc.UltraLabel _Label17;
        private Infragistics.Win.Misc.UltraLabel _Label18;
        private System.Windows.Forms.ListView _ListView3;
        private Infragistics.Win.Misc.UltraLabel _Label20;
        private Infragistics.Win.Misc.UltraLabel _Label21;
        private Infragistics.Win.Misc.UltraLabel _Label22;
        private Infragistics.Win.Misc.UltraLabel _Label23;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox1;
        private Infragistics.Win.Misc.UltraButton _Button3;
        private Infragistics.Win.Misc.UltraLabel _Label24;
        private Infragistics.Win.Misc.UltraLabel _Label25;
        private Infragistics.Win.Misc.UltraLabel _Label26;
        private System.Windows.Forms.ListView _ListView4;
        private Infragistics.Win.Misc.UltraLabel _Label27;
        private System.Windows.Forms.ListView _ListView5;
        private System.Windows.Forms.ColumnHeader _ColumnHeader1;
        private Infragistics.Win.Misc.UltraLabel _Label28;
        private System.Windows.Forms.ListView _ListView6;
        private Infragistics.Win.Misc.UltraLabel _Label29;
        private System.Windows.Forms.ListView _ListView7;
        private System.Windows.Forms.ColumnHeader _ColumnHeader3;
        private System.Windows.Forms.ColumnHeader _ColumnHeader4;
        private System.Windows.Forms.ColumnHeader _ColumnHeader5;
        private System.Windows.Forms.ColumnHeader _ColumnHeader6;
        private System.Windows.Forms.ColumnHeader _ColumnHeader7;
        private System.Windows.Forms.ColumnHeader _ColumnHeader8;
        private System.Windows.Forms.ColumnHeader _ColumnHeader9;
        private System.Windows.Forms.ColumnHeader _ColumnHeader10;
        private System.Windows.Forms.ColumnHeader _ColumnHeader11;
        private Infragistics.Win.Misc.UltraLabel _Label7;
        private System.Windows.Forms.ListView _ListView9;
        private System.Windows.Forms.ColumnHeader _ColumnHeader12;
        private System.Windows.Forms.ColumnHeader _ColumnHeader13;
        private System.Windows.Forms.ColumnHeader _ColumnHeader14;
        private Infragistics.Win.Misc.UltraLabel _Label19;
        private System.Windows.Forms.ListView _ListView10;
        private System.Windows.Forms.ColumnHeader _ColumnHeader15;
        private System.Windows.Forms.ColumnHeader _ColumnHeader16;
        private System.Windows.Forms.ColumnHeader _ColumnHeader17;
        private System.Windows.Forms.ColumnHeader _ColumnHeader18;
        private System.Windows.Forms.ColumnHeader _ColumnHeader19;
        private Infragistics.Win.Misc.UltraLabel _Label31;
        private System.Windows.Forms.ListView _ListView11;
        private System.Windows.Forms.ColumnHeader _ColumnHeader20;
        private System.Windows.Forms.ColumnHeader _ColumnHeader21;
        private System.Windows.Forms.ColumnHeader _ColumnHeader22;
        private Infragistics.Win.Misc.UltraLabel _Label32;
        private System.Windows.Forms.ListView _ListView12;
        private System.Windows.Forms.ColumnHeader _ColumnHeader23;
        private System.Windows.Forms.ColumnHeader _ColumnHeader24;
        private System.Windows.Forms.ColumnHeader _ColumnHeader25;
        private System.Windows.Forms.ColumnHeader _ColumnHeader26;
        private Infragistics.Win.Misc.UltraLabel _Label30;
        private Infragistics.Win.Misc.UltraLabel _Label33;
        private Infragistics.Win.Misc.UltraLabel _Label34;
        private System.Windows.Forms.ListView _ListView8;
        private System.Windows.Forms.ColumnHeader _ColumnHeader2;
        private System.Windows.Forms.ColumnHeader _ColumnHeader27;
        private System.Windows.Forms.ColumnHeader _ColumnHeader28;
        private Infragistics.Win.Misc.UltraLabel _Label35;
        private System.Windows.Forms.ListView _ListView13;
        private System.Windows.Forms.ColumnHeader _ColumnHeader29;
        private System.Windows.Forms.ColumnHeader _ColumnHeader30;
        private System.Windows.Forms.ColumnHeader _ColumnHeader31;
        private Infragistics.Win.Misc.UltraLabel _Label36;
        private System.Windows.Forms.ListView _ListView14;
        private System.Windows.Forms.ColumnHeader _ColumnHeader32;
        private System.Windows.Forms.ColumnHeader _ColumnHeader33;
        private System.Windows.Forms.ColumnHeader _ColumnHeader34;
        private Infragistics.Win.Misc.UltraLabel _Label37;
        private System.Windows.Forms.ListView _ListView15;
        private System.Windows.Forms.ColumnHeader _ColumnHeader35;
        private System.Windows.Forms.ColumnHeader _ColumnHeader36;
        private System.Windows.Forms.ColumnHeader _ColumnHeader37;
        private System.Windows.Forms.ColumnHeader _ColumnHeader38;
        private System.Windows.Forms.ColumnHeader _ColumnHeader39;
        private System.Windows.Forms.ColumnHeader _ColumnHeader40;
        private System.Windows.Forms.ColumnHeader _ColumnHeader41;
        private System.Windows.Forms.ColumnHeader _ColumnHeader42;
        private System.Windows.Forms.ColumnHeader _ColumnHeader43;
        private Infragistics.Win.Misc.UltraLabel _Label38;
        private Infragistics.Win.Misc.UltraLabel _Label39;
        private Infragistics.Win.Misc.UltraButton _Button1;
        private UltraDateTimeEditor _AxAeEntrybox1;
        private UltraDateTimeEditor _AxAeEntrybox3;
        private UltraDateTimeEditor _AxAeEntrybox2;
        private System.Windows.Forms.Panel _Panel2;
        private System.Windows.Forms.Panel _Panel5;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
        private System.Windows.Forms.Panel _Panel4;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private System.Windows.Forms.Panel _Panel3;
        private UltraDateTimeEditor _AxAeEntrybox4;
        private string Salespeople;
        private string dtRange;
        public bool Perform2;
        private int ProjectsCreated;
        private int ProjectsBooked;
        private int ProjectsCancelled;

        internal virtual System.Windows.Forms.ListView ListView1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.ItemCheck -= ListView1_ItemCheck;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.ItemCheck += ListView1_ItemCheck;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label11
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label11;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label12
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label12;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label13
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label13;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label14
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label14;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label15
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label15;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label16
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label16;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label17
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label17;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label18
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label18;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView3 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label20
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label20;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label20 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label21
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label21;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label21 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label22
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label22;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label22 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label23
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label23;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label23 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        internal virtual Infragistics.Win.Misc.UltraLabel Label24
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label24;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label24 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label25
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label25;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label25 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label26
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label26;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label26 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView4 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label27
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label27;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label27 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView5 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label28
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label28;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label28 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView6 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label29
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label29;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label29 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView7 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader3 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader4 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader5 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader6 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader7 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader8 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader9 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader10 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader11
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader11;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader11 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView9 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader12
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader12;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader12 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader13
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader13;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader13 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader14
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader14;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader14 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label19
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label19;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView10 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader15
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader15;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader15 = value;
            }
        }
    }
}
