using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class qqNotesPanel : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;
        internal UltraTabControl UltraTabControl3;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage3;
        internal UltraTabPageControl UltraTabPageControl6;
        internal Panel Panel9;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal Panel Panel6;
        internal ListView ListView2;
        internal System.Windows.Forms.ColumnHeader ColumnHeader16;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoteCustomerViewable;
        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.Misc.UltraButton btnNoteClear;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtNoteType;
        internal Infragistics.Win.Misc.UltraButton btnNoteSave;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
        internal Infragistics.Win.Misc.UltraLabel Label3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtNoteProductType;
        internal UltraTabPageControl UltraTabPageControl7;
        private GridTemplate QQPhoneMessagesCTL;
        private UltraGrid _QQPhoneMessagesGrid;
        internal virtual UltraGrid QQPhoneMessagesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QQPhoneMessagesGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QQPhoneMessagesGrid = value;
            }
        }

        private GridTemplate QQNotesCTL;
        private UltraGrid _QQNotesGrid;
        internal virtual UltraGrid QQNotesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QQNotesGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_QQNotesGrid is object)
                {
                    _QQNotesGrid.AfterSelectChange -= QQNotesGrid_AfterSelectChange;
                }

                _QQNotesGrid = value;
                if (_QQNotesGrid is object)
                {
                    _QQNotesGrid.AfterSelectChange += QQNotesGrid_AfterSelectChange;
                }
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _Tab = new UltraTab();
            var _Tab1 = new UltraTab();
            UltraTabPageControl6 = new UltraTabPageControl();
            Panel9 = new Panel();
            UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            Panel6 = new Panel();
            ListView2 = new ListView();
            ColumnHeader16 = new System.Windows.Forms.ColumnHeader();
            chkNoteCustomerViewable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            Label2 = new Infragistics.Win.Misc.UltraLabel();
            btnNoteClear = new Infragistics.Win.Misc.UltraButton();
            btnNoteClear.Click += new EventHandler(btnNoteClear_Click);
            txtNoteType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            btnNoteSave = new Infragistics.Win.Misc.UltraButton();
            btnNoteSave.Click += new EventHandler(btnNoteSave_Click);
            txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Label3 = new Infragistics.Win.Misc.UltraLabel();
            txtNoteProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraTabPageControl7 = new UltraTabPageControl();
            UltraTabControl3 = new UltraTabControl();
            UltraTabSharedControlsPage3 = new UltraTabSharedControlsPage();
            UltraTabPageControl6.SuspendLayout();
            Panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkNoteCustomerViewable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNoteType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNoteProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl3).BeginInit();
            UltraTabControl3.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabPageControl6
            // 
            UltraTabPageControl6.Controls.Add(Panel9);
            UltraTabPageControl6.Controls.Add(UltraSplitter2);
            UltraTabPageControl6.Controls.Add(Panel6);
            UltraTabPageControl6.Location = new Point(1, 1);
            UltraTabPageControl6.Name = "UltraTabPageControl6";
            UltraTabPageControl6.Size = new Size(821, 413);
            // 
            // Panel9
            // 
            Panel9.Dock = DockStyle.Fill;
            Panel9.Location = new Point(0, 0);
            Panel9.Name = "Panel9";
            Panel9.Size = new Size(821, 178);
            Panel9.TabIndex = 2;
            // 
            // UltraSplitter2
            // 
            UltraSplitter2.BackColor = Color.FromArgb(251, 252, 248);
            UltraSplitter2.Dock = DockStyle.Bottom;
            UltraSplitter2.Location = new Point(0, 178);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 134;
            UltraSplitter2.Size = new Size(821, 6);
            UltraSplitter2.TabIndex = 4;
            // 
            // Panel6
            // 
            Panel6.Controls.Add(ListView2);
            Panel6.Controls.Add(chkNoteCustomerViewable);
            Panel6.Controls.Add(Label2);
            Panel6.Controls.Add(btnNoteClear);
            Panel6.Controls.Add(txtNoteType);
            Panel6.Controls.Add(btnNoteSave);
            Panel6.Controls.Add(txtNote);
            Panel6.Controls.Add(Label3);
            Panel6.Controls.Add(txtNoteProductType);
            Panel6.Dock = DockStyle.Bottom;
            Panel6.Location = new Point(0, 184);
            Panel6.Name = "Panel6";
            Panel6.Size = new Size(821, 229);
            Panel6.TabIndex = 3;
            // 
            // ListView2
            // 
            ListView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ListView2.BorderStyle = BorderStyle.None;
            ListView2.CheckBoxes = true;
            ListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ColumnHeader16 });
            ListView2.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            ListView2.Location = new Point(324, 5);
            ListView2.Name = "ListView2";
            ListView2.Size = new Size(621, 191);
            ListView2.TabIndex = 57;
            ListView2.UseCompatibleStateImageBehavior = false;
            ListView2.View = View.Details;
            // 
            // ColumnHeader16
            // 
            ColumnHeader16.Text = "Check User(s) to Alert";
            ColumnHeader16.Width = 205;
            // 
            // chkNoteCustomerViewable
            // 
            chkNoteCustomerViewable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkNoteCustomerViewable.BackColor = Color.Transparent;
            chkNoteCustomerViewable.BackColorInternal = Color.Transparent;
            chkNoteCustomerViewable.Font = new Font("Trebuchet MS", 8.25f);
            chkNoteCustomerViewable.ForeColor = SystemColors.ControlText;
            chkNoteCustomerViewable.ImeMode = ImeMode.NoControl;
            chkNoteCustomerViewable.Location = new Point(323, 202);
            chkNoteCustomerViewable.Name = "chkNoteCustomerViewable";
            chkNoteCustomerViewable.Size = new Size(121, 20);
            chkNoteCustomerViewable.TabIndex = 47;
            chkNoteCustomerViewable.Text = "Customer Viewable";
            // 
            // Label2
            // 
            Label2.ImeMode = ImeMode.NoControl;
            Label2.Location = new Point(8, 30);
            Label2.Name = "Label2";
            Label2.Size = new Size(60, 18);
            Label2.TabIndex = 58;
            Label2.Text = "Prod Type";
            // 
            // btnNoteClear
            // 
            btnNoteClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNoteClear.ImeMode = ImeMode.NoControl;
            btnNoteClear.Location = new Point(719, 202);
            btnNoteClear.Name = "btnNoteClear";
            btnNoteClear.Size = new Size(48, 22);
            btnNoteClear.TabIndex = 49;
            btnNoteClear.Text = "New";
            // 
            // txtNoteType
            // 
            txtNoteType.AutoSize = false;
            txtNoteType.Location = new Point(70, 5);
            txtNoteType.Name = "txtNoteType";
            txtNoteType.Size = new Size(247, 20);
            txtNoteType.TabIndex = 43;
            // 
            // btnNoteSave
            // 
            btnNoteSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNoteSave.ImeMode = ImeMode.NoControl;
            btnNoteSave.Location = new Point(769, 202);
            btnNoteSave.Name = "btnNoteSave";
            btnNoteSave.Size = new Size(48, 22);
            btnNoteSave.TabIndex = 49;
            btnNoteSave.Text = "Save";
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            txtNote.Location = new Point(6, 55);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(311, 168);
            txtNote.TabIndex = 48;
            // 
            // Label3
            // 
            Label3.BackColorInternal = Color.Transparent;
            Label3.ImeMode = ImeMode.NoControl;
            Label3.Location = new Point(8, 6);
            Label3.Name = "Label3";
            Label3.Size = new Size(57, 17);
            Label3.TabIndex = 59;
            Label3.Text = "Note Type";
            // 
            // txtNoteProductType
            // 
            txtNoteProductType.AutoSize = false;
            txtNoteProductType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            txtNoteProductType.Location = new Point(70, 30);
            txtNoteProductType.Name = "txtNoteProductType";
            txtNoteProductType.Size = new Size(247, 20);
            txtNoteProductType.TabIndex = 44;
            // 
            // UltraTabPageControl7
            // 
            UltraTabPageControl7.Location = new Point(-10000, -10000);
            UltraTabPageControl7.Name = "UltraTabPageControl7";
            UltraTabPageControl7.Size = new Size(821, 413);
            // 
            // UltraTabControl3
            // 
            UltraTabControl3.Controls.Add(UltraTabSharedControlsPage3);
            UltraTabControl3.Controls.Add(UltraTabPageControl6);
            UltraTabControl3.Controls.Add(UltraTabPageControl7);
            UltraTabControl3.Dock = DockStyle.Fill;
            UltraTabControl3.Location = new Point(0, 0);
            UltraTabControl3.Name = "UltraTabControl3";
            UltraTabControl3.SharedControlsPage = UltraTabSharedControlsPage3;
            UltraTabControl3.Size = new Size(825, 439);
            UltraTabControl3.TabIndex = 4;
            UltraTabControl3.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            _Tab.Key = "tpNotes";
            _Tab.TabPage = UltraTabPageControl6;
            _Tab.Text = "Notes";
            _Tab1.Key = "tpMessages";
            _Tab1.TabPage = UltraTabPageControl7;
            _Tab1.Text = "Messages";
            UltraTabControl3.Tabs.AddRange(new UltraTab[] { _Tab, _Tab1 });
            // 
            // UltraTabSharedControlsPage3
            // 
            UltraTabSharedControlsPage3.Location = new Point(-10000, -10000);
            UltraTabSharedControlsPage3.Name = "UltraTabSharedControlsPage3";
            UltraTabSharedControlsPage3.Size = new Size(821, 413);
            // 
            // qqNotesPanel
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraTabControl3);
            Name = "qqNotesPanel";
            Size = new Size(825, 439);
            UltraTabPageControl6.ResumeLayout(false);
            Panel6.ResumeLayout(false);
            Panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkNoteCustomerViewable).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNoteType).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNoteProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl3).EndInit();
            UltraTabControl3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
