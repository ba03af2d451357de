using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class Cr8PO : UserControl
    {
        private int cdivID;
        private int ProjID;

        private UltraTree _TreeView1;
        private ProjectMainForm projWind;
        private UltraOptionSet _UltraOptionSet1;
        private UltraLabel _UltraLabel2;
        private UltraCheckEditor _UltraCheckEditor1;
        private ImageList _ImageList1;
        private UltraComboEditor _cboCustOrder;
        private UltraLabel _UltraLabel9;
        public DropCompanyLabel shToLabel;
        private UltraCheckEditor _chkMerge;
        private UltraCheckEditor _chkIncludeSalesInitials;
        private UltraCheckEditor _chkAddToEnd;
        private UltraCheckEditor _chkPreferPM;
        private UltraComboEditor _cboCostToOrder;
        private UltraLabel _lblCostToOrder;
        private UltraLabel _UltraLabel3;
        private UltraButton _SpecialInstructionsScopeBuilder;

        internal virtual UltraButton SpecialInstructionsScopeBuilder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SpecialInstructionsScopeBuilder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SpecialInstructionsScopeBuilder != null)
                {
                    _SpecialInstructionsScopeBuilder.Click -= SpecialInstructionsScopeBuilder_Click;
                }

                _SpecialInstructionsScopeBuilder = value;
                if (_SpecialInstructionsScopeBuilder != null)
                {
                    _SpecialInstructionsScopeBuilder.Click += SpecialInstructionsScopeBuilder_Click;
                }
            }
        }

        private UltraButton _MarkForScopeBuilder;

        internal virtual UltraButton MarkForScopeBuilder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _MarkForScopeBuilder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MarkForScopeBuilder != null)
                {
                    _MarkForScopeBuilder.Click -= MarkForScopeBuilder_Click;
                }

                _MarkForScopeBuilder = value;
                if (_MarkForScopeBuilder != null)
                {
                    _MarkForScopeBuilder.Click += MarkForScopeBuilder_Click;
                }
            }
        }

        private DevExpress.XtraEditors.MemoEdit txtSpecialInstructions;
        private DevExpress.XtraEditors.MemoEdit txtMarkFor;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private System.ComponentModel.IContainer components;
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private UltraButton _Button1;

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

        private UltraGroupBox _UltraGroupBox1;

        internal virtual UltraGroupBox UltraGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox1 = value;
            }
        }

        private UltraGroupBox _UltraGroupBox2;

        internal virtual UltraGroupBox UltraGroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox2 = value;
            }
        }

        private UltraDateTimeEditor _dtSendPOOnDate;

        internal virtual UltraDateTimeEditor dtSendPOOnDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtSendPOOnDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtSendPOOnDate = value;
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

        private UltraDateTimeEditor _dtReqShipDate;

        internal virtual UltraDateTimeEditor dtReqShipDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtReqShipDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtReqShipDate = value;
            }
        }

        private UltraLabel _UltraLabel4;

        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        private Panel _Panel1;

        internal virtual Panel Panel1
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

        private UltraComboEditor _cboShipVia;

        internal virtual UltraComboEditor cboShipVia
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboShipVia;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboShipVia = value;
            }
        }

        private UltraLabel _lblDivision;

        internal virtual UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        internal virtual UltraTree TreeView1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TreeView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TreeView1 != null)
                {
                    _TreeView1.AfterCheck -= TreeView1_AfterCheck;
                }

                _TreeView1 = value;
                if (_TreeView1 != null)
                {
                    _TreeView1.AfterCheck += TreeView1_AfterCheck;
                }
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
                if (_UltraOptionSet1 != null)
                {
                    _UltraOptionSet1.ValueChanged -= UltraOptionSet1_ValueChanged;
                }

                _UltraOptionSet1 = value;
                if (_UltraOptionSet1 != null)
                {
                    _UltraOptionSet1.ValueChanged += UltraOptionSet1_ValueChanged;
                }
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual UltraCheckEditor UltraCheckEditor1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCheckEditor1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraCheckEditor1 = value;
            }
        }

        internal virtual ImageList ImageList1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ImageList1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ImageList1 = value;
            }
        }

        internal virtual UltraComboEditor cboCustOrder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCustOrder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCustOrder != null)
                {
                    _cboCustOrder.SelectionChanged -= cboCustOrder_SelectionChanged;
                }

                _cboCustOrder = value;
                if (_cboCustOrder != null)
                {
                    _cboCustOrder.SelectionChanged += cboCustOrder_SelectionChanged;
                }
            }
        }

        internal virtual UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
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

        internal virtual UltraCheckEditor chkIncludeSalesInitials
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkIncludeSalesInitials;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkIncludeSalesInitials != null)
                {
                    _chkIncludeSalesInitials.CheckedChanged -= chkIncludeSalesInitials_CheckedChanged;
                }

                _chkIncludeSalesInitials = value;
                if (_chkIncludeSalesInitials != null)
                {
                    _chkIncludeSalesInitials.CheckedChanged += chkIncludeSalesInitials_CheckedChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkAddToEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkAddToEnd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkAddToEnd = value;
            }
        }

        internal virtual UltraCheckEditor chkPreferPM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkPreferPM;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkPreferPM = value;
            }
        }

        internal virtual UltraComboEditor cboCostToOrder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCostToOrder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboCostToOrder = value;
            }
        }

        internal virtual UltraLabel lblCostToOrder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblCostToOrder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCostToOrder = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Cr8PO));
            var appearance7 = new Infragistics.Win.Appearance();
            var override1 = new Infragistics.Win.UltraWinTree.Override();
            var valueListItem1 = new ValueListItem();
            var valueListItem2 = new ValueListItem();
            var valueListItem3 = new ValueListItem();
            _Button1 = new UltraButton();
            _Button1.Click += new EventHandler(Button1_Click);
            _UltraGroupBox1 = new UltraGroupBox();
            _SpecialInstructionsScopeBuilder = new UltraButton();
            _SpecialInstructionsScopeBuilder.Click += new EventHandler(SpecialInstructionsScopeBuilder_Click);
            txtSpecialInstructions = new DevExpress.XtraEditors.MemoEdit();
            _UltraGroupBox2 = new UltraGroupBox();
            _MarkForScopeBuilder = new UltraButton();
            _MarkForScopeBuilder.Click += new EventHandler(MarkForScopeBuilder_Click);
            txtMarkFor = new DevExpress.XtraEditors.MemoEdit();
            _dtSendPOOnDate = new UltraDateTimeEditor();
            _UltraLabel1 = new UltraLabel();
            _dtReqShipDate = new UltraDateTimeEditor();
            _UltraLabel4 = new UltraLabel();
            _Panel1 = new Panel();
            _cboShipVia = new UltraComboEditor();
            _lblDivision = new UltraLabel();
            _TreeView1 = new UltraTree();
            _TreeView1.AfterCheck += new AfterNodeChangedEventHandler(TreeView1_AfterCheck);
            _ImageList1 = new ImageList(components);
            _UltraOptionSet1 = new UltraOptionSet();
            _UltraOptionSet1.ValueChanged += new EventHandler(UltraOptionSet1_ValueChanged);
            _UltraLabel2 = new UltraLabel();
            _UltraCheckEditor1 = new UltraCheckEditor();
            _cboCustOrder = new UltraComboEditor();
            _cboCustOrder.SelectionChanged += new EventHandler(cboCustOrder_SelectionChanged);
            _UltraLabel9 = new UltraLabel();
            _chkMerge = new UltraCheckEditor();
            _chkMerge.CheckedChanged += new EventHandler(chkMerge_CheckedChanged);
            _chkIncludeSalesInitials = new UltraCheckEditor();
            _chkIncludeSalesInitials.CheckedChanged += new EventHandler(chkIncludeSalesInitials_CheckedChanged);
            _chkAddToEnd = new UltraCheckEditor();
            _chkPreferPM = new UltraCheckEditor();
            _cboCostToOrder = new UltraComboEditor();
            _lblCostToOrder = new UltraLabel();
            _UltraLabel3 = new UltraLabel();
            spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(components);
            ((ISupportInitialize)_UltraGroupBox1).BeginInit();
            _UltraGroupBox1.SuspendLayout();
            ((ISupportInitialize)txtSpecialInstructions.Properties).BeginInit();
            ((ISupportInitialize)_UltraGroupBox2).BeginInit();
            _UltraGroupBox2.SuspendLayout();
            ((ISupportInitialize)txtMarkFor.Properties).BeginInit();
            ((ISupportInitialize)_dtSendPOOnDate).BeginInit();
            ((ISupportInitialize)_dtReqShipDate).BeginInit();
            ((ISupportInitialize)_cboShipVia).BeginInit();
            ((ISupportInitialize)_TreeView1).BeginInit();
            ((ISupportInitialize)_UltraOptionSet1).BeginInit();
            ((ISupportInitialize)_UltraCheckEditor1).BeginInit();
            ((ISupportInitialize)_cboCustOrder).BeginInit();
            ((ISupportInitialize)_chkMerge).BeginInit();
            ((ISupportInitialize)_chkIncludeSalesInitials).BeginInit();
            ((ISupportInitialize)_chkAddToEnd).BeginInit();
            ((ISupportInitialize)_chkPreferPM).BeginInit();
            ((ISupportInitialize)_cboCostToOrder).BeginInit();
            SuspendLayout();
            // 
            // Button1
            // 
            appearance7.Image = mirevik.My.Resources.Resources.New_16x161;
            _Button1.Appearance = appearance7;
            _Button1.Enabled = false;
            _Button1.Location = new Point(600, 314);
            _Button1.Name = "_Button1";
            _Button1.ShowFocusRect = false;
            _Button1.Size = new Size(93, 22);
            _Button1.TabIndex = 347;
            _Button1.Text = "Create PO's";
            // 
            // UltraGroupBox1
            // 
            _UltraGroupBox1.Controls.Add(_SpecialInstructionsScopeBuilder);
            _UltraGroupBox1.Controls.Add(this.txtSpecialInstructions);
            _UltraGroupBox1.HeaderPosition = GroupBoxHeaderPosition.RightOutsideBorder;
            _UltraGroupBox1.Location = new Point(365, 133);
            _UltraGroupBox1.Name = "_UltraGroupBox1";
            _UltraGroupBox1.Size = new Size(331, 128);
            _UltraGroupBox1.TabIndex = 346;
            _UltraGroupBox1.Text = "Special Instructions";
            // 
            // SpecialInstructionsScopeBuilder
            // 
            _SpecialInstructionsScopeBuilder.Location = new Point(6, 99);
            _SpecialInstructionsScopeBuilder.Name = "_SpecialInstructionsScopeBuilder";
            _SpecialInstructionsScopeBuilder.Size = new Size(75, 23);
            _SpecialInstructionsScopeBuilder.TabIndex = 2;
            _SpecialInstructionsScopeBuilder.Text = "Scope Builder";
            // 
            // txtSpecialInstructions
            // 
            this.txtSpecialInstructions.Dock = DockStyle.Fill;
            this.txtSpecialInstructions.Location = new Point(3, 3);
            this.txtSpecialInstructions.Name = "txtSpecialInstructions";
            spellChecker1.SetShowSpellCheckMenu(this.txtSpecialInstructions, true);
            this.txtSpecialInstructions.Size = new Size(304, 122);
            spellChecker1.SetSpellCheckerOptions(this.txtSpecialInstructions, new DevExpress.XtraSpellChecker.OptionsSpelling());
            this.txtSpecialInstructions.TabIndex = 0;
            // 
            // UltraGroupBox2
            // 
            _UltraGroupBox2.Controls.Add(_MarkForScopeBuilder);
            _UltraGroupBox2.Controls.Add(this.txtMarkFor);
            _UltraGroupBox2.HeaderPosition = GroupBoxHeaderPosition.RightOutsideBorder;
            _UltraGroupBox2.Location = new Point(365, 2);
            _UltraGroupBox2.Name = "_UltraGroupBox2";
            _UltraGroupBox2.Size = new Size(331, 128);
            _UltraGroupBox2.TabIndex = 345;
            _UltraGroupBox2.Text = "Mark For";
            // 
            // MarkForScopeBuilder
            // 
            _MarkForScopeBuilder.Location = new Point(6, 99);
            _MarkForScopeBuilder.Name = "_MarkForScopeBuilder";
            _MarkForScopeBuilder.Size = new Size(75, 23);
            _MarkForScopeBuilder.TabIndex = 1;
            _MarkForScopeBuilder.Text = "Scope Builder";
            // 
            // txtMarkFor
            // 
            this.txtMarkFor.Dock = DockStyle.Fill;
            this.txtMarkFor.Location = new Point(3, 3);
            this.txtMarkFor.Name = "txtMarkFor";
            spellChecker1.SetShowSpellCheckMenu(this.txtMarkFor, true);
            this.txtMarkFor.Size = new Size(304, 122);
            spellChecker1.SetSpellCheckerOptions(this.txtMarkFor, new DevExpress.XtraSpellChecker.OptionsSpelling());
            this.txtMarkFor.TabIndex = 1208;
            // 
            // dtSendPOOnDate
            // 
            _dtSendPOOnDate.AutoSize = false;
            _dtSendPOOnDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dtSendPOOnDate.Location = new Point(119, 259);
            _dtSendPOOnDate.Name = "_dtSendPOOnDate";
            _dtSendPOOnDate.Size = new Size(104, 21);
            _dtSendPOOnDate.TabIndex = 3;
            _dtSendPOOnDate.Value = null;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(6, 263);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(65, 17);
            _UltraLabel1.TabIndex = 343;
            _UltraLabel1.Text = "Send PO On";
            // 
            // dtReqShipDate
            // 
            _dtReqShipDate.AutoSize = false;
            _dtReqShipDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dtReqShipDate.Location = new Point(119, 234);
            _dtReqShipDate.Name = "_dtReqShipDate";
            _dtReqShipDate.Size = new Size(104, 21);
            _dtReqShipDate.TabIndex = 2;
            _dtReqShipDate.Value = null;
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new Point(6, 238);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(75, 17);
            _UltraLabel4.TabIndex = 341;
            _UltraLabel4.Text = "Req Ship Date";
            // 
            // Panel1
            // 
            _Panel1.AllowDrop = true;
            _Panel1.Location = new Point(3, 3);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(320, 175);
            _Panel1.TabIndex = 340;
            // 
            // cboShipVia
            // 
            _cboShipVia.AutoSize = false;
            _cboShipVia.Location = new Point(119, 284);
            _cboShipVia.Name = "_cboShipVia";
            _cboShipVia.Size = new Size(204, 21);
            _cboShipVia.TabIndex = 4;
            // 
            // lblDivision
            // 
            _lblDivision.AutoSize = true;
            _lblDivision.Location = new Point(6, 288);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new Size(45, 17);
            _lblDivision.TabIndex = 338;
            _lblDivision.Text = "Ship Via";
            // 
            // TreeView1
            // 
            _TreeView1.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom);
            _TreeView1.AutoScrollHorizontal = DefaultableBoolean.True;
            _TreeView1.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
            _TreeView1.DrawsFocusRect = DefaultableBoolean.False;
            _TreeView1.FullRowSelect = true;
            _TreeView1.HideSelection = false;
            _TreeView1.ImageList = ImageList1;
            _TreeView1.ImagePadding = 5;
            _TreeView1.Indent = 24;
            _TreeView1.Location = new Point(1, 341);
            _TreeView1.Name = "_TreeView1";
            override1.LabelEdit = DefaultableBoolean.False;
            override1.ReserveCheckBoxSpace = DefaultableBoolean.True;
            _TreeView1.Override = override1;
            _TreeView1.Size = new Size(737, 251);
            _TreeView1.TabIndex = 348;
            // 
            // ImageList1
            // 
            _ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("_ImageList1.ImageStream");
            _ImageList1.TransparentColor = Color.Transparent;
            _ImageList1.Images.SetKeyName(0, "NewBOMOpt.png");
            _ImageList1.Images.SetKeyName(1, "photo_album.png");
            _ImageList1.Images.SetKeyName(2, "photos.png");
            _ImageList1.Images.SetKeyName(3, "doc_tag.png");
            _ImageList1.Images.SetKeyName(4, "tryforcompany.png");
            // 
            // UltraOptionSet1
            // 
            _UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _UltraOptionSet1.CheckedIndex = 0;
            valueListItem1.DataValue = "Option / Phase";
            valueListItem1.DisplayText = "";
            valueListItem2.DataValue = "Category";
            valueListItem2.DisplayText = "";
            valueListItem3.DataValue = "Vendor";
            valueListItem3.DisplayText = "";
            _UltraOptionSet1.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2, valueListItem3 });
            _UltraOptionSet1.ItemSpacingHorizontal = 8;
            _UltraOptionSet1.Location = new Point(77, 319);
            _UltraOptionSet1.Name = "_UltraOptionSet1";
            _UltraOptionSet1.Size = new Size(246, 15);
            _UltraOptionSet1.TabIndex = 8;
            _UltraOptionSet1.Text = "Option / Phase";
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(5, 319);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(65, 17);
            _UltraLabel2.TabIndex = 350;
            _UltraLabel2.Text = "Generate By";
            // 
            // UltraCheckEditor1
            // 
            _UltraCheckEditor1.Checked = true;
            _UltraCheckEditor1.CheckState = CheckState.Checked;
            _UltraCheckEditor1.Location = new Point(329, 321);
            _UltraCheckEditor1.Name = "_UltraCheckEditor1";
            _UltraCheckEditor1.Size = new Size(166, 14);
            _UltraCheckEditor1.TabIndex = 9;
            _UltraCheckEditor1.Text = "Force One PO Per Vendor";
            // 
            // cboCustOrder
            // 
            _cboCustOrder.AutoSize = false;
            _cboCustOrder.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboCustOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboCustOrder.Location = new Point(119, 184);
            _cboCustOrder.Name = "_cboCustOrder";
            _cboCustOrder.Size = new Size(204, 21);
            _cboCustOrder.TabIndex = 0;
            // 
            // UltraLabel9
            // 
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.Location = new Point(6, 187);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new Size(105, 17);
            _UltraLabel9.TabIndex = 1200;
            _UltraLabel9.Text = "Process This Order *";
            // 
            // chkMerge
            // 
            _chkMerge.Location = new Point(488, 321);
            _chkMerge.Name = "_chkMerge";
            _chkMerge.Size = new Size(96, 14);
            _chkMerge.TabIndex = 10;
            _chkMerge.Text = "Merge Parts";
            // 
            // chkIncludeSalesInitials
            // 
            _chkIncludeSalesInitials.Location = new Point(368, 288);
            _chkIncludeSalesInitials.Name = "_chkIncludeSalesInitials";
            _chkIncludeSalesInitials.Size = new Size(157, 16);
            _chkIncludeSalesInitials.TabIndex = 5;
            _chkIncludeSalesInitials.Text = "Add Salesperson";
            // 
            // chkAddToEnd
            // 
            _chkAddToEnd.Enabled = false;
            _chkAddToEnd.Location = new Point(571, 288);
            _chkAddToEnd.Name = "_chkAddToEnd";
            _chkAddToEnd.Size = new Size(84, 16);
            _chkAddToEnd.TabIndex = 7;
            _chkAddToEnd.Text = "Add To End";
            // 
            // chkPreferPM
            // 
            _chkPreferPM.Enabled = false;
            _chkPreferPM.Location = new Point(488, 288);
            _chkPreferPM.Name = "_chkPreferPM";
            _chkPreferPM.Size = new Size(77, 16);
            _chkPreferPM.TabIndex = 6;
            _chkPreferPM.Text = "Add PM";
            // 
            // cboCostToOrder
            // 
            _cboCostToOrder.AutoSize = false;
            _cboCostToOrder.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboCostToOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboCostToOrder.Enabled = false;
            _cboCostToOrder.Location = new Point(119, 209);
            _cboCostToOrder.Name = "_cboCostToOrder";
            _cboCostToOrder.Size = new Size(204, 21);
            _cboCostToOrder.TabIndex = 1;
            // 
            // lblCostToOrder
            // 
            _lblCostToOrder.AutoSize = true;
            _lblCostToOrder.Location = new Point(6, 212);
            _lblCostToOrder.Name = "_lblCostToOrder";
            _lblCostToOrder.Size = new Size(97, 17);
            _lblCostToOrder.TabIndex = 1206;
            _lblCostToOrder.Text = "Cost To This Order";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(368, 267);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(199, 17);
            _UltraLabel3.TabIndex = 1207;
            _UltraLabel3.Text = "Add Salesperson / PM\'s Initials to PO #";
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_UltraLabel3);
            Controls.Add(_cboCostToOrder);
            Controls.Add(_lblCostToOrder);
            Controls.Add(_chkPreferPM);
            Controls.Add(_chkAddToEnd);
            Controls.Add(_chkIncludeSalesInitials);
            Controls.Add(_chkMerge);
            Controls.Add(_cboCustOrder);
            Controls.Add(_UltraLabel9);
            Controls.Add(_Panel1);
            Controls.Add(_UltraCheckEditor1);
            Controls.Add(_dtSendPOOnDate);
            Controls.Add(_UltraGroupBox2);
            Controls.Add(_UltraLabel2);
            Controls.Add(_UltraLabel1);
            Controls.Add(_lblDivision);
            Controls.Add(_UltraGroupBox1);
            Controls.Add(_UltraOptionSet1);
            Controls.Add(_dtReqShipDate);
            Controls.Add(_cboShipVia);
            Controls.Add(_Button1);
            Controls.Add(_TreeView1);
            Controls.Add(_UltraLabel4);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "Cr8PO";
            Size = new Size(740, 594);
            ((ISupportInitialize)_UltraGroupBox1).EndInit();
            _UltraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)txtSpecialInstructions.Properties).EndInit();
            ((ISupportInitialize)_UltraGroupBox2).EndInit();
            _UltraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)txtMarkFor.Properties).EndInit();
            ((ISupportInitialize)_dtSendPOOnDate).EndInit();
            ((ISupportInitialize)_dtReqShipDate).EndInit();
            ((ISupportInitialize)_cboShipVia).EndInit();
            ((ISupportInitialize)_TreeView1).EndInit();
            ((ISupportInitialize)_UltraOptionSet1).EndInit();
            ((ISupportInitialize)_UltraCheckEditor1).EndInit();
            ((ISupportInitialize)_cboCustOrder).EndInit();
            ((ISupportInitialize)_chkMerge).EndInit();
            ((ISupportInitialize)_chkIncludeSalesInitials).EndInit();
            ((ISupportInitialize)_chkAddToEnd).EndInit();
            ((ISupportInitialize)_chkPreferPM).EndInit();
            ((ISupportInitialize)_cboCostToOrder).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
