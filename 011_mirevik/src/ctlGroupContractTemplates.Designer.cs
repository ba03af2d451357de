using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik;

[DesignerGenerated]
public partial class ctlGroupContractTemplates : UserControl
{
    private System.ComponentModel.IContainer components;
    // Methods
    [DebuggerNonUserCode]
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

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        var stateEditorButton = new Infragistics.Win.UltraWinEditors.StateEditorButton();
        var appearance2 = new Infragistics.Win.Appearance();
        var appearance3 = new Infragistics.Win.Appearance();
        var appearance4 = new Infragistics.Win.Appearance();
        var appearance5 = new Infragistics.Win.Appearance();
        var editorButton = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
        var editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
        var editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
        var editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
        Panel3 = new System.Windows.Forms.Panel();
        UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UltraButton3 = new Infragistics.Win.Misc.UltraButton();
        UltraButton3.Click += UltraButton3_Click;
        txtTemplateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        chkAllDivisions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        btnAddTemplate = new Infragistics.Win.Misc.UltraButton();
        btnAddTemplate.Click += btnAddTemplate_Click;
        cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        cboDivision.SelectionChanged += cboDivision_SelectionChanged;
        UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        pnlTemplateGrid = new System.Windows.Forms.Panel();
        cboAPartCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        Panel1 = new System.Windows.Forms.Panel();
        PNLContracts = new System.Windows.Forms.Panel();
        Panel2 = new System.Windows.Forms.Panel();
        UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        cboContracts = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        cboContracts.EditorButtonClick += cboContracts_EditorButtonClick;
        cboContracts.SelectionChanged += cboContracts_SelectionChanged;
        UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
        Panel3.SuspendLayout();
        cboCompanyType.BeginInit();
        txtTemplateName.BeginInit();
        chkAllDivisions.BeginInit();
        cboDivision.BeginInit();
        pnlTemplateGrid.SuspendLayout();
        cboAPartCategory.BeginInit();
        Panel1.SuspendLayout();
        Panel2.SuspendLayout();
        cboContracts.BeginInit();
        SuspendLayout();
            Panel3.Controls.Add(UltraLabel2);
            Panel3.Controls.Add(cboCompanyType);
            Panel3.Controls.Add(UltraButton3);
            Panel3.Controls.Add(txtTemplateName);
            Panel3.Controls.Add(chkAllDivisions);
            Panel3.Controls.Add(UltraLabel3);
            Panel3.Controls.Add(UltraLabel1);
            Panel3.Controls.Add(btnAddTemplate);
            Panel3.Controls.Add(cboDivision);
            Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(625, 59);
            Panel3.TabIndex = 1107;
        appearance.FontData.Name = "Tahoma";
        appearance.FontData.SizeInPoints = 8.0f;
            UltraLabel2.Appearance = appearance;
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new Point(8, 34);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(76, 15);
            UltraLabel2.TabIndex = 1107;
            UltraLabel2.Text = "Company Type";
            UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            cboCompanyType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCompanyType.AutoSize = false;
            stateEditorButton.Text = "All";
            stateEditorButton.Width = 38;
            cboCompanyType.ButtonsRight.Add(stateEditorButton);
            cboCompanyType.Location = new Point(93, 30);
            cboCompanyType.Name = "cboCompanyType";
            cboCompanyType.Size = new Size(217, 21);
            cboCompanyType.TabIndex = 1106;
            cboCompanyType.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            UltraButton3.Appearance = appearance2;
            UltraButton3.Font = new Font("Tahoma", 8.25f);
            UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton3.Location = new Point(534, 31);
            UltraButton3.Name = "UltraButton3";
            UltraButton3.Padding = new Size(2, 0);
            UltraButton3.ShowFocusRect = false;
            UltraButton3.Size = new Size(38, 20);
            UltraButton3.TabIndex = 1105;
            UltraButton3.TabStop = false;
            UltraButton3.Text = "New";
            txtTemplateName.AutoSize = false;
            txtTemplateName.Location = new Point(93, 7);
            txtTemplateName.Name = "txtTemplateName";
            txtTemplateName.Size = new Size(217, 19);
            txtTemplateName.TabIndex = 1093;
            chkAllDivisions.Location = new Point(376, 31);
            chkAllDivisions.Name = "chkAllDivisions";
            chkAllDivisions.Size = new Size(153, 21);
            chkAllDivisions.TabIndex = 1104;
            chkAllDivisions.Text = "Available To All Divisions";
            chkAllDivisions.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        appearance3.FontData.Name = "Tahoma";
        appearance3.FontData.SizeInPoints = 8.0f;
            UltraLabel3.Appearance = appearance3;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new Point(316, 10);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(42, 15);
            UltraLabel3.TabIndex = 1102;
            UltraLabel3.Text = "Division";
            UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(8, 10);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(32, 15);
            UltraLabel1.TabIndex = 1094;
            UltraLabel1.Text = "Name";
        appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            btnAddTemplate.Appearance = appearance4;
            btnAddTemplate.Font = new Font("Tahoma", 8.25f);
            btnAddTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnAddTemplate.Location = new Point(575, 31);
            btnAddTemplate.Name = "btnAddTemplate";
            btnAddTemplate.Padding = new Size(2, 0);
            btnAddTemplate.ShowFocusRect = false;
            btnAddTemplate.Size = new Size(38, 20);
            btnAddTemplate.TabIndex = 1103;
            btnAddTemplate.TabStop = false;
            btnAddTemplate.Text = "Save";
            cboDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDivision.AutoSize = false;
            cboDivision.Location = new Point(374, 6);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new Size(241, 21);
            cboDivision.TabIndex = 1101;
            cboDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraSplitter1.BackColor = SystemColors.Control;
            UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraSplitter1.Location = new Point(0, 59);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 104;
            UltraSplitter1.Size = new Size(625, 6);
            UltraSplitter1.TabIndex = 1108;
            pnlTemplateGrid.Controls.Add(cboAPartCategory);
            pnlTemplateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTemplateGrid.Location = new Point(0, 65);
            pnlTemplateGrid.Name = "pnlTemplateGrid";
            pnlTemplateGrid.Size = new Size(625, 214);
            pnlTemplateGrid.TabIndex = 1109;
            cboAPartCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboAPartCategory.Location = new Point(-500, -800);
            cboAPartCategory.Name = "cboAPartCategory";
            cboAPartCategory.Size = new Size(222, 22);
            cboAPartCategory.TabIndex = 1154;
            cboAPartCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            Panel1.Controls.Add(PNLContracts);
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new Point(0, 285);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(625, 254);
            Panel1.TabIndex = 1110;
            PNLContracts.Dock = System.Windows.Forms.DockStyle.Fill;
            PNLContracts.Location = new Point(0, 0);
            PNLContracts.Name = "PNLContracts";
            PNLContracts.Size = new Size(625, 218);
            PNLContracts.TabIndex = 1;
            Panel2.Controls.Add(UltraLabel4);
            Panel2.Controls.Add(cboContracts);
            Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel2.Location = new Point(0, 218);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(625, 36);
            Panel2.TabIndex = 0;
        appearance5.FontData.Name = "Tahoma";
        appearance5.FontData.SizeInPoints = 8.0f;
            UltraLabel4.Appearance = appearance5;
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new Point(11, 12);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(96, 15);
            UltraLabel4.TabIndex = 1109;
            UltraLabel4.Text = "Available Contracts";
            UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            cboContracts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboContracts.AutoSize = false;
            cboContracts.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            editorButton.Enabled = false;
            editorButton.Key = "Add";
            editorButton.Text = "Add To Template";
            editorButton2.Enabled = false;
            editorButton2.Key = "Delete";
            editorButton2.Text = "Delete";
            editorButton3.Enabled = false;
            editorButton3.Key = "Edit";
            editorButton3.Text = "Edit";
            editorButton4.Key = "New";
            editorButton4.Text = "New";
            cboContracts.ButtonsRight.Add(editorButton);
            cboContracts.ButtonsRight.Add(editorButton2);
            cboContracts.ButtonsRight.Add(editorButton3);
            cboContracts.ButtonsRight.Add(editorButton4);
            cboContracts.Location = new Point(117, 8);
            cboContracts.Name = "cboContracts";
            cboContracts.Size = new Size(500, 21);
            cboContracts.TabIndex = 1108;
            cboContracts.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraSplitter2.BackColor = SystemColors.Control;
            UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter2.Location = new Point(0, 279);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 176;
            UltraSplitter2.Size = new Size(625, 6);
            UltraSplitter2.TabIndex = 1111;
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(pnlTemplateGrid);
        Controls.Add(UltraSplitter2);
        Controls.Add(Panel1);
        Controls.Add(UltraSplitter1);
        Controls.Add(Panel3);
        Name = "ctlGroupContractTemplates";
        Size = new Size(625, 539);
        Panel3.ResumeLayout(false);
        Panel3.PerformLayout();
        cboCompanyType.EndInit();
        txtTemplateName.EndInit();
        chkAllDivisions.EndInit();
        cboDivision.EndInit();
        pnlTemplateGrid.ResumeLayout(false);
        pnlTemplateGrid.PerformLayout();
        cboAPartCategory.EndInit();
        Panel1.ResumeLayout(false);
        Panel2.ResumeLayout(false);
        Panel2.PerformLayout();
        cboContracts.EndInit();
        ResumeLayout(false);
    }

    internal System.Windows.Forms.Panel Panel3;

    internal UltraTextEditor txtTemplateName;

    internal UltraCheckEditor chkAllDivisions;

    internal UltraLabel UltraLabel3;

    internal UltraLabel UltraLabel1;

    internal UltraButton btnAddTemplate;

    internal UltraComboEditor cboDivision;

    internal UltraSplitter UltraSplitter1;

    internal System.Windows.Forms.Panel pnlTemplateGrid;

    internal UltraComboEditor cboAPartCategory;

    internal System.Windows.Forms.Panel Panel1;

    internal System.Windows.Forms.Panel Panel2;

    internal UltraSplitter UltraSplitter2;

    internal UltraButton UltraButton3;

    internal System.Windows.Forms.Panel PNLContracts;

    internal UltraLabel UltraLabel2;

    internal UltraComboEditor cboCompanyType;

    internal UltraLabel UltraLabel4;

    internal UltraComboEditor cboContracts;

    internal virtual UltraGrid GroupTemplatesGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _GroupTemplatesGrid;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_GroupTemplatesGrid != null)
            {
                _GroupTemplatesGrid.AfterSelectChange -= GroupTemplatesGrid_AfterSelectChange;
                _GroupTemplatesGrid.KeyDown -= GroupTemplatesGrid_KeyDown;
            }

            _GroupTemplatesGrid = value;
            if (_GroupTemplatesGrid != null)
            {
                _GroupTemplatesGrid.AfterSelectChange += GroupTemplatesGrid_AfterSelectChange;
                _GroupTemplatesGrid.KeyDown += GroupTemplatesGrid_KeyDown;
            }
        }
    }

    private GridTemplate GroupTemplatesCTL;

    private UltraGrid _GroupTemplatesGrid;

    internal virtual UltraGrid GroupContractsGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _GroupContractsGrid;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_GroupContractsGrid != null)
            {
                _GroupContractsGrid.DoubleClickRow -= GroupContractsGrid_DoubleClickRow;
                _GroupContractsGrid.KeyDown -= GroupContractsGrid_KeyDown;
            }

            _GroupContractsGrid = value;
            if (_GroupContractsGrid != null)
            {
                _GroupContractsGrid.DoubleClickRow += GroupContractsGrid_DoubleClickRow;
                _GroupContractsGrid.KeyDown += GroupContractsGrid_KeyDown;
            }
        }
    }

    private GridTemplate GroupContractsCTL;

    private UltraGrid _GroupContractsGrid;

    private int CurrentTemplateID
    {
        get => _CurrentTemplateID;
        set
        {
            _CurrentTemplateID = value;
            ReloadContracts();
            LoadAvailableContracts();
        }
    }

    private int _CurrentTemplateID;
}
