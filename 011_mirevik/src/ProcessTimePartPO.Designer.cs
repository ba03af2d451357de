using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ColumnHeader = System.Windows.Forms.ColumnHeader;

namespace mirevik
{
    public partial class ProcessTimePartPO : UserControl
    {

        public ProcessTimePartPO(int projectID)
        {
            this.Load += Cr8PO_Load;
            InitializeComponent();
            ProjectID = projectID;
            LoadDefaultShipTo();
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
        private UltraLabel _Label6;
        private UltraLabel _Label1;
        private UltraButton _Button1;
        private UltraGroupBox _GroupBox1;
        private UltraLabel _Label2;
        private UltraLabel _Label3;
        private UltraTextEditor _TextBox1;
        private UltraLabel _Label4;
        private UltraLabel _Label10;
        private UltraLabel _Label5;
        private UltraLabel _Label7;
        private UltraLabel _Label8;
        private UltraTextEditor _TextBox2;
        private CheckBox _CheckBox1;
        private UltraLabel _Label9;
        private UltraComboEditor _AxAeEntryBox2;
        private UltraLabel _Label11;
        private UltraTextEditor _AxAeEntryBox3;
        private UltraDateTimeEditor _AxAeEntrybox1;
        private UltraDateTimeEditor _AxAeEntrybox6;
        private ImageList _imlIcons;
        private ListView _lvwPartList;
        private ColumnHeader _ColumnHeader19;
        private ColumnHeader _ColumnHeader20;
        private ColumnHeader _ColumnHeader21;
        private ColumnHeader _ColumnHeader5;
        private ColumnHeader _ColumnHeader22;
        private ColumnHeader _ColumnHeader23;
        private ColumnHeader _ColumnHeader3;
        private ColumnHeader _ColumnHeader24;
        private ColumnHeader _ColumnHeader25;
        private ColumnHeader _ColumnHeader26;
        private ColumnHeader _ColumnHeader30;
        private ColumnHeader _ColumnHeader29;
        private ColumnHeader _ColumnHeader4;
        private ColumnHeader _ColumnHeader32;
        private ColumnHeader _ColumnHeader33;
        private ColumnHeader _ColumnHeader35;
        private ColumnHeader _ColumnHeader36;
        private ColumnHeader _ColumnHeader37;
        private ColumnHeader _ColumnHeader38;
        private ColumnHeader _ColumnHeader2;
        private ColumnHeader _ColumnHeader39;
        private ColumnHeader _ColumnHeader40;
        private ColumnHeader _ColumnHeader1;
        private UltraLabel _Label12;
        private UltraTextEditor _txtQTO;
        private UltraOptionSet _UltraOptionSet1;
        private UltraCheckEditor _chkMerge;

        internal virtual UltraLabel Label6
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

        internal virtual UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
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

        internal virtual UltraGroupBox GroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual UltraLabel Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual UltraLabel Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual UltraTextEditor TextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual UltraLabel Label4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual UltraLabel Label10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual UltraLabel Label5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual UltraLabel Label7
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

        internal virtual UltraLabel Label8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual UltraTextEditor TextBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
                }
            }
        }

        internal virtual UltraLabel Label9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual UltraComboEditor AxAeEntryBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox2 = value;
            }
        }

        internal virtual UltraLabel Label11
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

        internal virtual UltraDateTimeEditor AxAeEntrybox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox1 != null)
                {
                    _AxAeEntrybox1.ValueChanged -= AxAeEntryBox1_ValueChanged;
                }

                _AxAeEntrybox1 = value;
                if (_AxAeEntrybox1 != null)
                {
                    _AxAeEntrybox1.ValueChanged += AxAeEntryBox1_ValueChanged;
                }
            }
        }

        internal virtual UltraDateTimeEditor AxAeEntrybox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox6 = value;
            }
        }

        internal virtual ImageList imlIcons
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _imlIcons;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _imlIcons = value;
            }
        }

        internal virtual ListView lvwPartList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lvwPartList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lvwPartList != null)
                {
                    _lvwPartList.KeyUp -= lvwPartList_KeyUp;
                    _lvwPartList.SelectedIndexChanged -= lvwPartList_SelectedIndexChanged;
                }

                _lvwPartList = value;
                if (_lvwPartList != null)
                {
                    _lvwPartList.KeyUp += lvwPartList_KeyUp;
                    _lvwPartList.SelectedIndexChanged += lvwPartList_SelectedIndexChanged;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader19 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader20
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader20 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader21
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader21 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader5 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader22
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader22 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader23
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader23 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader3 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader24
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader24 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader25
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader25;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader25 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader26
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader26;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader26 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader30
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader30;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader30 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader29
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader29;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader29 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader4 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader32
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader32;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader32 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader33
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader33;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader33 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader35
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader35;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader35 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader36
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader36;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader36 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader37
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader37;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader37 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader38
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader38;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader38 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader2 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader39
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader39;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader39 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader40
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader40;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader40 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        internal virtual UltraLabel Label12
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

        internal virtual UltraTextEditor txtQTO
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtQTO;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtQTO = value;
            }
        }

        internal virtual UltraOptionSet UltraOptionSet1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraOptionSet1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraOptionSet1 = value;
            }
        }

        internal virtual UltraCheckEditor chkMerge
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkMerge;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMerge != null)
                {
                    _chkMerge.CheckedChanged -= chkMerge_CheckedChanged;
                }

                _chkMerge = value;
                if (_chkMerge != null)
                {
                    _chkMerge.CheckedChanged += chkMerge_CheckedChanged;
                }
            }
        }
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessTimePartPO));
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            _Label6 = new UltraLabel();
            _imlIcons = new ImageList(components);
            _Label1 = new UltraLabel();
            _Button1 = new UltraButton();
            _Button1.Click += new EventHandler(Button1_Click);
            _GroupBox1 = new UltraGroupBox();
            _Label2 = new UltraLabel();
            _Label3 = new UltraLabel();
            _TextBox1 = new UltraTextEditor();
            _Label4 = new UltraLabel();
            _Label10 = new UltraLabel();
            _Label5 = new UltraLabel();
            _Label7 = new UltraLabel();
            _Label8 = new UltraLabel();
            _TextBox2 = new UltraTextEditor();
            _CheckBox1 = new CheckBox();
            _CheckBox1.CheckedChanged += new EventHandler(CheckBox1_CheckedChanged);
            _Label9 = new UltraLabel();
            _AxAeEntryBox2 = new UltraComboEditor();
            _Label11 = new UltraLabel();
            _AxAeEntryBox3 = new UltraTextEditor();
            _AxAeEntrybox1 = new UltraDateTimeEditor();
            _AxAeEntrybox1.ValueChanged += new EventHandler(AxAeEntryBox1_ValueChanged);
            _AxAeEntrybox6 = new UltraDateTimeEditor();
            _lvwPartList = new ListView();
            _lvwPartList.KeyUp += new KeyEventHandler(lvwPartList_KeyUp);
            _lvwPartList.SelectedIndexChanged += new EventHandler(lvwPartList_SelectedIndexChanged);
            _ColumnHeader19 = new ColumnHeader();
            _ColumnHeader20 = new ColumnHeader();
            _ColumnHeader21 = new ColumnHeader();
            _ColumnHeader5 = new ColumnHeader();
            _ColumnHeader22 = new ColumnHeader();
            _ColumnHeader23 = new ColumnHeader();
            _ColumnHeader3 = new ColumnHeader();
            _ColumnHeader24 = new ColumnHeader();
            _ColumnHeader25 = new ColumnHeader();
            _ColumnHeader26 = new ColumnHeader();
            _ColumnHeader30 = new ColumnHeader();
            _ColumnHeader29 = new ColumnHeader();
            _ColumnHeader4 = new ColumnHeader();
            _ColumnHeader32 = new ColumnHeader();
            _ColumnHeader33 = new ColumnHeader();
            _ColumnHeader35 = new ColumnHeader();
            _ColumnHeader36 = new ColumnHeader();
            _ColumnHeader37 = new ColumnHeader();
            _ColumnHeader38 = new ColumnHeader();
            _ColumnHeader2 = new ColumnHeader();
            _ColumnHeader39 = new ColumnHeader();
            _ColumnHeader40 = new ColumnHeader();
            _ColumnHeader1 = new ColumnHeader();
            _Label12 = new UltraLabel();
            _txtQTO = new UltraTextEditor();
            _chkMerge = new UltraCheckEditor();
            _chkMerge.CheckedChanged += new EventHandler(chkMerge_CheckedChanged);
            _UltraOptionSet1 = new UltraOptionSet();
            _GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_GroupBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtQTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkMerge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraOptionSet1).BeginInit();
            this.SuspendLayout();
            // 
            // _Label6
            // 
            this._Label6.Dock = System.Windows.Forms.DockStyle.Top;
            this._Label6.Location = new System.Drawing.Point(0, 0);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(647, 3);
            this._Label6.TabIndex = 54;
            this._Label6.Visible = false;
            // 
            // _imlIcons
            // 
            this._imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(Resources.GetObject("imlIcons.ImageStream")));
            this._imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this._imlIcons.Images.SetKeyName(0, "");
            this._imlIcons.Images.SetKeyName(1, "");
            this._imlIcons.Images.SetKeyName(2, "");
            this._imlIcons.Images.SetKeyName(3, "");
            this._imlIcons.Images.SetKeyName(4, "");
            // 
            // _Label1
            // 
            this._Label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1.Location = new System.Drawing.Point(2, 5);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(110, 16);
            this._Label1.TabIndex = 56;
            this._Label1.Text = "Create P.O.\'s By:";
            // 
            // _Button1
            // 
            this._Button1.Location = new System.Drawing.Point(272, 492);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(264, 22);
            this._Button1.TabIndex = 7;
            this._Button1.Text = "Create Checked Purchase Orders";
            // 
            // _GroupBox1
            // 
            this._GroupBox1.Controls.Add(this._Label2);
            this._GroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._GroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox1.Location = new System.Drawing.Point(2, 284);
            this._GroupBox1.Name = "_GroupBox1";
            this._GroupBox1.Size = new System.Drawing.Size(268, 122);
            this._GroupBox1.TabIndex = 61;
            this._GroupBox1.Text = "Ship To";
            // 
            // _Label2
            // 
            this._Label2.AllowDrop = true;
            this._Label2.Location = new System.Drawing.Point(10, 20);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(248, 98);
            this._Label2.TabIndex = 0;
            this._Label2.Tag = 0;
            this._Label2.Text = "Drag a company here to mark as ship to";
            // 
            // _Label3
            // 
            this._Label3.Location = new System.Drawing.Point(374, 412);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(164, 14);
            this._Label3.TabIndex = 63;
            // 
            // _TextBox1
            // 
            this._TextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextBox1.Location = new System.Drawing.Point(272, 428);
            this._TextBox1.MaxLength = 500;
            this._TextBox1.Multiline = true;
            this._TextBox1.Name = "_TextBox1";
            this._TextBox1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this._TextBox1.Size = new System.Drawing.Size(266, 58);
            this._TextBox1.TabIndex = 6;
            // 
            // _Label4
            // 
            this._Label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label4.Location = new System.Drawing.Point(274, 412);
            this._Label4.Name = "_Label4";
            this._Label4.Size = new System.Drawing.Size(60, 14);
            this._Label4.TabIndex = 64;
            this._Label4.Text = "Mark For";
            // 
            // _Label10
            // 
            this._Label10.Location = new System.Drawing.Point(274, 382);
            this._Label10.Name = "_Label10";
            this._Label10.Size = new System.Drawing.Size(116, 20);
            this._Label10.TabIndex = 66;
            this._Label10.Text = "Req Ship (optional)";
            // 
            // _Label5
            // 
            this._Label5.Location = new System.Drawing.Point(274, 312);
            this._Label5.Name = "_Label5";
            this._Label5.Size = new System.Drawing.Size(116, 20);
            this._Label5.TabIndex = 68;
            this._Label5.Text = "Send PO (optional)";
            // 
            // _Label7
            // 
            this._Label7.Location = new System.Drawing.Point(4, 412);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(92, 14);
            this._Label7.TabIndex = 71;
            this._Label7.Text = "Sp Instructions";
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(104, 412);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(164, 14);
            this._Label8.TabIndex = 70;
            // 
            // _TextBox2
            // 
            this._TextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextBox2.Location = new System.Drawing.Point(2, 428);
            this._TextBox2.MaxLength = 500;
            this._TextBox2.Multiline = true;
            this._TextBox2.Name = "_TextBox2";
            this._TextBox2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this._TextBox2.Size = new System.Drawing.Size(266, 58);
            this._TextBox2.TabIndex = 5;
            // 
            // _CheckBox1
            // 
            this._CheckBox1.Enabled = false;
            this._CheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._CheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CheckBox1.Location = new System.Drawing.Point(276, 338);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(168, 18);
            this._CheckBox1.TabIndex = 2;
            this._CheckBox1.Text = "Create Follow-Up Reminder";
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(274, 360);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(116, 20);
            this._Label9.TabIndex = 74;
            this._Label9.Text = "Send Reminder To";
            // 
            // _AxAeEntryBox2
            // 
            this._AxAeEntryBox2.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._AxAeEntryBox2.Location = new System.Drawing.Point(392, 360);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new System.Drawing.Size(146, 20);
            this._AxAeEntryBox2.TabIndex = 3;
            // 
            // _Label11
            // 
            this._Label11.Location = new System.Drawing.Point(274, 290);
            this._Label11.Name = "_Label11";
            this._Label11.Size = new System.Drawing.Size(116, 20);
            this._Label11.TabIndex = 76;
            this._Label11.Text = "Attention";
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._AxAeEntryBox3.Location = new System.Drawing.Point(392, 290);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(146, 21);
            this._AxAeEntryBox3.TabIndex = 0;
            // 
            // _AxAeEntrybox1
            // 
            this._AxAeEntrybox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox1.Location = new System.Drawing.Point(392, 312);
            this._AxAeEntrybox1.Name = "_AxAeEntrybox1";
            this._AxAeEntrybox1.Size = new System.Drawing.Size(146, 22);
            this._AxAeEntrybox1.TabIndex = 130;
            this._AxAeEntrybox1.Value = null;
            // 
            // _AxAeEntrybox6
            // 
            this._AxAeEntrybox6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox6.Location = new System.Drawing.Point(392, 382);
            this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
            this._AxAeEntrybox6.Size = new System.Drawing.Size(146, 22);
            this._AxAeEntrybox6.TabIndex = 131;
            this._AxAeEntrybox6.Value = null;
            // 
            // _lvwPartList
            // 
            this._lvwPartList.AllowColumnReorder = true;
            this._lvwPartList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvwPartList.AutoArrange = false;
            this._lvwPartList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lvwPartList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._ColumnHeader19,
            this._ColumnHeader20,
            this._ColumnHeader21,
            this._ColumnHeader5,
            this._ColumnHeader22,
            this._ColumnHeader23,
            this._ColumnHeader3,
            this._ColumnHeader24,
            this._ColumnHeader25,
            this._ColumnHeader26,
            this._ColumnHeader30,
            this._ColumnHeader29,
            this._ColumnHeader4,
            this._ColumnHeader32,
            this._ColumnHeader33,
            this._ColumnHeader35,
            this._ColumnHeader36,
            this._ColumnHeader37,
            this._ColumnHeader38,
            this._ColumnHeader2,
            this._ColumnHeader39,
            this._ColumnHeader40,
            this._ColumnHeader1});
            this._lvwPartList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._lvwPartList.FullRowSelect = true;
            this._lvwPartList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._lvwPartList.HideSelection = false;
            this._lvwPartList.LabelEdit = true;
            this._lvwPartList.Location = new System.Drawing.Point(2, 30);
            this._lvwPartList.Name = "_lvwPartList";
            this._lvwPartList.Size = new System.Drawing.Size(643, 248);
            this._lvwPartList.TabIndex = 133;
            this._lvwPartList.UseCompatibleStateImageBehavior = false;
            this._lvwPartList.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader19
            // 
            this._ColumnHeader19.Text = "QTY To Order";
            this._ColumnHeader19.Width = 75;
            // 
            // _ColumnHeader20
            // 
            this._ColumnHeader20.Text = "QTY";
            this._ColumnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _ColumnHeader21
            // 
            this._ColumnHeader21.Text = "MFG Part #";
            this._ColumnHeader21.Width = 120;
            // 
            // _ColumnHeader5
            // 
            this._ColumnHeader5.Text = "Internal Part #";
            this._ColumnHeader5.Width = 120;
            // 
            // _ColumnHeader22
            // 
            this._ColumnHeader22.Text = "Description";
            this._ColumnHeader22.Width = 150;
            // 
            // _ColumnHeader23
            // 
            this._ColumnHeader23.Text = "Unit";
            // 
            // _ColumnHeader3
            // 
            this._ColumnHeader3.Text = "Weight EA";
            this._ColumnHeader3.Width = 75;
            // 
            // _ColumnHeader24
            // 
            this._ColumnHeader24.Text = "Cost EA";
            this._ColumnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader24.Width = 75;
            // 
            // _ColumnHeader25
            // 
            this._ColumnHeader25.Text = "List EA";
            this._ColumnHeader25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader25.Width = 75;
            // 
            // _ColumnHeader26
            // 
            this._ColumnHeader26.Text = "MFG Disc";
            this._ColumnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _ColumnHeader30
            // 
            this._ColumnHeader30.Text = "Cust Disc";
            this._ColumnHeader30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _ColumnHeader29
            // 
            this._ColumnHeader29.Text = "GSA EA";
            this._ColumnHeader29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _ColumnHeader4
            // 
            this._ColumnHeader4.Text = "Total WT";
            this._ColumnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader4.Width = 75;
            // 
            // _ColumnHeader32
            // 
            this._ColumnHeader32.Text = "Total Cost";
            this._ColumnHeader32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader32.Width = 85;
            // 
            // _ColumnHeader33
            // 
            this._ColumnHeader33.Text = "Total List";
            this._ColumnHeader33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader33.Width = 85;
            // 
            // _ColumnHeader35
            // 
            this._ColumnHeader35.Text = "Total GSA";
            this._ColumnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader35.Width = 85;
            // 
            // _ColumnHeader36
            // 
            this._ColumnHeader36.Text = "Tax Rate";
            this._ColumnHeader36.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader36.Width = 70;
            // 
            // _ColumnHeader37
            // 
            this._ColumnHeader37.Text = "Tax";
            this._ColumnHeader37.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader37.Width = 85;
            // 
            // _ColumnHeader38
            // 
            this._ColumnHeader38.Text = "Sell";
            this._ColumnHeader38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader38.Width = 125;
            // 
            // _ColumnHeader2
            // 
            this._ColumnHeader2.Text = "Profit";
            this._ColumnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader2.Width = 125;
            // 
            // _ColumnHeader39
            // 
            this._ColumnHeader39.Text = "Product Type";
            this._ColumnHeader39.Width = 155;
            // 
            // _ColumnHeader40
            // 
            this._ColumnHeader40.Text = "Category";
            this._ColumnHeader40.Width = 155;
            // 
            // _ColumnHeader1
            // 
            this._ColumnHeader1.Text = "Vendor";
            this._ColumnHeader1.Width = 155;
            // 
            // _Label12
            // 
            this._Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Label12.Location = new System.Drawing.Point(534, 6);
            this._Label12.Name = "_Label12";
            this._Label12.Size = new System.Drawing.Size(78, 16);
            this._Label12.TabIndex = 76;
            this._Label12.Text = "QTY To Order";
            this._Label12.Visible = false;
            // 
            // _txtQTO
            // 
            this._txtQTO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._txtQTO.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._txtQTO.Location = new System.Drawing.Point(616, 4);
            this._txtQTO.Name = "_txtQTO";
            this._txtQTO.Size = new System.Drawing.Size(28, 21);
            this._txtQTO.TabIndex = 0;
            this._txtQTO.Visible = false;
            // 
            // _chkMerge
            // 
            this._chkMerge.Checked = true;
            this._chkMerge.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chkMerge.Location = new System.Drawing.Point(358, 6);
            this._chkMerge.Name = "_chkMerge";
            this._chkMerge.Size = new System.Drawing.Size(139, 16);
            this._chkMerge.TabIndex = 195;
            this._chkMerge.Text = "Merge Duplicate Parts";
            // 
            // _UltraOptionSet1
            // 
            this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._UltraOptionSet1.CheckedIndex = 0;
            ValueListItem1.DataValue = "Service";
            ValueListItem1.DisplayText = "";
            ValueListItem2.DataValue = "Category";
            ValueListItem3.DataValue = "Vendor";
            this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2,
            ValueListItem3});
            this._UltraOptionSet1.ItemSpacingHorizontal = 4;
            this._UltraOptionSet1.Location = new System.Drawing.Point(107, 5);
            this._UltraOptionSet1.Name = "_UltraOptionSet1";
            this._UltraOptionSet1.Size = new System.Drawing.Size(219, 17);
            this._UltraOptionSet1.TabIndex = 196;
            this._UltraOptionSet1.Text = "Service";
            // 
            // ProcessTimePartPO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._UltraOptionSet1);
            this.Controls.Add(this._chkMerge);
            this.Controls.Add(this._lvwPartList);
            this.Controls.Add(this._AxAeEntrybox6);
            this.Controls.Add(this._AxAeEntrybox1);
            this.Controls.Add(this._Label11);
            this.Controls.Add(this._AxAeEntryBox3);
            this.Controls.Add(this._TextBox1);
            this.Controls.Add(this._TextBox2);
            this.Controls.Add(this._txtQTO);
            this.Controls.Add(this._Label9);
            this.Controls.Add(this._AxAeEntryBox2);
            this.Controls.Add(this._CheckBox1);
            this.Controls.Add(this._Label5);
            this.Controls.Add(this._Label10);
            this.Controls.Add(this._Label4);
            this.Controls.Add(this._Label3);
            this.Controls.Add(this._GroupBox1);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._Label1);
            this.Controls.Add(this._Label6);
            this.Controls.Add(this._Label7);
            this.Controls.Add(this._Label8);
            this.Controls.Add(this._Label12);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "ProcessTimePartPO";
            this.Size = new System.Drawing.Size(647, 518);
            this._GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_GroupBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtQTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkMerge).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraOptionSet1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
