/*
 * A WinForms user control for editing barcode document templates, the ordered steps in each
 * template and the barcodes chosen for each step, and for printing checked templates into a Word
 * document. The constructor fills the template list. Picking a template sets CurrenttemplateID and
 * reloads the steps; picking a step sets CurrentStepID and reloads that step's candidate barcodes,
 * whose check boxes insert or delete link rows as they change. Both ID fields are shared by the
 * handlers, and 0 means nothing is selected. Each database action opens its own connection. The rT
 * box turns stored RTF into plain text for the lists and carries formatted text to Word through
 * the clipboard.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class BarcodeDocumentGenerator : UserControl
    {

        private System.ComponentModel.IContainer components;

        internal UltraTextEditor txtTemplateName;
        internal UltraGroupBox UltraGroupBox14;
        /// <summary>
        /// chkPrintName, chkPrintHeader and chkPrintInstructions are the editor components behind
        /// the three print-flag columns of UltraListView3.
        /// </summary>
        internal UltraCheckEditor chkPrintInstructions;
        internal UltraCheckEditor chkPrintHeader;
        internal UltraCheckEditor chkPrintName;
        /// <summary>
        /// Steps of the current template in Priority order; each item's Tag is the step ID and its
        /// last sub-item is the step's scan type ID, which LoadBarcodes reads.
        /// </summary>
        internal UltraListView UltraListView3;
        internal UltraGroupBox UltraGroupBox1;
        /// <summary>
        /// Templates list; each item's Tag is the template ID. Its check boxes pick which templates
        /// Button8 prints, independently of the selected item.
        /// </summary>
        internal UltraListView UltraListView1;
        internal UltraGroupBox UltraGroupBox2;
        internal UltraGroupBox UltraGroupBox3;
        internal UltraCheckEditor UltraCheckEditor1;
        internal UltraCheckEditor UltraCheckEditor2;
        internal UltraCheckEditor UltraCheckEditor3;
        /// <summary>
        /// Barcode mappings for the selected step's scan type. An item's Tag is a mapping ID while
        /// unchecked and a link-row ID while checked; see LoadBarcodes.
        /// </summary>
        internal UltraListView UltraListView2;
        /// <summary>
        /// Button3 saves the name, Button8 prints, Button2 deletes the template, Button1 starts a
        /// new one, Button6 deletes a step and Button4 adds a step.
        /// </summary>
        internal UltraButton Button3;
        internal UltraButton Button8;
        internal UltraButton Button2;
        internal UltraButton Button1;
        internal UltraButton Button6;
        internal UltraButton Button4;
        internal UltraLabel UltraLabel1;

        /// <summary>
        /// The finally block makes the base class dispose even if disposing the container throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Also wires every event handler. Sub-item columns are created in the order that LoadSteps
        /// and LoadBarcodes supply sub-item values.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            UltraListViewSubItemColumn UltraListViewSubItemColumn1 = new UltraListViewSubItemColumn("StepHeader");
            UltraListViewSubItemColumn UltraListViewSubItemColumn2 = new UltraListViewSubItemColumn("SubItemColumn 1");
            UltraListViewSubItemColumn UltraListViewSubItemColumn3 = new UltraListViewSubItemColumn("CreatedBy");
            UltraListViewSubItemColumn UltraListViewSubItemColumn4 = new UltraListViewSubItemColumn("PrintStepName");
            UltraListViewSubItemColumn UltraListViewSubItemColumn5 = new UltraListViewSubItemColumn("PrintStepHeader");
            UltraListViewSubItemColumn UltraListViewSubItemColumn6 = new UltraListViewSubItemColumn("PrintInstructions");
            UltraListViewSubItemColumn UltraListViewSubItemColumn7 = new UltraListViewSubItemColumn("CreateDate");
            UltraListViewSubItemColumn UltraListViewSubItemColumn8 = new UltraListViewSubItemColumn("ScanType");
            UltraListViewSubItemColumn UltraListViewSubItemColumn9 = new UltraListViewSubItemColumn("BarCodeScanTypeID");
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            UltraListViewSubItemColumn UltraListViewSubItemColumn10 = new UltraListViewSubItemColumn("SubItemColumn 1");
            UltraListViewSubItemColumn UltraListViewSubItemColumn11 = new UltraListViewSubItemColumn("SubItemColumn 2");
            UltraListViewSubItemColumn UltraListViewSubItemColumn12 = new UltraListViewSubItemColumn("SubItemColumn 3");
            Infragistics.Win.Appearance Appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            this.chkPrintName = new UltraCheckEditor();
            this.chkPrintHeader = new UltraCheckEditor();
            this.chkPrintInstructions = new UltraCheckEditor();
            this.txtTemplateName = new UltraTextEditor();
            this.UltraGroupBox14 = new UltraGroupBox();
            this.Button6 = new UltraButton();
            this.Button6.Click += new EventHandler(this.Button6_Click);
            this.Button4 = new UltraButton();
            this.Button4.Click += new EventHandler(this.Button4_Click);
            this.UltraListView3 = new UltraListView();
            this.UltraListView3.ItemDoubleClick += new ItemDoubleClickEventHandler(this.UltraListView3_ItemDoubleClick);
            this.UltraListView3.ItemSelectionChanged += new ItemSelectionChangedEventHandler(this.UltraListView3_ItemSelectionChanged);
            this.UltraGroupBox1 = new UltraGroupBox();
            this.Button8 = new UltraButton();
            this.Button8.Click += new EventHandler(this.Button8_Click);
            this.Button2 = new UltraButton();
            this.Button2.Click += new EventHandler(this.Button2_Click);
            this.Button1 = new UltraButton();
            this.Button1.Click += new EventHandler(this.Button1_Click);
            this.UltraListView1 = new UltraListView();
            this.UltraListView1.ItemSelectionChanged += new ItemSelectionChangedEventHandler(this.UltraListView1_ItemSelectionChanged);
            this.UltraGroupBox2 = new UltraGroupBox();
            this.UltraLabel1 = new UltraLabel();
            this.Button3 = new UltraButton();
            this.Button3.Click += new EventHandler(this.Button3_Click);
            this.UltraGroupBox3 = new UltraGroupBox();
            this.UltraCheckEditor1 = new UltraCheckEditor();
            this.UltraCheckEditor2 = new UltraCheckEditor();
            this.UltraCheckEditor3 = new UltraCheckEditor();
            this.UltraListView2 = new UltraListView();
            this.UltraListView2.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(this.UltraListView2_ItemCheckStateChanged);
            ((System.ComponentModel.ISupportInitialize)this.chkPrintName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintInstructions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTemplateName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox14).BeginInit();
            this.UltraGroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraListView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
            this.UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraListView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).BeginInit();
            this.UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox3).BeginInit();
            this.UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraListView2).BeginInit();
            this.SuspendLayout();
            //
            //chkPrintName
            //
            this.chkPrintName.BackColor = Color.Transparent;
            this.chkPrintName.BackColorInternal = Color.Transparent;
            this.chkPrintName.GlyphInfo = UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkPrintName.Location = new Point(40, 265);
            this.chkPrintName.Name = "chkPrintName";
            this.chkPrintName.Size = new Size(19, 20);
            this.chkPrintName.TabIndex = 218;
            this.chkPrintName.UseAppStyling = false;
            //
            //chkPrintHeader
            //
            this.chkPrintHeader.BackColor = Color.Transparent;
            this.chkPrintHeader.BackColorInternal = Color.Transparent;
            this.chkPrintHeader.GlyphInfo = UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkPrintHeader.Location = new Point(58, 265);
            this.chkPrintHeader.Name = "chkPrintHeader";
            this.chkPrintHeader.Size = new Size(17, 20);
            this.chkPrintHeader.TabIndex = 219;
            this.chkPrintHeader.UseAppStyling = false;
            //
            //chkPrintInstructions
            //
            this.chkPrintInstructions.BackColor = Color.Transparent;
            this.chkPrintInstructions.BackColorInternal = Color.Transparent;
            this.chkPrintInstructions.GlyphInfo = UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkPrintInstructions.Location = new Point(81, 265);
            this.chkPrintInstructions.Name = "chkPrintInstructions";
            this.chkPrintInstructions.Size = new Size(17, 20);
            this.chkPrintInstructions.TabIndex = 220;
            this.chkPrintInstructions.UseAppStyling = false;
            //
            //txtTemplateName
            //
            this.txtTemplateName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.txtTemplateName.Location = new Point(119, 14);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new Size(370, 21);
            this.txtTemplateName.TabIndex = 0;
            //
            //UltraGroupBox14
            //
            this.UltraGroupBox14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.UltraGroupBox14.BorderStyle = GroupBoxBorderStyle.HeaderDoubleSolid;
            this.UltraGroupBox14.CaptionAlignment = GroupBoxCaptionAlignment.Far;
            this.UltraGroupBox14.Controls.Add(this.Button6);
            this.UltraGroupBox14.Controls.Add(this.Button4);
            this.UltraGroupBox14.Controls.Add(this.chkPrintInstructions);
            this.UltraGroupBox14.Controls.Add(this.chkPrintHeader);
            this.UltraGroupBox14.Controls.Add(this.chkPrintName);
            this.UltraGroupBox14.Controls.Add(this.UltraListView3);
            this.UltraGroupBox14.HeaderPosition = GroupBoxHeaderPosition.LeftOutsideBorder;
            this.UltraGroupBox14.Location = new Point(269, 58);
            this.UltraGroupBox14.Name = "UltraGroupBox14";
            this.UltraGroupBox14.Size = new Size(539, 267);
            this.UltraGroupBox14.TabIndex = 217;
            this.UltraGroupBox14.Text = "Configured Steps";
            this.UltraGroupBox14.VerticalTextOrientation = GroupBoxVerticalTextOrientation.BottomToTop;
            this.UltraGroupBox14.ViewStyle = GroupBoxViewStyle.Office2003;
            //
            //Button6
            //
            this.Button6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button6.Font = new Font("Tahoma", 7.75f);
            this.Button6.ImeMode = ImeMode.NoControl;
            this.Button6.Location = new Point(427, 243);
            this.Button6.Name = "Button6";
            this.Button6.ShowFocusRect = false;
            this.Button6.Size = new Size(43, 19);
            this.Button6.TabIndex = 222;
            this.Button6.TabStop = false;
            this.Button6.Text = "Delete";
            //
            //Button4
            //
            this.Button4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button4.Font = new Font("Tahoma", 7.75f);
            this.Button4.ImeMode = ImeMode.NoControl;
            this.Button4.Location = new Point(473, 243);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new Size(61, 19);
            this.Button4.TabIndex = 221;
            this.Button4.TabStop = false;
            this.Button4.Text = "New Step";
            //
            //UltraListView3
            //
            this.UltraListView3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.UltraListView3.BorderStyle = UIElementBorderStyle.Rounded4;
            this.UltraListView3.GroupHeadersVisible = DefaultableBoolean.False;
            this.UltraListView3.ItemSettings.AllowEdit = DefaultableBoolean.False;
            this.UltraListView3.ItemSettings.HideSelection = false;
            this.UltraListView3.ItemSettings.HotTracking = true;
            this.UltraListView3.Location = new Point(25, 3);
            this.UltraListView3.MainColumn.AllowMoving = DefaultableBoolean.True;
            this.UltraListView3.MainColumn.DataType = typeof(string);
            this.UltraListView3.MainColumn.Key = "StepName";
            this.UltraListView3.MainColumn.Text = "Step Name";
            this.UltraListView3.MainColumn.VisiblePositionInDetailsView = 0;
            this.UltraListView3.MainColumn.Width = 160;
            this.UltraListView3.Name = "UltraListView3";
            Appearance5.AlphaLevel = ((short)(160));
            Appearance5.BackColor = Color.White;
            Appearance5.BackColor2 = Color.DimGray;
            Appearance5.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance5.BackGradientAlignment = GradientAlignment.Element;
            Appearance5.BackGradientStyle = GradientStyle.VerticalWithGlassBottom50;
            Appearance5.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance5.BorderColor = Color.Gainsboro;
            Appearance5.BorderColor2 = Color.DarkGray;
            Appearance5.BorderColor3DBase = Color.Silver;
            Appearance5.ForeColor = Color.Black;
            Appearance5.ForegroundAlpha = Alpha.Opaque;
            this.UltraListView3.ScrollBarLook.ButtonAppearance = Appearance5;
            this.UltraListView3.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.False;
            this.UltraListView3.ScrollbarSmallChangeHorizontal = 5;
            this.UltraListView3.ScrollbarSmallChangeVertical = 5;
            this.UltraListView3.ShowGroups = false;
            this.UltraListView3.Size = new Size(512, 235);
            UltraListViewSubItemColumn1.DataType = typeof(string);
            UltraListViewSubItemColumn1.Key = "StepHeader";
            UltraListViewSubItemColumn1.Text = "Step Header";
            UltraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
            UltraListViewSubItemColumn1.Width = 160;
            UltraListViewSubItemColumn2.DataType = typeof(string);
            UltraListViewSubItemColumn2.Format = "StepInstructions";
            UltraListViewSubItemColumn2.Key = "SubItemColumn 1";
            UltraListViewSubItemColumn2.Text = "Step Instructions";
            UltraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            UltraListViewSubItemColumn2.Width = 160;
            UltraListViewSubItemColumn3.DataType = typeof(string);
            UltraListViewSubItemColumn3.Key = "CreatedBy";
            UltraListViewSubItemColumn3.Text = "Created By";
            UltraListViewSubItemColumn3.VisiblePositionInDetailsView = 4;
            UltraListViewSubItemColumn4.DataType = typeof(sbyte);
            UltraListViewSubItemColumn4.EditorComponent = this.chkPrintName;
            UltraListViewSubItemColumn4.Key = "PrintStepName";
            UltraListViewSubItemColumn4.Text = "Print Name";
            UltraListViewSubItemColumn4.VisiblePositionInDetailsView = 6;
            UltraListViewSubItemColumn4.Width = 50;
            UltraListViewSubItemColumn5.DataType = typeof(sbyte);
            UltraListViewSubItemColumn5.EditorComponent = this.chkPrintHeader;
            UltraListViewSubItemColumn5.Key = "PrintStepHeader";
            UltraListViewSubItemColumn5.ShowSortIndicators = DefaultableBoolean.False;
            UltraListViewSubItemColumn5.Text = "Print Header";
            UltraListViewSubItemColumn5.VisiblePositionInDetailsView = 7;
            UltraListViewSubItemColumn5.Width = 60;
            UltraListViewSubItemColumn6.DataType = typeof(sbyte);
            UltraListViewSubItemColumn6.EditorComponent = this.chkPrintInstructions;
            UltraListViewSubItemColumn6.Key = "PrintInstructions";
            UltraListViewSubItemColumn6.Text = "Print Instructions";
            UltraListViewSubItemColumn6.VisiblePositionInDetailsView = 8;
            UltraListViewSubItemColumn6.Width = 80;
            UltraListViewSubItemColumn7.DataType = typeof(System.DateTime);
            UltraListViewSubItemColumn7.Key = "CreateDate";
            UltraListViewSubItemColumn7.VisiblePositionInDetailsView = 5;
            UltraListViewSubItemColumn8.DataType = typeof(string);
            UltraListViewSubItemColumn8.Key = "ScanType";
            UltraListViewSubItemColumn8.Text = "Scan Type";
            UltraListViewSubItemColumn8.VisiblePositionInDetailsView = 3;
            UltraListViewSubItemColumn9.DataType = typeof(int);
            UltraListViewSubItemColumn9.Key = "BarCodeScanTypeID";
            UltraListViewSubItemColumn9.VisibleInDetailsView = DefaultableBoolean.False;
            UltraListViewSubItemColumn9.VisiblePositionInDetailsView = 9;
            UltraListViewSubItemColumn9.Width = 0;
            this.UltraListView3.SubItemColumns.AddRange(new UltraListViewSubItemColumn[] {
            UltraListViewSubItemColumn1,
            UltraListViewSubItemColumn2,
            UltraListViewSubItemColumn3,
            UltraListViewSubItemColumn4,
            UltraListViewSubItemColumn5,
            UltraListViewSubItemColumn6,
            UltraListViewSubItemColumn7,
            UltraListViewSubItemColumn8,
            UltraListViewSubItemColumn9});
            this.UltraListView3.TabIndex = 130;
            this.UltraListView3.UseOsThemes = DefaultableBoolean.False;
            this.UltraListView3.View = UltraListViewStyle.Details;
            Appearance15.AlphaLevel = ((short)(190));
            Appearance15.BackColor = Color.White;
            Appearance15.BackColor2 = Color.Silver;
            Appearance15.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance15.BackGradientAlignment = GradientAlignment.Element;
            Appearance15.BackGradientStyle = GradientStyle.GlassTop37;
            Appearance15.BackHatchStyle = BackHatchStyle.None;
            Appearance15.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance15.BorderColor = Color.Gray;
            Appearance15.BorderColor2 = Color.Silver;
            Appearance15.BorderColor3DBase = Color.Gainsboro;
            Appearance15.ForeColor = Color.Black;
            Appearance15.ForegroundAlpha = Alpha.Opaque;
            this.UltraListView3.ViewSettingsDetails.ColumnHeaderAppearance = Appearance15;
            this.UltraListView3.ViewSettingsDetails.ColumnHeaderBorderStyle = UIElementBorderStyle.InsetSoft;
            this.UltraListView3.ViewSettingsDetails.ColumnHeaderStyle = HeaderStyle.Standard;
            this.UltraListView3.ViewSettingsDetails.FullRowSelect = true;
            Appearance8.AlphaLevel = ((short)(234));
            this.UltraListView3.ViewSettingsDetails.SubItemAppearance = Appearance8;
            //
            //UltraGroupBox1
            //
            this.UltraGroupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Bottom));
            this.UltraGroupBox1.BorderStyle = GroupBoxBorderStyle.HeaderDoubleSolid;
            this.UltraGroupBox1.CaptionAlignment = GroupBoxCaptionAlignment.Far;
            this.UltraGroupBox1.Controls.Add(this.Button8);
            this.UltraGroupBox1.Controls.Add(this.Button2);
            this.UltraGroupBox1.Controls.Add(this.Button1);
            this.UltraGroupBox1.Controls.Add(this.UltraListView1);
            this.UltraGroupBox1.HeaderPosition = GroupBoxHeaderPosition.LeftOutsideBorder;
            this.UltraGroupBox1.Location = new Point(7, 7);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new Size(256, 588);
            this.UltraGroupBox1.TabIndex = 218;
            this.UltraGroupBox1.Text = "Configured Templates";
            this.UltraGroupBox1.VerticalTextOrientation = GroupBoxVerticalTextOrientation.BottomToTop;
            this.UltraGroupBox1.ViewStyle = GroupBoxViewStyle.Office2003;
            //
            //Button8
            //
            this.Button8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button8.Font = new Font("Tahoma", 7.75f);
            this.Button8.ImeMode = ImeMode.NoControl;
            this.Button8.Location = new Point(122, 564);
            this.Button8.Name = "Button8";
            this.Button8.ShowFocusRect = false;
            this.Button8.Size = new Size(38, 19);
            this.Button8.TabIndex = 223;
            this.Button8.TabStop = false;
            this.Button8.Text = "Print";
            //
            //Button2
            //
            this.Button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button2.Font = new Font("Tahoma", 7.75f);
            this.Button2.ImeMode = ImeMode.NoControl;
            this.Button2.Location = new Point(163, 564);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new Size(46, 19);
            this.Button2.TabIndex = 222;
            this.Button2.TabStop = false;
            this.Button2.Text = "Delete";
            //
            //Button1
            //
            this.Button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button1.Font = new Font("Tahoma", 7.75f);
            this.Button1.ImeMode = ImeMode.NoControl;
            this.Button1.Location = new Point(212, 564);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new Size(38, 19);
            this.Button1.TabIndex = 221;
            this.Button1.TabStop = false;
            this.Button1.Text = "New";
            //
            //UltraListView1
            //
            this.UltraListView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.UltraListView1.BorderStyle = UIElementBorderStyle.Rounded4;
            this.UltraListView1.GroupHeadersVisible = DefaultableBoolean.False;
            this.UltraListView1.ItemSettings.AllowEdit = DefaultableBoolean.False;
            Appearance9.ForeColor = Color.Black;
            Appearance9.ForegroundAlpha = Alpha.Opaque;
            Appearance9.ImageAlpha = Alpha.Transparent;
            this.UltraListView1.ItemSettings.Appearance = Appearance9;
            this.UltraListView1.ItemSettings.HideSelection = false;
            Appearance16.ForeColor = Color.Black;
            Appearance16.ForegroundAlpha = Alpha.Opaque;
            Appearance16.ImageAlpha = Alpha.Transparent;
            this.UltraListView1.ItemSettings.SelectedAppearance = Appearance16;
            this.UltraListView1.Location = new Point(25, 3);
            this.UltraListView1.MainColumn.AllowMoving = DefaultableBoolean.True;
            this.UltraListView1.MainColumn.DataType = typeof(string);
            Appearance26.ForeColor = Color.Black;
            Appearance26.ForegroundAlpha = Alpha.Opaque;
            Appearance26.ImageAlpha = Alpha.Transparent;
            this.UltraListView1.MainColumn.ItemAppearance = Appearance26;
            this.UltraListView1.MainColumn.Text = "Template Name";
            this.UltraListView1.MainColumn.Width = 180;
            this.UltraListView1.Name = "UltraListView1";
            Appearance18.AlphaLevel = ((short)(160));
            Appearance18.BackColor = Color.White;
            Appearance18.BackColor2 = Color.DimGray;
            Appearance18.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance18.BackGradientAlignment = GradientAlignment.Element;
            Appearance18.BackGradientStyle = GradientStyle.VerticalWithGlassBottom50;
            Appearance18.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance18.BorderColor = Color.Gainsboro;
            Appearance18.BorderColor2 = Color.DarkGray;
            Appearance18.BorderColor3DBase = Color.Silver;
            Appearance18.ForeColor = Color.Black;
            Appearance18.ForegroundAlpha = Alpha.Opaque;
            this.UltraListView1.ScrollBarLook.ButtonAppearance = Appearance18;
            this.UltraListView1.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.False;
            this.UltraListView1.ScrollbarSmallChangeHorizontal = 5;
            this.UltraListView1.ScrollbarSmallChangeVertical = 5;
            this.UltraListView1.ShowGroups = false;
            this.UltraListView1.Size = new Size(229, 557);
            this.UltraListView1.TabIndex = 130;
            this.UltraListView1.UseOsThemes = DefaultableBoolean.False;
            this.UltraListView1.View = UltraListViewStyle.Details;
            this.UltraListView1.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.CheckBox;
            Appearance19.AlphaLevel = ((short)(190));
            Appearance19.BackColor = Color.White;
            Appearance19.BackColor2 = Color.Silver;
            Appearance19.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance19.BackGradientAlignment = GradientAlignment.Element;
            Appearance19.BackGradientStyle = GradientStyle.GlassTop37;
            Appearance19.BackHatchStyle = BackHatchStyle.None;
            Appearance19.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance19.BorderColor = Color.Gray;
            Appearance19.BorderColor2 = Color.Silver;
            Appearance19.BorderColor3DBase = Color.Gainsboro;
            Appearance19.ForeColor = Color.Black;
            Appearance19.ForegroundAlpha = Alpha.Opaque;
            this.UltraListView1.ViewSettingsDetails.ColumnHeaderAppearance = Appearance19;
            this.UltraListView1.ViewSettingsDetails.ColumnHeaderBorderStyle = UIElementBorderStyle.InsetSoft;
            this.UltraListView1.ViewSettingsDetails.ColumnHeaderStyle = HeaderStyle.Standard;
            this.UltraListView1.ViewSettingsDetails.FullRowSelect = true;
            Appearance21.AlphaLevel = ((short)(234));
            this.UltraListView1.ViewSettingsDetails.SubItemAppearance = Appearance21;
            //
            //UltraGroupBox2
            //
            this.UltraGroupBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            Appearance29.AlphaLevel = ((short)(255));
            Appearance29.BackColorAlpha = Alpha.Opaque;
            this.UltraGroupBox2.Appearance = Appearance29;
            this.UltraGroupBox2.BorderStyle = GroupBoxBorderStyle.HeaderDoubleSolid;
            this.UltraGroupBox2.CaptionAlignment = GroupBoxCaptionAlignment.Far;
            this.UltraGroupBox2.Controls.Add(this.UltraLabel1);
            this.UltraGroupBox2.Controls.Add(this.Button3);
            this.UltraGroupBox2.Controls.Add(this.txtTemplateName);
            this.UltraGroupBox2.HeaderPosition = GroupBoxHeaderPosition.LeftOutsideBorder;
            this.UltraGroupBox2.Location = new Point(269, 7);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new Size(539, 46);
            this.UltraGroupBox2.TabIndex = 219;
            this.UltraGroupBox2.Text = "Name";
            this.UltraGroupBox2.VerticalTextOrientation = GroupBoxVerticalTextOrientation.BottomToTop;
            this.UltraGroupBox2.ViewStyle = GroupBoxViewStyle.Office2003;
            //
            //UltraLabel1
            //
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new Point(32, 18);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(85, 14);
            this.UltraLabel1.TabIndex = 221;
            this.UltraLabel1.Text = "Template Name";
            //
            //Button3
            //
            this.Button3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button3.Font = new Font("Tahoma", 7.75f);
            this.Button3.ImeMode = ImeMode.NoControl;
            this.Button3.Location = new Point(492, 17);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new Size(35, 17);
            this.Button3.TabIndex = 220;
            this.Button3.TabStop = false;
            this.Button3.Text = "Save";
            //
            //UltraGroupBox3
            //
            this.UltraGroupBox3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.UltraGroupBox3.BorderStyle = GroupBoxBorderStyle.HeaderDoubleSolid;
            this.UltraGroupBox3.CaptionAlignment = GroupBoxCaptionAlignment.Far;
            this.UltraGroupBox3.Controls.Add(this.UltraCheckEditor1);
            this.UltraGroupBox3.Controls.Add(this.UltraCheckEditor2);
            this.UltraGroupBox3.Controls.Add(this.UltraCheckEditor3);
            this.UltraGroupBox3.Controls.Add(this.UltraListView2);
            this.UltraGroupBox3.HeaderPosition = GroupBoxHeaderPosition.LeftOutsideBorder;
            this.UltraGroupBox3.Location = new Point(269, 331);
            this.UltraGroupBox3.Name = "UltraGroupBox3";
            this.UltraGroupBox3.Size = new Size(539, 264);
            this.UltraGroupBox3.TabIndex = 220;
            this.UltraGroupBox3.Text = "Configured Barcodes";
            this.UltraGroupBox3.VerticalTextOrientation = GroupBoxVerticalTextOrientation.BottomToTop;
            this.UltraGroupBox3.ViewStyle = GroupBoxViewStyle.Office2003;
            //
            //UltraCheckEditor1
            //
            this.UltraCheckEditor1.BackColor = Color.Transparent;
            this.UltraCheckEditor1.BackColorInternal = Color.Transparent;
            this.UltraCheckEditor1.GlyphInfo = UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.UltraCheckEditor1.Location = new Point(-22, 265);
            this.UltraCheckEditor1.Name = "UltraCheckEditor1";
            this.UltraCheckEditor1.Size = new Size(17, 20);
            this.UltraCheckEditor1.TabIndex = 220;
            this.UltraCheckEditor1.UseAppStyling = false;
            //
            //UltraCheckEditor2
            //
            this.UltraCheckEditor2.BackColor = Color.Transparent;
            this.UltraCheckEditor2.BackColorInternal = Color.Transparent;
            this.UltraCheckEditor2.GlyphInfo = UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.UltraCheckEditor2.Location = new Point(-45, 265);
            this.UltraCheckEditor2.Name = "UltraCheckEditor2";
            this.UltraCheckEditor2.Size = new Size(17, 20);
            this.UltraCheckEditor2.TabIndex = 219;
            this.UltraCheckEditor2.UseAppStyling = false;
            //
            //UltraCheckEditor3
            //
            this.UltraCheckEditor3.BackColor = Color.Transparent;
            this.UltraCheckEditor3.BackColorInternal = Color.Transparent;
            this.UltraCheckEditor3.GlyphInfo = UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.UltraCheckEditor3.Location = new Point(-63, 265);
            this.UltraCheckEditor3.Name = "UltraCheckEditor3";
            this.UltraCheckEditor3.Size = new Size(19, 20);
            this.UltraCheckEditor3.TabIndex = 218;
            this.UltraCheckEditor3.UseAppStyling = false;
            //
            //UltraListView2
            //
            this.UltraListView2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.UltraListView2.BorderStyle = UIElementBorderStyle.Rounded4;
            this.UltraListView2.GroupHeadersVisible = DefaultableBoolean.False;
            Appearance27.ImageAlpha = Alpha.Transparent;
            this.UltraListView2.ItemSettings.ActiveAppearance = Appearance27;
            this.UltraListView2.ItemSettings.AllowEdit = DefaultableBoolean.False;
            Appearance28.ImageAlpha = Alpha.Transparent;
            this.UltraListView2.ItemSettings.Appearance = Appearance28;
            this.UltraListView2.ItemSettings.HideSelection = false;
            this.UltraListView2.ItemSettings.HotTracking = true;
            Appearance30.ImageAlpha = Alpha.Transparent;
            this.UltraListView2.ItemSettings.HotTrackingAppearance = Appearance30;
            this.UltraListView2.Location = new Point(24, 3);
            this.UltraListView2.MainColumn.AllowMoving = DefaultableBoolean.False;
            this.UltraListView2.MainColumn.DataType = typeof(string);
            Appearance31.FontData.Name = "IDAutomationHC39M";
            Appearance31.FontData.SizeInPoints = 14.0f;
            Appearance31.ImageAlpha = Alpha.Transparent;
            this.UltraListView2.MainColumn.ItemAppearance = Appearance31;
            this.UltraListView2.MainColumn.Text = "Barcode";
            this.UltraListView2.MainColumn.VisiblePositionInDetailsView = 0;
            this.UltraListView2.MainColumn.Width = 100;
            this.UltraListView2.Name = "UltraListView2";
            Appearance32.AlphaLevel = ((short)(160));
            Appearance32.BackColor = Color.White;
            Appearance32.BackColor2 = Color.DimGray;
            Appearance32.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance32.BackGradientAlignment = GradientAlignment.Element;
            Appearance32.BackGradientStyle = GradientStyle.VerticalWithGlassBottom50;
            Appearance32.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance32.BorderColor = Color.Gainsboro;
            Appearance32.BorderColor2 = Color.DarkGray;
            Appearance32.BorderColor3DBase = Color.Silver;
            Appearance32.ForeColor = Color.Black;
            Appearance32.ForegroundAlpha = Alpha.Opaque;
            this.UltraListView2.ScrollBarLook.ButtonAppearance = Appearance32;
            this.UltraListView2.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.False;
            this.UltraListView2.ScrollbarSmallChangeHorizontal = 5;
            this.UltraListView2.ScrollbarSmallChangeVertical = 5;
            this.UltraListView2.ShowGroups = false;
            this.UltraListView2.Size = new Size(513, 257);
            UltraListViewSubItemColumn10.DataType = typeof(string);
            UltraListViewSubItemColumn10.Key = "SubItemColumn 1";
            UltraListViewSubItemColumn10.Text = "Type";
            UltraListViewSubItemColumn10.VisiblePositionInDetailsView = 2;
            UltraListViewSubItemColumn10.Width = 160;
            UltraListViewSubItemColumn11.DataType = typeof(string);
            UltraListViewSubItemColumn11.Key = "SubItemColumn 2";
            UltraListViewSubItemColumn11.Text = "Prefix";
            UltraListViewSubItemColumn11.VisiblePositionInDetailsView = 1;
            UltraListViewSubItemColumn11.Width = 60;
            UltraListViewSubItemColumn12.DataType = typeof(string);
            UltraListViewSubItemColumn12.Key = "SubItemColumn 3";
            UltraListViewSubItemColumn12.Text = "Display Text";
            UltraListViewSubItemColumn12.VisiblePositionInDetailsView = 3;
            UltraListViewSubItemColumn12.Width = 140;
            this.UltraListView2.SubItemColumns.AddRange(new UltraListViewSubItemColumn[] {
            UltraListViewSubItemColumn10,
            UltraListViewSubItemColumn11,
            UltraListViewSubItemColumn12});
            this.UltraListView2.TabIndex = 130;
            this.UltraListView2.UseOsThemes = DefaultableBoolean.False;
            this.UltraListView2.View = UltraListViewStyle.Details;
            this.UltraListView2.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.CheckBox;
            Appearance33.AlphaLevel = ((short)(190));
            Appearance33.BackColor = Color.White;
            Appearance33.BackColor2 = Color.Silver;
            Appearance33.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance33.BackGradientAlignment = GradientAlignment.Element;
            Appearance33.BackGradientStyle = GradientStyle.GlassTop37;
            Appearance33.BackHatchStyle = BackHatchStyle.None;
            Appearance33.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance33.BorderColor = Color.Gray;
            Appearance33.BorderColor2 = Color.Silver;
            Appearance33.BorderColor3DBase = Color.Gainsboro;
            Appearance33.ForeColor = Color.Black;
            Appearance33.ForegroundAlpha = Alpha.Opaque;
            this.UltraListView2.ViewSettingsDetails.ColumnHeaderAppearance = Appearance33;
            this.UltraListView2.ViewSettingsDetails.ColumnHeaderBorderStyle = UIElementBorderStyle.InsetSoft;
            this.UltraListView2.ViewSettingsDetails.ColumnHeaderStyle = HeaderStyle.Standard;
            this.UltraListView2.ViewSettingsDetails.FullRowSelect = true;
            Appearance22.AlphaLevel = ((short)(234));
            this.UltraListView2.ViewSettingsDetails.SubItemAppearance = Appearance22;
            //
            //BarcodeDocumentGenerator
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.UltraGroupBox3);
            this.Controls.Add(this.UltraGroupBox2);
            this.Controls.Add(this.UltraGroupBox1);
            this.Controls.Add(this.UltraGroupBox14);
            this.Name = "BarcodeDocumentGenerator";
            this.Size = new Size(815, 601);
            ((System.ComponentModel.ISupportInitialize)this.chkPrintName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintInstructions).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTemplateName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox14).EndInit();
            this.UltraGroupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraListView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
            this.UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraListView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).EndInit();
            this.UltraGroupBox2.ResumeLayout(false);
            this.UltraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox3).EndInit();
            this.UltraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraListView2).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Off-screen converter: assigning Rtf and reading Text strips formatting, and SelectAll
        /// plus Copy puts the formatted content on the clipboard. Each use overwrites the previous
        /// content.
        /// </summary>
        private RichTextBox rT = new RichTextBox();
        /// <summary>
        /// 0 means a new, unsaved template, so the next Save inserts; any other value makes Save
        /// update that row.
        /// </summary>
        private int CurrenttemplateID;
        /// <summary>
        /// 0 means no step is selected; LoadBarcodes then leaves the barcode list empty and Button6
        /// does nothing.
        /// </summary>
        private int CurrentStepID;
        /// <summary>
        /// An empty name does nothing. Otherwise the template is inserted or renamed depending on
        /// whether CurrenttemplateID is still 0.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtTemplateName.Text))
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();

                if (this.CurrenttemplateID == 0)
                {
                    // The insert returns no rows, so ExecuteScalar yields the value of the
                    // trailing Select @@Identity, which is the new template ID.
                    cmd.CommandText = "Insert BarcodeDocumentTemplates(BarcodeDocumentTemplateName, UserID) VALUES(@TemplateName, @UserID) Select @@Identity";
                    cmd.Parameters.AddWithValue("@TemplateName", this.txtTemplateName.Text);
                    cmd.Parameters.AddWithValue("@UserID", Functions.UserID);

                    int newid;
                    newid = Conversions.ToInteger(cmd.ExecuteScalar());

                    UltraListViewItem NewItem = new UltraListViewItem(this.txtTemplateName.Text);
                    NewItem.Value = this.txtTemplateName.Text;
                    NewItem.Tag = newid;
                    UltraListView1.Items.Add(NewItem);
                    // Storing the new ID means a second Save renames this row instead of inserting
                    // a duplicate.
                    this.CurrenttemplateID = newid;
                }
                else
                {
                    cmd.CommandText = "Update BarcodeDocumentTemplates set BarcodeDocumentTemplateName = @TemplateName where BarcodeDocumentTemplateID = @TemplateID";
                    cmd.Parameters.AddWithValue("@TemplateName", this.txtTemplateName.Text);
                    cmd.Parameters.AddWithValue("@TemplateID", this.CurrenttemplateID);
                    cmd.ExecuteNonQuery();
                }
                cn.Close();

            }
        }

        /// <summary>
        /// The list is cleared first, so a template ID of 0 leaves it empty.
        /// </summary>
        public void LoadSteps()
        {
            UltraListView3.Items.Clear();
            if (this.CurrenttemplateID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();


                cmd.CommandText = "Select * from BarcodeTemplateStepView where BarcodeDocumentTemplateID = @TemplateID order by Priority";
                cmd.Parameters.AddWithValue("@TemplateID", this.CurrenttemplateID);
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Each text column must hold valid RTF; RichTextBox rejects other text with an
                    // ArgumentException. Reading Text gives the plain version shown in the list.
                    this.rT.Rtf = Conversions.ToString(dr["StepName"]);
                    string StepName = this.rT.Text;

                    this.rT.Rtf = Conversions.ToString(dr["StepHeader"]);
                    string StepHeader = this.rT.Text;


                    this.rT.Rtf = Conversions.ToString(dr["StepInstructions"]);
                    string StepInstructions = this.rT.Text;
                    // Sub-item values are positional, so their order must match the SubItemColumns
                    // added in InitializeComponent, ending with the scan type ID.
                    UltraListViewItem lvi = new UltraListViewItem(StepName, new UltraListViewSubItem[] {
                        new UltraListViewSubItem(StepHeader, null),
                        new UltraListViewSubItem(StepInstructions, null),
                        new UltraListViewSubItem(dr["CreatedBy"], null),
                        new UltraListViewSubItem(dr["PrintStepName"], null),
                        new UltraListViewSubItem(dr["PrintStepHeader"], null),
                        new UltraListViewSubItem(dr["PrintInstructions"], null),
                        new UltraListViewSubItem(dr["CreateDate"], null),
                        new UltraListViewSubItem(dr["BarcodeScanType"], null),
                        new UltraListViewSubItem(dr["BarcodeScanTypeID"], null)}, null);

                    // The view's first column becomes the step ID that selection and double-click
                    // read back.
                    lvi.Tag = dr[0];

                    UltraListView3.Items.Add(lvi);
                }
                dr.Close();
                cn.Close();
            }
        }
        /// <summary>
        /// Needs a selected item in UltraListView3 whenever CurrentStepID is above 0, because the
        /// scan type and step ID come from that item.
        /// </summary>
        public void LoadBarcodes()
        {
            // Detaching the handler keeps the Checked states set while loading from firing inserts
            // of link rows that already exist.
            UltraListView2.ItemCheckStateChanged -= new ItemCheckStateChangedEventHandler(UltraListView2_ItemCheckStateChanged);
            UltraListView2.Items.Clear();
            if (this.CurrentStepID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();

                // A second connection is needed because the reader keeps cn busy while the per-row
                // lookup runs.
                SqlConnection cnb = new SqlConnection(Functions.ADONet);
                SqlCommand cmdb = new SqlCommand("", cnb);
                cnb.Open();

                cmd.CommandText = "Select * from BarCodeScanTypeMappingsView where BarCodescanTypeID = @ScanTypeID";
                cmd.Parameters.AddWithValue("@ScanTypeID", UltraListView3.SelectedItems[0].SubItems["Barcodescantypeid"].Value);
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    UltraListViewItem lvi = new UltraListViewItem(dr["Barcode"], new UltraListViewSubItem[] {
                        new UltraListViewSubItem(dr["Prefix"], null),
                        new UltraListViewSubItem(dr["BarcodeScanType"], null),
                        new UltraListViewSubItem(dr["DisplayText"], null)});

                    // Unchecked items keep the mapping ID as Tag.
                    lvi.Tag = dr[0];

                    cmdb.CommandText = "Select BarcodeDocumentTemplateValueID from BarcodeTemplateStepBarcodes where BarCodeTypeMappingID = @MappingID and BarcodeDocumentTemplateStepID = @StepID";
                    cmdb.Parameters.Clear();
                    cmdb.Parameters.AddWithValue("@MappingID", dr[0]);
                    cmdb.Parameters.AddWithValue("@StepID", UltraListView3.SelectedItems[0].Tag);

                    object objchecked = cmdb.ExecuteScalar();
                    // When a link row exists, the Tag becomes that row's ID and the item shows
                    // checked. Example: mapping 12 linked by row 40 gives Tag 40; unchecking later
                    // deletes row 40 and puts 12 back.
                    if (objchecked != null)
                    {
                        lvi.Tag = Conversions.ToInteger(objchecked);
                        lvi.CheckState = CheckState.Checked;
                    }

                    UltraListView2.Items.Add(lvi);
                }
                dr.Close();
                cnb.Close();
                cn.Close();
            }
            // Reattached even when no step is selected, so later user clicks are saved.
            UltraListView2.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(UltraListView2_ItemCheckStateChanged);
        }

        /// <summary>
        /// Opens the step editor for the current template with step ID 0; CurrenttemplateID is 0 if
        /// no template has been saved or picked.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            ConfiguredSteps NewConfiguredStep = new ConfiguredSteps(this.CurrenttemplateID, 0, this);
            subs.AddV7ToolWindow(NewConfiguredStep, "New Configured Step", null);

        }

        /// <summary>
        /// Deletes the selected step's row, then clears the step ID and reloads the step list.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            if (this.CurrentStepID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();
                cmd.CommandText = "Delete from BarcodeDocumentSteps where BarcodeDocumentTemplateStepID = @StepID";
                cmd.Parameters.AddWithValue("@StepID", this.CurrentStepID);
                cmd.ExecuteNonQuery();
                cn.Close();
                this.CurrentStepID = 0;
                this.LoadSteps();
            }
        }

        /// <summary>
        /// A selected item without a Tag disables Delete but leaves CurrenttemplateID unchanged, as
        /// does an empty selection. Either way the step ID resets, so LoadBarcodes only clears its
        /// list.
        /// </summary>
        private void UltraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            if (e.SelectedItems.Count > 0)
            {
                if (e.SelectedItems[0].Tag != null)
                {
                    this.CurrenttemplateID = Conversions.ToInteger(e.SelectedItems[0].Tag);
                    this.txtTemplateName.Text = e.SelectedItems[0].Text;
                    this.Button2.Enabled = true;
                }
                else
                {
                    this.Button2.Enabled = false;
                }
            }
            this.CurrentStepID = 0;
            this.LoadSteps();
            this.LoadBarcodes();
        }

        private void UltraListView3_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            // Late-bound comparison of the Tag with 0 lets this work whatever numeric type the
            // database returned.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Item.Tag, 0, false)))
            {
                ConfiguredSteps NewConfiguredStep = new ConfiguredSteps(this.CurrenttemplateID, Conversions.ToInteger(e.Item.Tag), this);
                subs.AddV7ToolWindow(NewConfiguredStep, "Modify Configured Step", null);
            }
        }

        /// <summary>
        /// Resetting both IDs makes the next Save insert, and both reloads simply empty their
        /// lists.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.CurrenttemplateID = 0;
            this.CurrentStepID = 0;
            this.txtTemplateName.Text = "";
            this.txtTemplateName.Focus();
            this.LoadSteps();
            this.LoadBarcodes();
        }

        /// <summary>
        /// Removes SelectedItems[0] from the list, which expects the selected item to be the
        /// template just deleted.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (this.CurrenttemplateID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();
                cmd.CommandText = "Delete from BarcodeDocumentTemplates where BarcodeDocumentTemplateID = @TemplateID";
                cmd.Parameters.AddWithValue("@TemplateID", this.CurrenttemplateID);
                cmd.ExecuteNonQuery();
                cn.Close();

                UltraListView1.Items.Remove(UltraListView1.SelectedItems[0]);
                this.CurrenttemplateID = 0;
                this.CurrentStepID = 0;
                this.txtTemplateName.Text = "";
                this.LoadSteps();
                this.LoadBarcodes();
            }
        }

        private void UltraListView3_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            if (e.SelectedItems.Count > 0)
            {
                this.CurrentStepID = Conversions.ToInteger(e.SelectedItems[0].Tag);
                this.LoadBarcodes();
            }
        }

        /// <summary>
        /// Runs once per user check or uncheck, since LoadBarcodes detaches it while filling the
        /// list.
        /// </summary>
        private void UltraListView2_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();
            if (e.Item.CheckState == CheckState.Checked)
            {
                // The new link-row ID from @@Identity replaces the mapping ID in the Tag, so a
                // later uncheck knows which row to delete.
                cmd.CommandText = "Insert BarcodeTemplateStepBarcodes(BarcodeDocumentTemplateStepID,BarCodeTypeMappingID,UserID) VALUES(@StepID,@MappingID,@UserID) Select @@Identity";
                cmd.Parameters.AddWithValue("@StepID", this.CurrentStepID);
                cmd.Parameters.AddWithValue("@MappingID", e.Item.Tag);
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);

                e.Item.Tag = cmd.ExecuteScalar();
            }
            else
            {
                // The mapping ID must be read before the delete, because the row is gone
                // afterwards. The same @ValueID parameter serves both commands.
                int TemplateBarcodeValueID;
                cmd.CommandText = "Select BarCodeTypeMappingID from BarcodeTemplateStepBarcodes where BarcodeDocumentTemplateValueID = @ValueID";
                cmd.Parameters.AddWithValue("@ValueID", e.Item.Tag);

                TemplateBarcodeValueID = Conversions.ToInteger(cmd.ExecuteScalar());

                cmd.CommandText = "Delete from BarcodeTemplateStepBarcodes where BarcodeDocumentTemplateValueID = @ValueID";

                cmd.ExecuteNonQuery();
                // Restoring the mapping ID lets a later check insert a new link for the same
                // mapping.
                e.Item.Tag = TemplateBarcodeValueID;
            }
            cn.Close();
        }

        /// <summary>
        /// After the loop, item is the last checked template; its Value and the checked count go to
        /// PrintTemplate.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            if (this.UltraListView1.CheckedItems.Count > 0)
            {
                UltraListViewItem item = null;
                string ids = null;
                foreach (UltraListViewItem item_ in UltraListView1.CheckedItems)
                {
                    item = item_;
                    // Builds a comma list: Tags 3 and 5 give "3,5,", and the TrimEnd below makes
                    // it "3,5".
                    ids = ids + Operators.ConcatenateObject(item.Tag, ",") + "";
                }
                if (!string.IsNullOrEmpty(ids))
                {
                    ids = ids.TrimEnd(',');
                }
                this.PrintTemplate(ids, Conversions.ToString(item.Value), Conversions.ToShort(UltraListView1.CheckedItems.Count));
            }
            else
            {
                Interaction.MsgBox("Please check the templates you would like to print", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// BarcodeDocumentTemplateID must be a comma list of integers; cCount controls page breaks
        /// and should equal the number of IDs.
        /// </summary>
        public void PrintTemplate(string BarcodeDocumentTemplateID, string DocumentTemplateText, short cCount)
        {
            Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.Application();
            WordApp.Visible = true;
            try
            {
                // If creating the document from normal.dot throws, normal.dotm is tried; a failure
                // there is not caught.
                WordApp.Documents.Add("normal.dot");
            }
            catch
            {
                WordApp.Documents.Add("normal.dotm");
            }
            WordApp.Activate();
            short PrintedCount = 0;
            if (WordApp.ActiveWindow.View.SplitSpecial == Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)
            {
                WordApp.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
            }
            else
            {
                WordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
            }

            Microsoft.Office.Interop.Word.Selection sel = WordApp.Selection;

            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            SqlDataReader dr;
            // Three connections are needed because the template reader stays open while steps are
            // read, and the step reader stays open while barcodes are queried.
            SqlConnection cnSteps = new SqlConnection(Functions.ADONet);
            SqlCommand cmdSteps = new SqlCommand("", cnSteps);
            SqlDataReader drSteps;
            SqlConnection cnBarcodes = new SqlConnection(Functions.ADONet);
            SqlCommand cmdBarcodes = new SqlCommand("", cnBarcodes);
            cnBarcodes.Open();
            cn.Open();
            cnSteps.Open();

            // Each ID gets its own parameter: "3,5" yields @TemplateID0 = 3 and @TemplateID1 = 5
            // and the clause IN (@TemplateID0,@TemplateID1). A part that is not an integer throws.
            string[] idParts = BarcodeDocumentTemplateID.Split(',');
            string[] idNames = new string[idParts.Length];
            for (int i = 0; i < idParts.Length; i++)
            {
                idNames[i] = "@TemplateID" + i;
                cmd.Parameters.AddWithValue(idNames[i], Conversions.ToInteger(idParts[i].Trim()));
            }
            cmd.CommandText = "Select * from BarcodeDocumentTemplates where BarcodeDocumentTemplateID in (" + string.Join(",", idNames) + ")";
            dr = cmd.ExecuteReader();
            // Without ORDER BY, templates print in whatever order the query returns them.
            while (dr.Read())
            {
                sel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                sel.Font.Name = "Arial";
                sel.Font.Size = 18f;
                sel.TypeText(Conversions.ToString(dr["BarcodeDocumentTemplateName"]));
                sel.TypeParagraph();
                sel.TypeParagraph();
                sel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                cmdSteps.CommandText = "Select * from BarcodeDocumentSteps where BarcodeDocumentTemplateID = @TemplateID order by Priority";
                cmdSteps.Parameters.Clear();
                cmdSteps.Parameters.AddWithValue("@TemplateID", dr[0]);
                drSteps = cmdSteps.ExecuteReader();
                while (drSteps.Read())
                {
                    // Each print flag is compared with 1. The RTF travels through the clipboard so
                    // Word keeps its formatting, replacing whatever the clipboard held.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(drSteps["PrintStepName"], 1, false)))
                    {
                        this.rT.Rtf = Conversions.ToString(drSteps["StepName"]);
                        this.rT.SelectAll();
                        this.rT.Copy();
                        sel.Paste();
                        sel.TypeParagraph();
                        sel.TypeParagraph();
                    }
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(drSteps["PrintStepHeader"], 1, false)))
                    {
                        this.rT.Rtf = Conversions.ToString(drSteps["StepHeader"]);
                        this.rT.SelectAll();
                        this.rT.Copy();
                        sel.Paste();
                        sel.TypeParagraph();
                        sel.TypeParagraph();
                    }
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(drSteps["PrintInstructions"], 1, false)))
                    {
                        this.rT.Rtf = Conversions.ToString(drSteps["StepInstructions"]);
                        this.rT.SelectAll();
                        this.rT.Copy();
                        sel.Paste();
                        sel.TypeParagraph();
                        sel.TypeParagraph();
                    }

                    SqlDataReader drBarcodes;
                    short FirstCell = 1;
                    short BarcodeCount;
                    short CellIndex = 1;

                    // Typing a paragraph and moving up leaves an empty paragraph below the table,
                    // so MoveDown later leaves the table.
                    sel.TypeParagraph();
                    sel.MoveUp();
                    sel.Tables.Add(sel.Range, 1, 2);
                    sel.Cells[FirstCell].Select();

                    cmdBarcodes.Parameters.Clear();
                    cmdBarcodes.Parameters.AddWithValue("@StepID", drSteps[0]);
                    // The count lets the loop below skip moving after the last barcode.
                    cmdBarcodes.CommandText = "Select Count(BarcodeDocumentTemplateStepID) from PrintStepBarcodes where  BarcodeDocumentTemplateStepID = @StepID";
                    BarcodeCount = Conversions.ToShort(cmdBarcodes.ExecuteScalar());

                    cmdBarcodes.CommandText = "Select * from PrintStepBarcodes where  BarcodeDocumentTemplateStepID = @StepID";
                    drBarcodes = cmdBarcodes.ExecuteReader();
                    while (drBarcodes.Read())
                    {
                        sel.Font.Name = "Arial";
                        sel.Font.Size = 14f;
                        sel.TypeText(Conversions.ToString(drBarcodes["DisplayText"]));
                        sel.TypeParagraph();
                        sel.Font.Name = "IDAutomationHC39M";
                        sel.Font.Size = 16f;
                        sel.TypeText("!" + drBarcodes["Barcode"] + "!");
                        CellIndex++;
                        // Example with 3 barcodes: CellIndex becomes 2 and 3, so the selection
                        // moves twice; after the third it is 4 and stops. Moving right from the
                        // last cell of a Word table adds a row, giving two barcodes per row and no
                        // empty trailing row.
                        if (CellIndex <= BarcodeCount)
                        {
                            sel.MoveRight(Microsoft.Office.Interop.Word.WdUnits.wdCell);
                        }
                    }
                    sel.MoveDown();
                    sel.TypeParagraph();
                    sel.TypeParagraph();
                    drBarcodes.Close();
                }
                drSteps.Close();

                PrintedCount++;
                // Page breaks go only between templates: with cCount 2 the first template is
                // followed by a break and the second is not.
                if (PrintedCount < cCount)
                {
                    sel.InsertBreak(Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak);
                }
            }
            dr.Close();
            cn.Close();
            cnSteps.Close();
            cnBarcodes.Close();
        }
    }
}
