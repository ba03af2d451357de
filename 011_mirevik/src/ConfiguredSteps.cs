/*
 * A user control that edits one step of a barcode document template. It has three rich text boxes
 * for the step name, header and instructions, three print checkboxes and a scan type combo. The
 * constructor fills the scan type list and, for a positive step ID, loads that step's RTF text and
 * flags. The focus handlers record the active rich text box in CurrentTextBox, and the toolbar
 * click and value-changed handlers format only that box. Saving inserts or updates the
 * BarcodeDocumentSteps row, calls LoadSteps on the owning generator window, then closes the
 * hosting form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ConfiguredSteps : UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base disposal still runs if disposing the component
            // container throws.
            try
            {
                // Components are released only on an explicit Dispose call, not on the finalizer
                // path where disposing is false.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Designer
        //It can be modified using the Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.OptionSet OptionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("Align");
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Formatting");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FullSpellCheck");
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguredSteps));
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool PopupColorPickerTool1 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Format");
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool2 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "Align");
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool PopupColorPickerTool2 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool3 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left", "Align");
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right", "Align");
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "Align");
            Infragistics.Win.Appearance Appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool PopupColorPickerTool3 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SpellCheckingContextMenu");
            Infragistics.Win.UltraWinToolbars.ListTool ListTool1 = new Infragistics.Win.UltraWinToolbars.ListTool("Suggestions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToDictionary");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToDictionary");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreAll");
            Infragistics.Win.UltraWinToolbars.ListTool ListTool3 = new Infragistics.Win.UltraWinToolbars.ListTool("Suggestions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Check Selection");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FullSpellCheck");
            Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowImageDialog");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
            Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable MiniToolbar on ContextMenu", "");
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckBox5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(components);
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox1.Enter += new System.EventHandler(UltraFormattedTextEditor1_Enter);
            this.RichTextBox1.Leave += new System.EventHandler(UltraFormattedTextEditor1_Leave);
            this.RichTextBox1.TextChanged += new System.EventHandler(RichTextBox1_TextChanged);
            this.RichTextBox2 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox2.Enter += new System.EventHandler(UltraFormattedTextEditor2_Enter);
            this.RichTextBox2.Leave += new System.EventHandler(UltraFormattedTextEditor2_Leave);
            this.RichTextBox2.TextChanged += new System.EventHandler(RichTextBox2_TextChanged);
            this.RichTextBox3 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox3.Enter += new System.EventHandler(UltraFormattedTextEditor3_Enter);
            this.RichTextBox3.Leave += new System.EventHandler(UltraFormattedTextEditor3_Leave);
            this.RichTextBox3.TextChanged += new System.EventHandler(RichTextBox3_TextChanged);
            this.cboScanType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label23 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new System.EventHandler(btnSaveEmployee_Click);
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            this.ConfiguredSteps_Fill_Panel = new Panel();
            this._ConfiguredSteps_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConfiguredSteps_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConfiguredSteps_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraSpellChecker1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboScanType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            this.ConfiguredSteps_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(9, 15);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(59, 13);
            this.Label3.TabIndex = 153;
            this.Label3.Text = "Step Name";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(9, 72);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(42, 13);
            this.Label1.TabIndex = 155;
            this.Label1.Text = "Header";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(9, 164);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(64, 13);
            this.Label2.TabIndex = 157;
            this.Label2.Text = "Instructions";
            // 
            // CheckBox5
            // 
            this.CheckBox5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.CheckBox5.BackColor = Color.Transparent;
            this.CheckBox5.BackColorInternal = Color.Transparent;
            this.CheckBox5.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.CheckBox5.Location = new Point(77, 309);
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.Size = new Size(78, 20);
            this.CheckBox5.TabIndex = 243;
            this.CheckBox5.Text = "Print Step";
            this.CheckBox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.CheckBox5.UseAppStyling = false;
            this.CheckBox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            // 
            // UltraCheckEditor1
            // 
            this.UltraCheckEditor1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.UltraCheckEditor1.BackColor = Color.Transparent;
            this.UltraCheckEditor1.BackColorInternal = Color.Transparent;
            this.UltraCheckEditor1.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.UltraCheckEditor1.Location = new Point(162, 309);
            this.UltraCheckEditor1.Name = "UltraCheckEditor1";
            this.UltraCheckEditor1.Size = new Size(88, 20);
            this.UltraCheckEditor1.TabIndex = 244;
            this.UltraCheckEditor1.Text = "Print Header";
            this.UltraCheckEditor1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraCheckEditor1.UseAppStyling = false;
            this.UltraCheckEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            // 
            // UltraCheckEditor2
            // 
            this.UltraCheckEditor2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.UltraCheckEditor2.BackColor = Color.Transparent;
            this.UltraCheckEditor2.BackColorInternal = Color.Transparent;
            this.UltraCheckEditor2.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.UltraCheckEditor2.Location = new Point(262, 309);
            this.UltraCheckEditor2.Name = "UltraCheckEditor2";
            this.UltraCheckEditor2.Size = new Size(116, 20);
            this.UltraCheckEditor2.TabIndex = 245;
            this.UltraCheckEditor2.Text = "Print Instructions";
            this.UltraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraCheckEditor2.UseAppStyling = false;
            this.UltraCheckEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            // 
            // UltraSpellChecker1
            // 
            this.UltraSpellChecker1.ContainingControl = (ContainerControl)this;
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.AcceptsTab = true;
            this.RichTextBox1.BorderStyle = BorderStyle.None;
            this.RichTextBox1.EnableAutoDragDrop = true;
            this.RichTextBox1.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.RichTextBox1.HideSelection = false;
            this.RichTextBox1.Location = new Point(77, 12);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new Size(496, 53);
            this.RichTextBox1.TabIndex = 247;
            this.RichTextBox1.Text = "";
            // 
            // RichTextBox2
            // 
            this.RichTextBox2.AcceptsTab = true;
            this.RichTextBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.RichTextBox2.BorderStyle = BorderStyle.None;
            this.RichTextBox2.EnableAutoDragDrop = true;
            this.RichTextBox2.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.RichTextBox2.HideSelection = false;
            this.RichTextBox2.Location = new Point(77, 71);
            this.RichTextBox2.Name = "RichTextBox2";
            this.RichTextBox2.Size = new Size(496, 87);
            this.RichTextBox2.TabIndex = 248;
            this.RichTextBox2.Text = "";
            // 
            // RichTextBox3
            // 
            this.RichTextBox3.AcceptsTab = true;
            this.RichTextBox3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.RichTextBox3.BorderStyle = BorderStyle.None;
            this.RichTextBox3.EnableAutoDragDrop = true;
            this.RichTextBox3.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.RichTextBox3.HideSelection = false;
            this.RichTextBox3.Location = new Point(77, 164);
            this.RichTextBox3.Name = "RichTextBox3";
            this.RichTextBox3.Size = new Size(496, 112);
            this.RichTextBox3.TabIndex = 249;
            this.RichTextBox3.Text = "";
            // 
            // cboScanType
            // 
            this.cboScanType.AlwaysInEditMode = true;
            this.cboScanType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cboScanType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboScanType.ButtonAppearance = Appearance1;
            this.cboScanType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboScanType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboScanType.Location = new Point(77, 282);
            this.cboScanType.Name = "cboScanType";
            this.cboScanType.Size = new Size(146, 21);
            this.cboScanType.TabIndex = 250;
            this.cboScanType.UseAppStyling = false;
            this.cboScanType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label23
            // 
            this.Label23.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.Label23.AutoSize = true;
            this.Label23.Location = new Point(9, 285);
            this.Label23.Name = "Label23";
            this.Label23.Size = new Size(59, 13);
            this.Label23.TabIndex = 251;
            this.Label23.Text = "Scan Type";
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("Tahoma", 8.25f);
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(527, 309);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(46, 23);
            this.btnSave.TabIndex = 252;
            this.btnSave.Text = "&Save";
            this.btnSave.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = (ContainerControl)this;
            this.UltraToolbarsManager1.ImageTransparentColor = Color.Magenta;
            this.UltraToolbarsManager1.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            StateButtonTool1,
            StateButtonTool2,
            StateButtonTool3,
            ButtonTool1});
            this.UltraToolbarsManager1.OptionSets.Add(OptionSet1);
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.FloatingSize = new Size(406, 28);
            Appearance22.Image = ((Image)resources.GetObject("Appearance22.Image"));
            ButtonTool5.InstanceProps.AppearancesLarge.Appearance = Appearance22;
            ButtonTool5.InstanceProps.IsFirstInGroup = true;
            ButtonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            FontListTool1.InstanceProps.Width = 177;
            ComboBoxTool1.InstanceProps.Width = 78;
            StateButtonTool4.InstanceProps.IsFirstInGroup = true;
            StateButtonTool7.InstanceProps.IsFirstInGroup = true;
            PopupColorPickerTool1.InstanceProps.IsFirstInGroup = true;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool2,
            ButtonTool3,
            ButtonTool4,
            ButtonTool5,
            FontListTool1,
            ComboBoxTool1,
            StateButtonTool4,
            StateButtonTool5,
            StateButtonTool6,
            StateButtonTool7,
            StateButtonTool8,
            StateButtonTool9,
            StateButtonTool10,
            PopupColorPickerTool1});
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Text = "Formatting";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            PopupMenuTool1.SharedPropsInternal.Caption = "&File";
            PopupMenuTool2.SharedPropsInternal.Caption = "&Edit";
            ButtonTool9.InstanceProps.IsFirstInGroup = true;
            ButtonTool17.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool6,
            ButtonTool9,
            ButtonTool12,
            ButtonTool16,
            ButtonTool17});
            PopupMenuTool3.SharedPropsInternal.Caption = "F&ormat";
            StateButtonTool11.InstanceProps.IsFirstInGroup = true;
            StateButtonTool14.InstanceProps.IsFirstInGroup = true;
            PopupColorPickerTool2.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FontListTool2,
            ComboBoxTool2,
            StateButtonTool11,
            StateButtonTool12,
            StateButtonTool13,
            StateButtonTool14,
            StateButtonTool15,
            StateButtonTool16,
            PopupColorPickerTool2});
            Appearance23.Image = ((Image)resources.GetObject("Appearance23.Image"));
            ButtonTool18.SharedPropsInternal.AppearancesSmall.Appearance = Appearance23;
            ButtonTool18.SharedPropsInternal.Caption = "Cu&t";
            ButtonTool18.SharedPropsInternal.MergeOrder = 20;
            ButtonTool18.SharedPropsInternal.Shortcut = Shortcut.CtrlX;
            Appearance24.Image = ((Image)resources.GetObject("Appearance24.Image"));
            ButtonTool20.SharedPropsInternal.AppearancesSmall.Appearance = Appearance24;
            ButtonTool20.SharedPropsInternal.Caption = "&Copy";
            ButtonTool20.SharedPropsInternal.MergeOrder = 20;
            ButtonTool20.SharedPropsInternal.Shortcut = Shortcut.CtrlC;
            Appearance25.Image = ((Image)resources.GetObject("Appearance25.Image"));
            ButtonTool21.SharedPropsInternal.AppearancesSmall.Appearance = Appearance25;
            ButtonTool21.SharedPropsInternal.Caption = "&Paste";
            ButtonTool21.SharedPropsInternal.MergeOrder = 20;
            ButtonTool21.SharedPropsInternal.Shortcut = Shortcut.CtrlV;
            FontListTool3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            Appearance26.TextHAlignAsString = "Left";
            FontListTool3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance26;
            FontListTool3.SharedPropsInternal.Caption = "Font";
            FontListTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance27.Image = ((Image)resources.GetObject("Appearance27.Image"));
            StateButtonTool17.SharedPropsInternal.AppearancesSmall.Appearance = Appearance27;
            StateButtonTool17.SharedPropsInternal.Caption = "&Bold";
            StateButtonTool17.SharedPropsInternal.Shortcut = Shortcut.CtrlB;
            Appearance28.Image = ((Image)resources.GetObject("Appearance28.Image"));
            StateButtonTool18.SharedPropsInternal.AppearancesSmall.Appearance = Appearance28;
            StateButtonTool18.SharedPropsInternal.Caption = "&Italic";
            StateButtonTool18.SharedPropsInternal.Shortcut = Shortcut.CtrlI;
            Appearance29.Image = ((Image)resources.GetObject("Appearance29.Image"));
            StateButtonTool19.SharedPropsInternal.AppearancesSmall.Appearance = Appearance29;
            StateButtonTool19.SharedPropsInternal.Caption = "&Underline";
            StateButtonTool19.SharedPropsInternal.Shortcut = Shortcut.CtrlU;
            StateButtonTool20.OptionSetKey = "Align";
            Appearance30.Image = ((Image)resources.GetObject("Appearance30.Image"));
            StateButtonTool20.SharedPropsInternal.AppearancesSmall.Appearance = Appearance30;
            StateButtonTool20.SharedPropsInternal.Caption = "Align &Left";
            StateButtonTool20.SharedPropsInternal.Shortcut = Shortcut.CtrlL;
            StateButtonTool21.OptionSetKey = "Align";
            Appearance31.Image = ((Image)resources.GetObject("Appearance31.Image"));
            StateButtonTool21.SharedPropsInternal.AppearancesSmall.Appearance = Appearance31;
            StateButtonTool21.SharedPropsInternal.Caption = "Align &Right";
            StateButtonTool21.SharedPropsInternal.Shortcut = Shortcut.CtrlR;
            StateButtonTool22.OptionSetKey = "Align";
            Appearance32.Image = ((Image)resources.GetObject("Appearance32.Image"));
            StateButtonTool22.SharedPropsInternal.AppearancesSmall.Appearance = Appearance32;
            StateButtonTool22.SharedPropsInternal.Caption = "Align &Center";
            StateButtonTool22.SharedPropsInternal.Shortcut = Shortcut.CtrlE;
            PopupColorPickerTool3.ReplaceableColor = Color.Blue;
            PopupColorPickerTool3.SelectedColor = Color.Black;
            Appearance33.Image = ((Image)resources.GetObject("Appearance33.Image"));
            PopupColorPickerTool3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance33;
            PopupColorPickerTool3.SharedPropsInternal.Caption = "Color";
            Appearance34.Image = ((Image)resources.GetObject("Appearance34.Image"));
            ButtonTool22.SharedPropsInternal.AppearancesSmall.Appearance = Appearance34;
            ButtonTool22.SharedPropsInternal.Caption = "&Find";
            ButtonTool22.SharedPropsInternal.MergeOrder = 30;
            Appearance35.Image = ((Image)resources.GetObject("Appearance35.Image"));
            ButtonTool27.SharedPropsInternal.AppearancesSmall.Appearance = Appearance35;
            ButtonTool27.SharedPropsInternal.Caption = "&Undo";
            ButtonTool27.SharedPropsInternal.Enabled = false;
            ButtonTool27.SharedPropsInternal.Shortcut = Shortcut.CtrlZ;
            ComboBoxTool3.SharedPropsInternal.Caption = "Size";
            ComboBoxTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ValueList1.PreferredDropDownSize = new Size(0, 0);
            ValueListItem1.DataValue = ("8");
            ValueListItem1.DisplayText = "8";
            ValueListItem2.DataValue = ("10");
            ValueListItem2.DisplayText = "10";
            ValueListItem3.DataValue = ("12");
            ValueListItem3.DisplayText = "12";
            ValueListItem4.DataValue = ("14");
            ValueListItem4.DisplayText = "14";
            ValueListItem5.DataValue = ("18");
            ValueListItem5.DisplayText = "18";
            ValueListItem6.DataValue = ("24");
            ValueListItem6.DisplayText = "24";
            ValueListItem7.DataValue = ("32");
            ValueListItem7.DisplayText = "32";
            ValueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2,
            ValueListItem3,
            ValueListItem4,
            ValueListItem5,
            ValueListItem6,
            ValueListItem7});
            ComboBoxTool3.ValueList = ValueList1;
            PopupMenuTool4.SharedPropsInternal.Caption = "SpellCheckingContextMenu";
            ButtonTool29.InstanceProps.IsFirstInGroup = true;
            ButtonTool31.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ListTool1,
            ButtonTool29,
            ButtonTool30,
            ButtonTool31,
            ButtonTool32,
            ButtonTool34});
            ButtonTool36.SharedPropsInternal.Caption = "Add to Dictionary";
            ButtonTool37.SharedPropsInternal.Caption = "Ignore All";
            ListTool3.DisplayCheckmark = false;
            ListTool3.SharedPropsInternal.Caption = "Suggestions";
            ButtonTool39.SharedPropsInternal.Caption = "Check Selection";
            Appearance36.Image = ((Image)resources.GetObject("Appearance36.Image"));
            ButtonTool43.SharedPropsInternal.AppearancesSmall.Appearance = Appearance36;
            ButtonTool43.SharedPropsInternal.Caption = "Check Document Spelling";
            ButtonTool45.SharedPropsInternal.Caption = "Show";
            Appearance37.Image = ((Image)resources.GetObject("Appearance37.Image"));
            StateButtonTool23.SharedPropsInternal.AppearancesSmall.Appearance = Appearance37;
            StateButtonTool24.SharedPropsInternal.Caption = "Enable MiniToolbar on ContextMenu";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            PopupMenuTool2,
            PopupMenuTool3,
            ButtonTool18,
            ButtonTool20,
            ButtonTool21,
            FontListTool3,
            StateButtonTool17,
            StateButtonTool18,
            StateButtonTool19,
            StateButtonTool20,
            StateButtonTool21,
            StateButtonTool22,
            PopupColorPickerTool3,
            ButtonTool22,
            ButtonTool27,
            ComboBoxTool3,
            PopupMenuTool4,
            ButtonTool36,
            ButtonTool37,
            ListTool3,
            ButtonTool39,
            ButtonTool43,
            ButtonTool45,
            StateButtonTool23,
            StateButtonTool24});
            // 
            // ConfiguredSteps_Fill_Panel
            // 
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.btnSave);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.cboScanType);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.Label23);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.RichTextBox3);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.RichTextBox2);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.RichTextBox1);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.UltraCheckEditor2);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.UltraCheckEditor1);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.CheckBox5);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.Label2);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.Label1);
            this.ConfiguredSteps_Fill_Panel.Controls.Add(this.Label3);
            this.ConfiguredSteps_Fill_Panel.Cursor = Cursors.Default;
            this.ConfiguredSteps_Fill_Panel.Dock = DockStyle.Fill;
            this.ConfiguredSteps_Fill_Panel.Location = new Point(0, 32);
            this.ConfiguredSteps_Fill_Panel.Name = "ConfiguredSteps_Fill_Panel";
            this.ConfiguredSteps_Fill_Panel.Size = new Size(582, 342);
            this.ConfiguredSteps_Fill_Panel.TabIndex = 0;
            // 
            // _ConfiguredSteps_Toolbars_Dock_Area_Left
            // 
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.Location = new Point(0, 32);
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.Name = "_ConfiguredSteps_Toolbars_Dock_Area_Left";
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.Size = new Size(0, 342);
            this._ConfiguredSteps_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ConfiguredSteps_Toolbars_Dock_Area_Right
            // 
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.Location = new Point(582, 32);
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.Name = "_ConfiguredSteps_Toolbars_Dock_Area_Right";
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.Size = new Size(0, 342);
            this._ConfiguredSteps_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ConfiguredSteps_Toolbars_Dock_Area_Top
            // 
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.Name = "_ConfiguredSteps_Toolbars_Dock_Area_Top";
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.Size = new Size(582, 32);
            this._ConfiguredSteps_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ConfiguredSteps_Toolbars_Dock_Area_Bottom
            // 
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.Location = new Point(0, 374);
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.Name = "_ConfiguredSteps_Toolbars_Dock_Area_Bottom";
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.Size = new Size(582, 0);
            this._ConfiguredSteps_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ConfiguredSteps
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.ConfiguredSteps_Fill_Panel);
            this.Controls.Add(this._ConfiguredSteps_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ConfiguredSteps_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ConfiguredSteps_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ConfiguredSteps_Toolbars_Dock_Area_Bottom);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.Name = "ConfiguredSteps";
            this.Size = new Size(582, 374);
            ((System.ComponentModel.ISupportInitialize)this.CheckBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraSpellChecker1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboScanType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            this.ConfiguredSteps_Fill_Panel.ResumeLayout(false);
            this.ConfiguredSteps_Fill_Panel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A CStepID of 0 makes this a new step, and saving then inserts a row under TemplateID; a
        /// positive ID loads and later updates that row. BCodeDocGen is the window whose step list
        /// is reloaded after a save.
        /// </summary>
        public ConfiguredSteps(int TemplateID, int CStepID, BarcodeDocumentGenerator BCodeDocGen)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            BarcodeTemplateID = TemplateID;
            CurrentStepID = CStepID;
            // One connection serves both the scan type query and the step query, and it is closed
            // at the end of the constructor.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select * from BarcodeScanTypes";

            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            // Each row adds its first column as the item's data value and BarcodeScanType as its
            // display text. A loaded step's BarcodeScanTypeID selects the item whose first-column
            // value matches it.
            while (dr.Read())
                cboScanType.Items.Add(dr[0], Conversions.ToString(dr["BarcodeScanType"]));
            // The reader must be closed before the same command and connection run a second
            // reader, because a connection allows one open reader at a time by default.
            dr.Close();
            BarcodeGenWindow = BCodeDocGen;
            // A step ID of 0 or below skips loading, so the boxes and checkboxes keep their
            // designer defaults.
            if (CurrentStepID > 0)
            {
                cmd.CommandText = "Select * from BarcodeDocumentSteps where BarcodeDocumentTemplateStepID = " + CurrentStepID.ToString();
                dr = cmd.ExecuteReader();
                // If no row matches, the controls stay empty while CurrentStepID stays positive,
                // so a later save takes the update branch.
                if (dr.Read())
                {
                    // The columns hold RTF written from the Rtf properties on save, so formatting
                    // round-trips. These assignments raise TextChanged, but CurrentStepID is
                    // already positive, so the print flags are not auto-checked.
                    RichTextBox1.Rtf = Conversions.ToString(dr["StepName"]);
                    RichTextBox2.Rtf = Conversions.ToString(dr["StepHeader"]);
                    RichTextBox3.Rtf = Conversions.ToString(dr["StepInstructions"]);
                    // The stored integers map back to CheckState: 0 is Unchecked, 1 is Checked and
                    // 2 is Indeterminate. This mirrors the int cast used on save.
                    this.CheckBox5.CheckState = (CheckState)Conversions.ToInteger(dr["PrintStepName"]);
                    this.UltraCheckEditor1.CheckState = (CheckState)Conversions.ToInteger(dr["PrintStepHeader"]);
                    this.UltraCheckEditor2.CheckState = (CheckState)Conversions.ToInteger(dr["PrintInstructions"]);
                    this.cboScanType.Value = dr["BarcodeScanTypeID"];
                    // The update statement never writes BarcodeScanTypeID, so the combo is locked
                    // for existing steps.
                    cboScanType.Enabled = false;

                }
                dr.Close();
            }
            conn.Close();
        }

        /// <summary>
        /// The toolbar handlers act only on the box recorded here. The Leave handlers reset it to
        /// null, so a tool used while no rich text box holds focus is ignored.
        /// </summary>
        private void UltraFormattedTextEditor1_Enter(object sender, EventArgs e)
        {
            CurrentTextBox = RichTextBox1;
        }

        private void UltraFormattedTextEditor1_Leave(object sender, EventArgs e)
        {
            CurrentTextBox = null;
        }

        private void UltraFormattedTextEditor2_Enter(object sender, EventArgs e)
        {
            CurrentTextBox = RichTextBox2;
        }

        private void UltraFormattedTextEditor2_Leave(object sender, EventArgs e)
        {
            CurrentTextBox = null;
        }

        private void UltraFormattedTextEditor3_Enter(object sender, EventArgs e)
        {
            CurrentTextBox = RichTextBox3;
        }

        private void UltraFormattedTextEditor3_Leave(object sender, EventArgs e)
        {
            CurrentTextBox = null;
        }

        /// <summary>
        /// Dispatches on the clicked tool's key. A null key becomes an empty string, which matches
        /// no case.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (CurrentTextBox == null)
                return;
            switch (e.Tool.Key ?? "")
            {
                case "Cut":
                    {
                        CurrentTextBox.Cut();
                        break;
                    }

                case "CopyRTF":
                    {
                        CurrentTextBox.Copy();
                        break;
                    }

                case "PasteRTF":
                    {
                        CurrentTextBox.Paste();
                        break;
                    }

                case "Bold":
                    {
                        // SelectionFont is null when the selection spans several fonts. In that
                        // case the toggle does nothing rather than build a font from null.
                        if (CurrentTextBox.SelectionFont == null)
                            break;
                        if (CurrentTextBox.SelectionFont.Bold)
                        {
                            // Clears only the bold bit and keeps the family and size. For example,
                            // Bold|Italic (1|2 = 3) becomes 3 & ~1 = 2, which is Italic alone.
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style & ~(CurrentTextBox.SelectionFont.Style & FontStyle.Bold));
                        }
                        else
                        {
                            // Adds the bold bit to the existing style. For example, Italic (2) |
                            // Bold (1) = 3.
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style | FontStyle.Bold);
                        }

                        break;
                    }

                case "Italic":
                    {
                        if (CurrentTextBox.SelectionFont == null)
                            break;
                        if (CurrentTextBox.SelectionFont.Italic)
                        {
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style & ~(CurrentTextBox.SelectionFont.Style & FontStyle.Italic));
                        }
                        else
                        {
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style | FontStyle.Italic);
                        }

                        break;
                    }

                case "Underline":
                    {
                        if (CurrentTextBox.SelectionFont == null)
                            break;
                        if (CurrentTextBox.SelectionFont.Underline)
                        {
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style & ~(CurrentTextBox.SelectionFont.Style & FontStyle.Underline));
                        }
                        else
                        {
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style | FontStyle.Underline);
                        }

                        break;
                    }

                case "buttonFontStrike":
                    {
                        if (CurrentTextBox.SelectionFont == null)
                            break;
                        if (CurrentTextBox.SelectionFont.Strikeout)
                        {
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style & ~(CurrentTextBox.SelectionFont.Style & FontStyle.Strikeout));
                        }
                        else
                        {
                            CurrentTextBox.SelectionFont = new Font(CurrentTextBox.SelectionFont, CurrentTextBox.SelectionFont.Style | FontStyle.Strikeout);
                        }

                        break;
                    }

                // The alignment cases set SelectionAlignment, which applies to the paragraphs
                // covered by the selection.
                case "Left":
                    {
                        CurrentTextBox.SelectionAlignment = HorizontalAlignment.Left;
                        break;
                    }

                case "Center":
                    {
                        CurrentTextBox.SelectionAlignment = HorizontalAlignment.Center;
                        break;
                    }

                case "Right":
                    {
                        CurrentTextBox.SelectionAlignment = HorizontalAlignment.Right;
                        break;
                    }

                case "buttonTextColor":
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the tools that carry a value: font family, font size and color. Each applies
        /// only to the selection of the current box.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (CurrentTextBox == null)
                return;
            switch (e.Tool.Key ?? "")
            {
                case "Font":
                    {
                        var fontTool = (Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool;
                        // A SelectedIndex above -1 means a list entry was picked. A typed,
                        // unmatched name leaves the text unchanged.
                        if (fontTool.SelectedIndex > -1)
                        {
                            // With a mixed-font selection, the chosen family is applied at the
                            // control's base font size.
                            if (CurrentTextBox.SelectionFont == null)
                                CurrentTextBox.SelectionFont = new Font(Conversions.ToString(fontTool.Value), CurrentTextBox.Font.Size);
                            else
                            {
                                // The size comes from the FontSize tool in the manager's root tool
                                // collection. The two-argument Font constructor gives a regular
                                // style, so choosing "Arial" with size "14" yields Arial 14
                                // regular.
                                var sizeTool = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["FontSize"];
                                // A chosen size item is one of the strings "8" through "32", so
                                // short.Parse succeeds. With no size chosen, 8 points is used.
                                if (sizeTool.SelectedIndex > -1)
                                    CurrentTextBox.SelectionFont = new Font(fontTool.Value.ToString(), short.Parse(sizeTool.Value.ToString()));
                                else
                                    CurrentTextBox.SelectionFont = new Font(fontTool.Value.ToString(), 8f);
                            }
                        }

                        break;
                    }

                case "FontSize":
                    {
                        var combo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool;
                        var fontTool = (Infragistics.Win.UltraWinToolbars.FontListTool)UltraToolbarsManager1.Tools["Font"];
                        if (combo.SelectedIndex > -1)
                        {
                            // With a mixed-font selection, the chosen size uses the control's base
                            // family and style. For example, "18" gives the base font at 18
                            // points.
                            if (CurrentTextBox.SelectionFont == null)
                                CurrentTextBox.SelectionFont = new Font(CurrentTextBox.Font.FontFamily, short.Parse(Conversions.ToString(combo.Value)), CurrentTextBox.Font.Style);
                            else if (fontTool.SelectedIndex > -1)
                                CurrentTextBox.SelectionFont = new Font(fontTool.Value.ToString(), short.Parse(combo.Value.ToString()));
                            else
                                CurrentTextBox.SelectionFont = new Font(CurrentTextBox.Font.FontFamily, short.Parse(combo.Value.ToString()), CurrentTextBox.Font.Style);
                        }

                        break;
                    }

                case "Color":
                    {
                        var picker = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)e.Tool;
                        // Applies the picker's selected color to the selected text, or to text
                        // typed next when nothing is selected.
                        CurrentTextBox.SelectionColor = picker.SelectedColor;

                        break;
                    }
            }
        }

        private void btnSaveEmployee_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", Conn);
            Conn.Open();

            // Saving requires a scan type. Without one, a message is shown and the hosting form
            // stays open.
            if (cboScanType.SelectedIndex > -1)
            {
                // The boxes are stored as RTF so that the constructor can restore the formatting
                // through the Rtf properties.
                cmd.Parameters.AddWithValue("@StepName", RichTextBox1.Rtf);
                cmd.Parameters.AddWithValue("@StepHeader", RichTextBox2.Rtf);
                cmd.Parameters.AddWithValue("@StepInstructions", RichTextBox3.Rtf);
                // CheckState is stored as its integer value (0, 1 or 2), the reverse of the cast
                // in the constructor.
                cmd.Parameters.AddWithValue("@PrintStepName", (int)CheckBox5.CheckState);
                cmd.Parameters.AddWithValue("@PrintStepHeader", (int)UltraCheckEditor1.CheckState);
                cmd.Parameters.AddWithValue("@PrintInstructions", (int)UltraCheckEditor2.CheckState);
                // A step ID of 0 marks a new step, so the row is inserted. Any other value updates
                // the row with that ID.
                if (CurrentStepID == 0)
                {
                    cmd.Parameters.AddWithValue("@TemplateID", BarcodeTemplateID);
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    // A null DataValue is replaced with DBNull.Value so that the parameter sends
                    // SQL NULL; a plain null would leave the parameter without a value.
                    cmd.Parameters.AddWithValue("@ScanTypeID", cboScanType.SelectedItem.DataValue ?? DBNull.Value);
                    // The batch inserts the row and then selects the new identity. ExecuteScalar
                    // returns the first column of the first row, which comes from the SELECT
                    // because the INSERT produces no rows.
                    cmd.CommandText = "Insert BarcodeDocumentSteps(BarcodeDocumentTemplateID,StepName,StepHeader,StepInstructions,UserID,PrintStepName,PrintStepHeader,PrintInstructions, BarcodeScanTypeID) " + "VALUES(@TemplateID,@StepName,@StepHeader,@StepInstructions,@UserID,@PrintStepName,@PrintStepHeader,@PrintInstructions,@ScanTypeID) Select @@IDENTITY";
                    // The new key is kept in CurrentStepID so that it can scope the Priority
                    // update.
                    CurrentStepID = Conversions.ToInteger(cmd.ExecuteScalar());
                    // Priority becomes the template's step count including the new row, which puts
                    // the new step last. For example, a template with three steps gives the fourth
                    // step Priority 4.
                    cmd.CommandText = "Update BarcodeDocumentSteps set Priority = (Select Count(BarcodeDocumentTemplateStepID) from BarcodeDocumentSteps where BarcodeDocumentTemplateID = " + BarcodeTemplateID.ToString() + ") where BarcodeDocumentTemplateStepID = " + CurrentStepID.ToString();
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Only the text and print flags are updated. The template, user and scan type
                    // stay as inserted, so those parameters are not added on this branch.
                    cmd.CommandText = "Update BarcodeDocumentSteps set StepName = @StepName, StepHeader = @StepHeader, StepInstructions = @StepInstructions, PrintStepName = @PrintStepName, PrintStepHeader = @PrintStepHeader, PrintInstructions = @PrintInstructions where BarcodeDocumentTemplateStepID = " + CurrentStepID.ToString();
                    cmd.ExecuteNonQuery();
                }
                Conn.Close();
                // LoadSteps refreshes the window passed to the constructor. ParentForm must be
                // non-null, so the control has to be hosted on a form.
                BarcodeGenWindow.LoadSteps();
                this.ParentForm.Close();
            }
            else
            {
                // The connection is closed on the validation-failure path as well.
                Conn.Close();
                Interaction.MsgBox("Please Choose a Scan Type to Save This Item");
            }
        }

        /// <summary>
        /// The print flag is auto-checked only for a new step, and only once the box holds text. It
        /// is never unchecked automatically, and existing steps keep their loaded flags.
        /// </summary>
        private void RichTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (CurrentStepID == 0)
                if (!string.IsNullOrEmpty(RichTextBox1.Text))
                    this.CheckBox5.Checked = true ;
        }

        private void RichTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (CurrentStepID == 0)
                if (!string.IsNullOrEmpty(RichTextBox2.Text))
                    this.UltraCheckEditor1.Checked = true ;
        }

        private void RichTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (CurrentStepID == 0)
                if (!string.IsNullOrEmpty(RichTextBox3.Text))
                    this.UltraCheckEditor2.Checked = true ;
        }

        internal Infragistics.Win.Misc.UltraLabel Label3;
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox5;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor2;
        internal Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker UltraSpellChecker1;
        internal RichTextBox RichTextBox3;
        internal RichTextBox RichTextBox2;
        internal RichTextBox RichTextBox1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboScanType;
        internal Infragistics.Win.Misc.UltraLabel Label23;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Panel ConfiguredSteps_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfiguredSteps_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfiguredSteps_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfiguredSteps_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfiguredSteps_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// The generator window whose step list is reloaded after a successful save.
        /// </summary>
        private BarcodeDocumentGenerator BarcodeGenWindow;
        /// <summary>
        /// The rich text box that had focus most recently, or null after it loses focus.
        /// </summary>
        private RichTextBox CurrentTextBox;
        /// <summary>
        /// The template that new steps are inserted under. It also scopes the step count used for
        /// Priority.
        /// </summary>
        private int BarcodeTemplateID;
        /// <summary>
        /// 0 for a new step. After an insert it holds the new identity value.
        /// </summary>
        private int CurrentStepID;
    }
}
