using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik;

[DesignerGenerated]
public partial class ctlEditableFields : UserControl
{
    private IContainer components;

    internal Panel pnlEditableFields;

    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTables;

    internal Infragistics.Win.Misc.UltraLabel UltraLabel3;

    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEditableFields;

    internal Infragistics.Win.Misc.UltraLabel UltraLabel1;

    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRight;

    internal Infragistics.Win.Misc.UltraLabel UltraLabel4;

    internal Infragistics.Win.Misc.UltraLabel UltraLabel2;

    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdentityColumn;

    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDropDownList;

    internal Infragistics.Win.Misc.UltraLabel UltraLabel5;

    internal Infragistics.Win.Misc.UltraButton btnDelete;

    internal Infragistics.Win.Misc.UltraButton btnNew;

    internal Infragistics.Win.Misc.UltraButton btnSave;

    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBands;

    internal Infragistics.Win.Misc.UltraLabel UltraLabel6;

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            grdTemplate.CheckForCustomEditableFields();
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
        pnlEditableFields = new Panel();
        cboTables = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        cboTables.SelectionChanged += new EventHandler(cboTables_SelectionChanged);
        UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        cboEditableFields = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        cboApplicationRight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        var valueListItem = new Infragistics.Win.ValueListItem();
        var valueListItem2 = new Infragistics.Win.ValueListItem();
        var valueListItem3 = new Infragistics.Win.ValueListItem();
        var valueListItem4 = new Infragistics.Win.ValueListItem();
        var valueListItem5 = new Infragistics.Win.ValueListItem();
        var valueListItem6 = new Infragistics.Win.ValueListItem();
        var valueListItem7 = new Infragistics.Win.ValueListItem();
        var valueListItem8 = new Infragistics.Win.ValueListItem();
        UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        txtIdentityColumn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        cboDropDownList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        btnDelete = new Infragistics.Win.Misc.UltraButton();
        btnDelete.Click += new EventHandler(btnDelete_Click);
        btnNew = new Infragistics.Win.Misc.UltraButton();
        btnNew.Click += new EventHandler(btnNew_Click);
        btnSave = new Infragistics.Win.Misc.UltraButton();
        btnSave.Click += new EventHandler(btnSave_Click);
        cboBands = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        cboBands.SelectionChanged += new EventHandler(cboBands_SelectionChanged);
        UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        ((ISupportInitialize)cboTables).BeginInit();
        ((ISupportInitialize)cboEditableFields).BeginInit();
        ((ISupportInitialize)cboApplicationRight).BeginInit();
        ((ISupportInitialize)txtIdentityColumn).BeginInit();
        ((ISupportInitialize)cboDropDownList).BeginInit();
        ((ISupportInitialize)cboBands).BeginInit();
        SuspendLayout();
        pnlEditableFields.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
        pnlEditableFields.Location = new System.Drawing.Point(1, 1);
        pnlEditableFields.Name = "pnlEditableFields";
        pnlEditableFields.Size = new System.Drawing.Size(617, 279);
        pnlEditableFields.TabIndex = 0;
        cboTables.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        cboTables.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
        cboTables.AutoSize = false;
        cboTables.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        cboTables.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        cboTables.Location = new System.Drawing.Point(134, 342);
        cboTables.Name = "cboTables";
        cboTables.Size = new System.Drawing.Size(270, 21);
        cboTables.SortStyle = Infragistics.Win.ValueListSortStyle.Descending;
        cboTables.TabIndex = 2;
        UltraLabel3.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        UltraLabel3.Location = new System.Drawing.Point(9, 346);
        UltraLabel3.Name = "UltraLabel3";
        UltraLabel3.Size = new System.Drawing.Size(93, 15);
        UltraLabel3.TabIndex = 359;
        UltraLabel3.Text = "Database Table *";
        cboEditableFields.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        cboEditableFields.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
        cboEditableFields.AutoSize = false;
        cboEditableFields.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        cboEditableFields.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        cboEditableFields.Location = new System.Drawing.Point(134, 315);
        cboEditableFields.Name = "cboEditableFields";
        cboEditableFields.Size = new System.Drawing.Size(270, 21);
        cboEditableFields.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
        cboEditableFields.TabIndex = 1;
        UltraLabel1.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        UltraLabel1.Location = new System.Drawing.Point(9, 319);
        UltraLabel1.Name = "UltraLabel1";
        UltraLabel1.Size = new System.Drawing.Size(93, 15);
        UltraLabel1.TabIndex = 361;
        UltraLabel1.Text = "Editable Field *";
        cboApplicationRight.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        cboApplicationRight.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
        cboApplicationRight.AutoSize = false;
        cboApplicationRight.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        cboApplicationRight.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        valueListItem.DataValue = "0";
        valueListItem.DisplayText = "Companies";
        valueListItem2.DataValue = "1";
        valueListItem2.DisplayText = "Contacts";
        valueListItem3.DataValue = "2";
        valueListItem3.DisplayText = "Projects";
        valueListItem4.DataValue = "3";
        valueListItem4.DisplayText = "Service Agreements";
        valueListItem5.DataValue = "4";
        valueListItem5.DisplayText = "Serviceable Items";
        valueListItem6.DataValue = "5";
        valueListItem6.DisplayText = "Service Tickets";
        valueListItem7.DataValue = "6";
        valueListItem7.DisplayText = "Help Desk Incidents";
        valueListItem8.DataValue = "7";
        valueListItem8.DisplayText = "Assets";
        cboApplicationRight.Items.AddRange(new Infragistics.Win.ValueListItem[8] { valueListItem, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6, valueListItem7, valueListItem8 });
        cboApplicationRight.Location = new System.Drawing.Point(134, 397);
        cboApplicationRight.Name = "cboApplicationRight";
        cboApplicationRight.Size = new System.Drawing.Size(435, 21);
        cboApplicationRight.TabIndex = 4;
        UltraLabel4.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        UltraLabel4.Location = new System.Drawing.Point(9, 401);
        UltraLabel4.Name = "UltraLabel4";
        UltraLabel4.Size = new System.Drawing.Size(99, 15);
        UltraLabel4.TabIndex = 363;
        UltraLabel4.Text = "Application Right";
        UltraLabel2.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        UltraLabel2.Location = new System.Drawing.Point(9, 373);
        UltraLabel2.Name = "UltraLabel2";
        UltraLabel2.Size = new System.Drawing.Size(100, 17);
        UltraLabel2.TabIndex = 365;
        UltraLabel2.Text = "Identity Column *";
        txtIdentityColumn.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        txtIdentityColumn.Location = new System.Drawing.Point(134, 369);
        txtIdentityColumn.Name = "txtIdentityColumn";
        txtIdentityColumn.Size = new System.Drawing.Size(270, 21);
        txtIdentityColumn.TabIndex = 3;
        cboDropDownList.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        cboDropDownList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
        cboDropDownList.AutoSize = false;
        cboDropDownList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        cboDropDownList.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        cboDropDownList.Location = new System.Drawing.Point(134, 424);
        cboDropDownList.Name = "cboDropDownList";
        cboDropDownList.Size = new System.Drawing.Size(270, 21);
        cboDropDownList.TabIndex = 5;
        UltraLabel5.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        UltraLabel5.Location = new System.Drawing.Point(9, 428);
        UltraLabel5.Name = "UltraLabel5";
        UltraLabel5.Size = new System.Drawing.Size(93, 15);
        UltraLabel5.TabIndex = 367;
        UltraLabel5.Text = "Drop Down List";
        btnDelete.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        btnDelete.Enabled = false;
        btnDelete.Location = new System.Drawing.Point(414, 423);
        btnDelete.Name = "btnDelete";
        btnDelete.Size = new System.Drawing.Size(53, 23);
        btnDelete.TabIndex = 8;
        btnDelete.Text = "Delete";
        btnNew.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        btnNew.Location = new System.Drawing.Point(470, 423);
        btnNew.Name = "btnNew";
        btnNew.Size = new System.Drawing.Size(45, 23);
        btnNew.TabIndex = 7;
        btnNew.Text = "New";
        btnSave.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        btnSave.Location = new System.Drawing.Point(518, 423);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(49, 23);
        btnSave.TabIndex = 6;
        btnSave.Text = "Save";
        cboBands.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        cboBands.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
        cboBands.AutoSize = false;
        cboBands.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        cboBands.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        cboBands.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        cboBands.Location = new System.Drawing.Point(134, 288);
        cboBands.Name = "cboBands";
        cboBands.Size = new System.Drawing.Size(270, 21);
        cboBands.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
        cboBands.TabIndex = 0;
        UltraLabel6.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        UltraLabel6.Location = new System.Drawing.Point(9, 292);
        UltraLabel6.Name = "UltraLabel6";
        UltraLabel6.Size = new System.Drawing.Size(93, 15);
        UltraLabel6.TabIndex = 372;
        UltraLabel6.Text = "Grid Band *";
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(cboBands);
        Controls.Add(UltraLabel6);
        Controls.Add(btnDelete);
        Controls.Add(btnNew);
        Controls.Add(btnSave);
        Controls.Add(cboDropDownList);
        Controls.Add(UltraLabel5);
        Controls.Add(UltraLabel2);
        Controls.Add(txtIdentityColumn);
        Controls.Add(cboApplicationRight);
        Controls.Add(UltraLabel4);
        Controls.Add(cboEditableFields);
        Controls.Add(UltraLabel1);
        Controls.Add(cboTables);
        Controls.Add(UltraLabel3);
        Controls.Add(pnlEditableFields);
        Name = "ctlEditableFields";
        Size = new System.Drawing.Size(619, 449);
        ((ISupportInitialize)cboTables).EndInit();
        ((ISupportInitialize)cboEditableFields).EndInit();
        ((ISupportInitialize)cboApplicationRight).EndInit();
        ((ISupportInitialize)txtIdentityColumn).EndInit();
        ((ISupportInitialize)cboDropDownList).EndInit();
        ((ISupportInitialize)cboBands).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
