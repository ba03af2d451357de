/*
 * Provides a form section for creating and editing one row of the QuickNotesTask table, either as
 * a top-level note with due and completed dates and a calendar flag, or as a sub note tied to a
 * parent note. Setting QuickNoteID either loads that row into the editors or clears them. Setting
 * RefQuickNoteID switches sub-note mode on or off and (re)loads the Projects tab. SaveNote picks
 * insert or update from RefQuickNoteID, isSubNote and QuickNoteID. The Projects, Contacts and
 * Companies tabs hold lazily built grids that link records by drag and drop, using the drag state
 * shared through Functions.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// User control with a multiline description box, category combo, two clearable date editors,
    /// New/Save/Save and Close/New Sub Note buttons and a tab strip of association grids. Both date
    /// editors start with a null Value, and the calendar checkbox starts hidden until a due date is
    /// set. The sharing drop-down and the uploading label also start hidden, and the Documents tab
    /// only shows a placeholder label.
    /// </summary>
    [DesignerGenerated()]
    public class ctlQuickNoteEntry : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                if (disposing && components is not null)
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var appearance2 = new Infragistics.Win.Appearance();
            UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlProjects = new System.Windows.Forms.Panel();
            UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlAssociated = new System.Windows.Forms.Panel();
            UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlCompanies = new System.Windows.Forms.Panel();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlDocuments = new System.Windows.Forms.Panel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            btnNew = new Infragistics.Win.Misc.UltraButton();
            btnNew.Click += new EventHandler(btnNew_Click);
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new EventHandler(btnSave_Click);
            dtCompletedOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtCompletedOn.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(dtCompletedOn_EditorButtonClick);
            lblCompletedOn = new Infragistics.Win.Misc.UltraLabel();
            cboNoteTaskCategories = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            dtCompleteBy = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtCompleteBy.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(dtCompleteBy_EditorButtonClick);
            dtCompleteBy.ValueChanged += new EventHandler(dtCompleteBy_ValueChanged);
            lblCompleteBy = new Infragistics.Win.Misc.UltraLabel();
            txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            btnNewSubNote = new Infragistics.Win.Misc.UltraButton();
            btnNewSubNote.Click += new EventHandler(btnNewSubNote_Click);
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            dropButt1 = new Infragistics.Win.Misc.UltraDropDownButton();
            UltraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            pnlSharing = new System.Windows.Forms.Panel();
            chkShowOnCalendar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabControl1.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(UltraTabControl1_ActiveTabChanging);
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            lblUploading = new Infragistics.Win.Misc.UltraLabel();
            UltraTabPageControl2.SuspendLayout();
            UltraTabPageControl3.SuspendLayout();
            UltraTabPageControl4.SuspendLayout();
            UltraTabPageControl1.SuspendLayout();
            pnlDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtCompletedOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboNoteTaskCategories).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCompleteBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowOnCalendar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl2
            // 
            UltraTabPageControl2.Controls.Add(pnlProjects);
            UltraTabPageControl2.Location = new System.Drawing.Point(1, 1);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new System.Drawing.Size(382, 160);
            // 
            // pnlProjects
            // 
            pnlProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlProjects.Location = new System.Drawing.Point(0, 0);
            pnlProjects.Name = "pnlProjects";
            pnlProjects.Size = new System.Drawing.Size(382, 160);
            pnlProjects.TabIndex = 23;
            // 
            // UltraTabPageControl3
            // 
            UltraTabPageControl3.Controls.Add(pnlAssociated);
            UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl3.Name = "UltraTabPageControl3";
            UltraTabPageControl3.Size = new System.Drawing.Size(382, 160);
            // 
            // pnlAssociated
            // 
            pnlAssociated.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlAssociated.Location = new System.Drawing.Point(0, 0);
            pnlAssociated.Name = "pnlAssociated";
            pnlAssociated.Size = new System.Drawing.Size(382, 160);
            pnlAssociated.TabIndex = 22;
            // 
            // UltraTabPageControl4
            // 
            UltraTabPageControl4.Controls.Add(pnlCompanies);
            UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl4.Name = "UltraTabPageControl4";
            UltraTabPageControl4.Size = new System.Drawing.Size(382, 160);
            // 
            // pnlCompanies
            // 
            pnlCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCompanies.Location = new System.Drawing.Point(0, 0);
            pnlCompanies.Name = "pnlCompanies";
            pnlCompanies.Size = new System.Drawing.Size(382, 160);
            pnlCompanies.TabIndex = 23;
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(pnlDocuments);
            UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new System.Drawing.Size(382, 160);
            // 
            // pnlDocuments
            // 
            pnlDocuments.Controls.Add(UltraLabel2);
            pnlDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDocuments.Location = new System.Drawing.Point(0, 0);
            pnlDocuments.Name = "pnlDocuments";
            pnlDocuments.Size = new System.Drawing.Size(382, 160);
            pnlDocuments.TabIndex = 23;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            UltraLabel2.Appearance = appearance1;
            UltraLabel2.Location = new System.Drawing.Point(8, 8);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(366, 144);
            UltraLabel2.TabIndex = 0;
            UltraLabel2.Text = "This feature is not yet available, please try back soon.";
            // 
            // btnNew
            // 
            btnNew.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnNew.Location = new System.Drawing.Point(504, 500);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(49, 23);
            btnNew.TabIndex = 19;
            btnNew.Text = "New";
            // 
            // btnSave
            // 
            btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnSave.Location = new System.Drawing.Point(658, 500);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(49, 23);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            // 
            // dtCompletedOn
            // 
            dtCompletedOn.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            editorButton1.Text = "Clear";
            dtCompletedOn.ButtonsRight.Add(editorButton1);
            dtCompletedOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtCompletedOn.Location = new System.Drawing.Point(565, 399);
            dtCompletedOn.Name = "dtCompletedOn";
            dtCompletedOn.Size = new System.Drawing.Size(141, 21);
            dtCompletedOn.TabIndex = 3;
            dtCompletedOn.Value = null;
            // 
            // lblCompletedOn
            // 
            lblCompletedOn.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            lblCompletedOn.Location = new System.Drawing.Point(567, 377);
            lblCompletedOn.Name = "lblCompletedOn";
            lblCompletedOn.Size = new System.Drawing.Size(139, 17);
            lblCompletedOn.TabIndex = 16;
            lblCompletedOn.Text = "Completed On";
            // 
            // cboNoteTaskCategories
            // 
            cboNoteTaskCategories.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            cboNoteTaskCategories.Location = new System.Drawing.Point(399, 346);
            cboNoteTaskCategories.Name = "cboNoteTaskCategories";
            cboNoteTaskCategories.Size = new System.Drawing.Size(307, 21);
            cboNoteTaskCategories.TabIndex = 1;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            UltraLabel3.Location = new System.Drawing.Point(401, 323);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(247, 17);
            UltraLabel3.TabIndex = 14;
            UltraLabel3.Text = "Category";
            // 
            // dtCompleteBy
            // 
            dtCompleteBy.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            editorButton2.Text = "Clear";
            dtCompleteBy.ButtonsRight.Add(editorButton2);
            dtCompleteBy.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtCompleteBy.Location = new System.Drawing.Point(399, 399);
            dtCompleteBy.Name = "dtCompleteBy";
            dtCompleteBy.Size = new System.Drawing.Size(141, 21);
            dtCompleteBy.TabIndex = 2;
            dtCompleteBy.Value = null;
            // 
            // lblCompleteBy
            // 
            lblCompleteBy.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            lblCompleteBy.Location = new System.Drawing.Point(401, 377);
            lblCompleteBy.Name = "lblCompleteBy";
            lblCompleteBy.Size = new System.Drawing.Size(139, 17);
            lblCompleteBy.TabIndex = 12;
            lblCompleteBy.Text = "Complete By";
            // 
            // txtNote
            // 
            txtNote.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtNote.Location = new System.Drawing.Point(7, 27);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(700, 288);
            txtNote.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(10, 7);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(247, 17);
            UltraLabel1.TabIndex = 10;
            UltraLabel1.Text = "Note / Task Description";
            // 
            // btnNewSubNote
            // 
            btnNewSubNote.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnNewSubNote.Location = new System.Drawing.Point(399, 500);
            btnNewSubNote.Name = "btnNewSubNote";
            btnNewSubNote.Size = new System.Drawing.Size(101, 23);
            btnNewSubNote.TabIndex = 20;
            btnNewSubNote.Text = "New Sub Note";
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            UltraButton1.Location = new System.Drawing.Point(557, 500);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(97, 23);
            UltraButton1.TabIndex = 21;
            UltraButton1.Text = "Save and Close";
            // 
            // UltraLabel5
            // 
            UltraLabel5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            UltraLabel5.Location = new System.Drawing.Point(9, 319);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(247, 17);
            UltraLabel5.TabIndex = 23;
            UltraLabel5.Text = "Associated Items";
            // 
            // dropButt1
            // 
            dropButt1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            dropButt1.Location = new System.Drawing.Point(399, 468);
            dropButt1.Name = "dropButt1";
            dropButt1.PopupItemKey = "pnlSharing";
            dropButt1.PopupItemProvider = UltraPopupControlContainer1;
            dropButt1.Size = new System.Drawing.Size(308, 28);
            dropButt1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            dropButt1.TabIndex = 24;
            dropButt1.Text = "Share With These Users";
            dropButt1.Visible = false;
            // 
            // UltraPopupControlContainer1
            // 
            UltraPopupControlContainer1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            UltraPopupControlContainer1.PopupControl = pnlSharing;
            // 
            // pnlSharing
            // 
            pnlSharing.Location = new System.Drawing.Point(-8000, -8000);
            pnlSharing.Name = "pnlSharing";
            pnlSharing.Size = new System.Drawing.Size(474, 240);
            pnlSharing.TabIndex = 26;
            pnlSharing.Visible = false;
            // 
            // chkShowOnCalendar
            // 
            chkShowOnCalendar.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            chkShowOnCalendar.Location = new System.Drawing.Point(401, 426);
            chkShowOnCalendar.Name = "chkShowOnCalendar";
            chkShowOnCalendar.Size = new System.Drawing.Size(216, 20);
            chkShowOnCalendar.TabIndex = 4;
            chkShowOnCalendar.Text = "Show On Events Calendar";
            chkShowOnCalendar.Visible = false;
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Controls.Add(UltraTabPageControl3);
            UltraTabControl1.Controls.Add(UltraTabPageControl4);
            UltraTabControl1.Location = new System.Drawing.Point(7, 337);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new System.Drawing.Size(386, 186);
            UltraTabControl1.TabIndex = 27;
            UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = UltraTabPageControl2;
            ultraTab1.Text = "Projects";
            ultraTab2.TabPage = UltraTabPageControl3;
            ultraTab2.Text = "Contacts";
            ultraTab3.TabPage = UltraTabPageControl4;
            ultraTab3.Text = "Companies";
            ultraTab4.TabPage = UltraTabPageControl1;
            ultraTab4.Text = "Documents";
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3, ultraTab4 });
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new System.Drawing.Size(382, 160);
            // 
            // lblUploading
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            lblUploading.Appearance = appearance2;
            lblUploading.Location = new System.Drawing.Point(399, 501);
            lblUploading.Name = "lblUploading";
            lblUploading.Size = new System.Drawing.Size(306, 21);
            lblUploading.TabIndex = 28;
            lblUploading.Text = "Uploading Doc(s)... Please Wait";
            lblUploading.Visible = false;
            // 
            // ctlQuickNoteEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 14.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(lblUploading);
            this.Controls.Add(UltraTabControl1);
            this.Controls.Add(pnlSharing);
            this.Controls.Add(chkShowOnCalendar);
            this.Controls.Add(dropButt1);
            this.Controls.Add(UltraLabel5);
            this.Controls.Add(UltraButton1);
            this.Controls.Add(btnNewSubNote);
            this.Controls.Add(btnNew);
            this.Controls.Add(btnSave);
            this.Controls.Add(dtCompletedOn);
            this.Controls.Add(lblCompletedOn);
            this.Controls.Add(cboNoteTaskCategories);
            this.Controls.Add(UltraLabel3);
            this.Controls.Add(dtCompleteBy);
            this.Controls.Add(lblCompleteBy);
            this.Controls.Add(txtNote);
            this.Controls.Add(UltraLabel1);
            this.Name = "ctlQuickNoteEntry";
            this.Size = new System.Drawing.Size(715, 531);
            UltraTabPageControl2.ResumeLayout(false);
            UltraTabPageControl3.ResumeLayout(false);
            UltraTabPageControl4.ResumeLayout(false);
            UltraTabPageControl1.ResumeLayout(false);
            pnlDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtCompletedOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboNoteTaskCategories).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCompleteBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowOnCalendar).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal Infragistics.Win.Misc.UltraButton btnNew;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtCompletedOn;
        internal Infragistics.Win.Misc.UltraLabel lblCompletedOn;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboNoteTaskCategories;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtCompleteBy;
        internal Infragistics.Win.Misc.UltraLabel lblCompleteBy;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraButton btnNewSubNote;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal System.Windows.Forms.Panel pnlAssociated;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraDropDownButton dropButt1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOnCalendar;
        internal Infragistics.Win.Misc.UltraPopupControlContainer UltraPopupControlContainer1;
        internal System.Windows.Forms.Panel pnlSharing;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal System.Windows.Forms.Panel pnlDocuments;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal System.Windows.Forms.Panel pnlProjects;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl4;
        internal System.Windows.Forms.Panel pnlCompanies;
        internal Infragistics.Win.Misc.UltraLabel lblUploading;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        /// <summary>
        /// Grid template for the Contacts tab. It stays null until that tab is first activated, and
        /// LoadAssociatedContacts depends on it being set.
        /// </summary>
        private GridTemplate AssociatedCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _AssociatedGrid;

        /// <summary>
        /// Setting the grid moves the three drag handlers from the old grid to the new one, so only
        /// the current grid reacts to drops. Synchronized locks the instance around each get and
        /// set.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AssociatedGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AssociatedGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handlers are detached first so that a replaced grid no longer writes links
                // into this note.
                if (_AssociatedGrid is not null)
                {
                    _AssociatedGrid.DragEnter -= AssociatedGrid_DragEnter;
                    _AssociatedGrid.DragOver -= AssociatedGrid_DragOver;
                    _AssociatedGrid.DragDrop -= AssociatedGrid_DragDrop;
                }

                _AssociatedGrid = value;
                if (_AssociatedGrid is not null)
                {
                    _AssociatedGrid.DragEnter += AssociatedGrid_DragEnter;
                    _AssociatedGrid.DragOver += AssociatedGrid_DragOver;
                    _AssociatedGrid.DragDrop += AssociatedGrid_DragDrop;
                }
            }
        }

        /// <summary>
        /// Decides in SaveNote whether a set RefQuickNoteID means inserting a new child row (true)
        /// or updating the current row (false). New Sub Note sets it to true, and Save and New set
        /// it back to false.
        /// </summary>
        private bool isSubNote;
        private GridTemplate AssociatedDocsCTL;
        /// <summary>
        /// Read by DocumentIDUpdated, which walks its rows, so it must be assigned before that
        /// method runs.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid AssociatedDocsGrid;
        private GridTemplate AssociatedCompCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _AssociatedCompGrid;

        /// <summary>
        /// Same handler-swapping pattern as AssociatedGrid, for the Companies tab grid that is
        /// built on first activation of that tab.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AssociatedCompGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AssociatedCompGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AssociatedCompGrid is not null)
                {
                    _AssociatedCompGrid.DragEnter -= AssociatedCompGrid_DragEnter;
                    _AssociatedCompGrid.DragOver -= AssociatedCompGrid_DragOver;
                    _AssociatedCompGrid.DragDrop -= AssociatedCompGrid_DragDrop;
                }

                _AssociatedCompGrid = value;
                if (_AssociatedCompGrid is not null)
                {
                    _AssociatedCompGrid.DragEnter += AssociatedCompGrid_DragEnter;
                    _AssociatedCompGrid.DragOver += AssociatedCompGrid_DragOver;
                    _AssociatedCompGrid.DragDrop += AssociatedCompGrid_DragDrop;
                }
            }
        }

        private GridTemplate AssociatedProjCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _AssociatedProjGrid;

        /// <summary>
        /// Projects tab grid, built the first time RefQuickNoteID is set, which the constructor
        /// always does.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AssociatedProjGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AssociatedProjGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AssociatedProjGrid is not null)
                {
                    _AssociatedProjGrid.DragEnter -= AssociatedProjGrid_DragEnter;
                    _AssociatedProjGrid.DragOver -= AssociatedProjGrid_DragOver;
                    _AssociatedProjGrid.DragDrop -= AssociatedProjGrid_DragDrop;
                }

                _AssociatedProjGrid = value;
                if (_AssociatedProjGrid is not null)
                {
                    _AssociatedProjGrid.DragEnter += AssociatedProjGrid_DragEnter;
                    _AssociatedProjGrid.DragOver += AssociatedProjGrid_DragOver;
                    _AssociatedProjGrid.DragDrop += AssociatedProjGrid_DragDrop;
                }
            }
        }

        /// <summary>
        /// Backing value for QuickNoteID. SaveNote writes it directly after an insert so the new ID
        /// is kept without running the setter, which would reload or clear the editors.
        /// </summary>
        private int qnID;
        private int qnRef;
        /// <summary>
        /// UserID of the loaded note. It is set from the row when the note is read, and reset to 0
        /// when the form is cleared.
        /// </summary>
        private int QnoteOriginator;
        /// <summary>
        /// UserID of the parent note when in sub-note mode, read with a scalar query. It is 0
        /// otherwise.
        /// </summary>
        private int RefQnoteOriginator;
        private Document[] documents;
        private ArrayList docs = new ArrayList();

        /// <summary>
        /// Order matters here. QuickNoteID is set before isSubNote, so while its setter runs
        /// isSubNote still holds its default of false. RefQuickNoteID runs last, so its choices
        /// about which buttons are visible win. For example, with QNoteID 0 and QNoteRef 0, the
        /// QuickNoteID setter hides New Sub Note and then the RefQuickNoteID setter shows it again.
        /// </summary>
        public ctlQuickNoteEntry(int QNoteID, int QNoteRef, bool isSub)
        {
            InitializeComponent();
            subs.LoadQuickNoteCategories(cboNoteTaskCategories);
            QuickNoteID = QNoteID;
            RefQuickNoteID = QNoteRef;
            isSubNote = isSub;
        }

        /// <summary>
        /// Setting a positive ID reads that row and fills the editors from it. Setting 0 or below
        /// resets every editor for a new entry. The getter only returns the stored value.
        /// </summary>
        private int QuickNoteID
        {
            get
            {
                return qnID;
            }

            set
            {
                qnID = value;
                // If no row matches the ID, the editors keep whatever they showed before and only
                // qnID changes.
                if (value > 0)
                {
                    var conn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", conn);
                    conn.Open();
                    cmd.CommandText = "Select * from QuickNotesTask where QuickNoteID = @QuickNoteID";
                    cmd.Parameters.AddWithValue("@QuickNoteID", value);
                    SqlDataReader Rd = cmd.ExecuteReader();
                    if (Rd.Read())
                    {
                        // Concatenating with "" turns a DBNull category into an empty string
                        // before the conversion.
                        cboNoteTaskCategories.Text = Conversions.ToString(Operators.ConcatenateObject(Rd["Category"], ""));
                        txtNote.Text = Conversions.ToString(Rd["Note"]);
                        // DBNull is a single shared instance, so this reference comparison detects
                        // a NULL column. CompleteOn feeds the Complete By editor.
                        if (!(Rd["CompleteOn"] == Convert.DBNull))
                        {
                            dtCompleteBy.Value = Rd["CompleteOn"];
                        }
                        else
                        {
                            dtCompleteBy.Value = Convert.DBNull;
                        }

                        if (!(Rd["CompletedOn"] == Convert.DBNull))
                        {
                            dtCompletedOn.Value = Rd["CompletedOn"];
                        }
                        else
                        {
                            dtCompletedOn.Value = Convert.DBNull;
                        }

                        if (!(Rd["ShowOnCalendar"] == Convert.DBNull))
                        {
                            // The stored small integer is cast straight to CheckState: 0 is
                            // Unchecked, 1 is Checked, and 2 would be Indeterminate.
                            chkShowOnCalendar.CheckState = (CheckState)Conversions.ToInteger(Rd["ShowOnCalendar"]);
                        }
                        else
                        {
                            chkShowOnCalendar.Checked = false;
                        }

                        // The reader and connection are closed only after this, on the normal
                        // path.
                        QnoteOriginator = Conversions.ToInteger(Rd["UserID"]);
                    }

                    Rd.Close();
                    conn.Close();
                }
                else
                {
                    // Reset path used by the constructor, New, and New Sub Note (after the parent
                    // ID has been moved into RefQuickNoteID).
                    txtNote.Text = "";
                    cboNoteTaskCategories.Text = "";
                    dtCompleteBy.Value = Convert.DBNull;
                    dtCompletedOn.Value = Convert.DBNull;
                    chkShowOnCalendar.CheckState = CheckState.Unchecked;
                    if (isSubNote)
                    {
                        chkShowOnCalendar.Visible = false;
                    }

                    // A cleared form hides New Sub Note until a saved note is loaded. A later
                    // RefQuickNoteID = 0 shows it again.
                    txtNote.Focus();
                    btnNewSubNote.Visible = false;
                    QnoteOriginator = 0;
                }
            }
        }

        /// <summary>
        /// A positive value puts the form in sub-note mode. It hides the date editors and their
        /// labels and records the parent's owner. Either way, the setter makes sure the Projects
        /// grid exists and reloads it against the parent or current note.
        /// </summary>
        private int RefQuickNoteID
        {
            get
            {
                return qnRef;
            }

            set
            {
                qnRef = value;
                if (value > 0)
                {
                    btnNewSubNote.Visible = false;
                    btnNewSubNote.Visible = false;
                    dtCompleteBy.Visible = false;
                    dtCompletedOn.Visible = false;
                    lblCompleteBy.Visible = false;
                    lblCompletedOn.Visible = false;
                    var cmd = new SqlCommand();
                    cmd.CommandText = "Select UserID from QuickNotesTask where QuickNoteID = @QuickNoteID";
                    cmd.Parameters.AddWithValue("@QuickNoteID", value);
                    // subs.PerformScalarQry is given a command with no connection, so it has to
                    // supply one. The result is converted to int as the parent's UserID.
                    RefQnoteOriginator = Conversions.ToInteger(subs.PerformScalarQry(cmd));
                }
                else
                {
                    btnNewSubNote.Visible = true;
                    btnNewSubNote.Visible = true;
                    dtCompleteBy.Visible = true;
                    dtCompletedOn.Visible = true;
                    lblCompleteBy.Visible = true;
                    lblCompletedOn.Visible = true;
                    RefQnoteOriginator = 0;
                }

                // The Projects grid is created only once. Later calls reuse it and just rebind its
                // data.
                if (AssociatedProjCTL is null)
                {
                    AssociatedProjCTL = new GridTemplate(null, "", DragRecordType.None);
                    AssociatedProjCTL.Dock = DockStyle.Fill;
                    pnlProjects.Controls.Add(AssociatedProjCTL);
                    AssociatedProjGrid = AssociatedProjCTL.grid;
                }

                LoadAssociatedProjects();
                AssociatedProjCTL.RecordType = DragRecordType.Project;
            }
        }

        /// <summary>
        /// Fills the Contacts grid from QuickNoteContactsView. AssociatedCTL must already exist,
        /// and it is only created when the Contacts tab is activated.
        /// </summary>
        private void LoadAssociatedContacts()
        {
            DataTable dt;
            // Associations are tied to the parent note when there is one. For example,
            // RefQuickNoteID 12 with QuickNoteID 0 queries QuickNoteID = 12. With both 0, it
            // queries QuickNoteID = 0. The IDs are ints, so only digits go into the SQL text.
            if (RefQuickNoteID > 0)
            {
                dt = subs.CreateDataTable("Select * from QuickNoteContactsView where QuickNoteID = " + RefQuickNoteID.ToString());
            }
            else
            {
                dt = subs.CreateDataTable("Select * from QuickNoteContactsView where QuickNoteID = " + QuickNoteID.ToString());
            }

            AssociatedGrid.DataSource = dt;
            AssociatedCTL.GridName = "Quick Note Contacts";
            AssociatedCTL.RecordType = DragRecordType.Contact;
        }

        /// <summary>
        /// Same parent-first ID choice as the contacts loader, for QuickNoteCompaniesView. It needs
        /// AssociatedCompCTL, which is created on the first activation of the Companies tab.
        /// </summary>
        private void LoadAssociatedCompanies()
        {
            DataTable dt;
            if (RefQuickNoteID > 0)
            {
                dt = subs.CreateDataTable("Select * from QuickNoteCompaniesView where QuickNoteID = " + RefQuickNoteID.ToString());
            }
            else
            {
                dt = subs.CreateDataTable("Select * from QuickNoteCompaniesView where QuickNoteID = " + QuickNoteID.ToString());
            }

            AssociatedCompGrid.DataSource = dt;
            AssociatedCompCTL.GridName = "Quick Note Companies";
            AssociatedCompCTL.RecordType = DragRecordType.Company;
        }

        /// <summary>
        /// Same parent-first ID choice, for QuickNoteProjectsView. The grid is built by the
        /// RefQuickNoteID setter before this is called.
        /// </summary>
        private void LoadAssociatedProjects()
        {
            DataTable dt;
            if (RefQuickNoteID > 0)
            {
                dt = subs.CreateDataTable("Select * from QuickNoteProjectsView where QuickNoteID = " + RefQuickNoteID.ToString());
            }
            else
            {
                dt = subs.CreateDataTable("Select * from QuickNoteProjectsView where QuickNoteID = " + QuickNoteID.ToString());
            }

            // The grid name set here is what the DragEnter and DragOver handlers compare against
            // Functions.DragSource to refuse drops that come from this same grid.
            AssociatedProjGrid.DataSource = dt;
            AssociatedProjCTL.GridName = "Quick Note Projects";
            AssociatedProjCTL.RecordType = DragRecordType.Project;
        }

        /// <summary>
        /// The current note's ID has to become the parent before QuickNoteID is zeroed, or the link
        /// would be lost. Setting RefQuickNoteID also hides the dates and reloads projects for the
        /// parent. QuickNoteID = 0 then clears the editors for the child's text.
        /// </summary>
        private void btnNewSubNote_Click(object sender, EventArgs e)
        {
            RefQuickNoteID = QuickNoteID;
            QuickNoteID = 0;
            isSubNote = true;
        }

        /// <summary>
        /// Only this button warns about an empty description. SaveNote on its own skips saving
        /// silently when the text is empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtNote.TextLength == 0)
            {
                Interaction.MsgBox("Please supply a note / task description to continue", MsgBoxStyle.OkOnly);
                return;
            }

            SaveNote();
            isSubNote = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            QuickNoteID = 0;
            RefQuickNoteID = 0;
            isSubNote = false;
        }

        /// <summary>
        /// Chooses among four writes. With RefQuickNoteID &gt; 0 and isSubNote, it inserts a child
        /// row. With RefQuickNoteID &gt; 0 otherwise, it updates only the category and note. With
        /// no parent and QuickNoteID 0, it inserts a full row. With no parent and an existing ID,
        /// it updates the full row. For example, Ref 7 with isSubNote true inserts a child of note
        /// 7 and then resets the form.
        /// </summary>
        public void SaveNote()
        {
            if (txtNote.TextLength > 0)
            {
                var conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                SqlParameter param;
                if (RefQuickNoteID > 0)
                {
                    if (isSubNote)
                    {
                        // The child row stores only category, owner, parent reference and text,
                        // with no dates or calendar flag. ExecuteNonQuery is used here, so the
                        // selected identity value is not read.
                        cmd.CommandText = "Insert QuickNotesTask(Category, UserID, RefQuickNoteID, Note) VALUES(@Category, @UserID, @RefQuickNoteID, @Note); Select @@Identity";
                        // Trailing spaces are trimmed from the category, and a null combo text
                        // becomes an empty string.
                        param = new SqlParameter("@Category", Strings.RTrim(cboNoteTaskCategories.Text ?? ""));
                        cmd.Parameters.Add(param);
                        param = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.Add(param);
                        param = new SqlParameter("@RefQuickNoteID", RefQuickNoteID);
                        cmd.Parameters.Add(param);
                        param = new SqlParameter("@Note", txtNote.Text);
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                        // Clicking New resets QuickNoteID, RefQuickNoteID and isSubNote, so the
                        // form returns to an empty top-level entry after a child insert.
                        btnNew.PerformClick();
                    }
                    else if (!isSubNote)
                    {
                        // In sub-note mode the dates are hidden, so only the category and text are
                        // written back for the current QuickNoteID.
                        cmd.CommandText = "Update QuickNotesTask set Category = @Category, Note = @Note where QuickNoteID = @QuickNoteID";
                        param = new SqlParameter("@Category", Strings.RTrim(cboNoteTaskCategories.Text ?? ""));
                        cmd.Parameters.Add(param);
                        param = new SqlParameter("@Note", txtNote.Text);
                        cmd.Parameters.Add(param);
                        cmd.Parameters.AddWithValue("@QuickNoteID", QuickNoteID);
                        cmd.ExecuteNonQuery();
                    }
                }
                else if (QuickNoteID == 0)
                {
                    // The trailing Select @@Identity returns the new row's ID, which ExecuteScalar
                    // reads below.
                    cmd.CommandText = "Insert QuickNotesTask(Category, CompleteOn, CompletedOn, UserID, ShowOnCalendar, Note) VALUES(@Category, @CompleteOn, @CompletedOn, @UserID, @ShowOnCalendar, @Note); Select @@Identity";
                    param = new SqlParameter("@Category", Strings.RTrim(cboNoteTaskCategories.Text ?? ""));
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                    cmd.Parameters.Add(param);
                    // The calendar flag is stored as a SmallInt, 1 or 0. It is read back later as
                    // a CheckState.
                    param = new SqlParameter("@ShowOnCalendar", SqlDbType.SmallInt);
                    if (chkShowOnCalendar.Checked)
                    {
                        param.Value = 1;
                    }
                    else
                    {
                        param.Value = 0;
                    }

                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@Note", txtNote.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@CompleteOn", SqlDbType.DateTime);
                    // A null editor value is stored as a database NULL.
                    if (dtCompleteBy.Value is not null)
                    {
                        param.Value = dtCompleteBy.Value;
                    }
                    else
                    {
                        param.Value = Convert.DBNull;
                    }

                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@CompletedOn", SqlDbType.DateTime);
                    if (dtCompletedOn.Value is not null)
                    {
                        param.Value = dtCompletedOn.Value;
                    }
                    else
                    {
                        param.Value = Convert.DBNull;
                    }

                    cmd.Parameters.Add(param);
                    // Storing into qnID rather than QuickNoteID keeps the editors as they are.
                    // Later saves then take the full update path for this ID.
                    qnID = Conversions.ToInteger(cmd.ExecuteScalar());
                }
                else
                {
                    // Full update of an existing top-level note. The parameters are added in a
                    // different order than they appear in the SQL, which is fine because SqlClient
                    // binds them by name.
                    cmd.CommandText = "Update QuickNotesTask set Category = @Category, CompleteOn = @CompleteOn, CompletedOn = @CompletedOn, ShowOnCalendar = @ShowOnCalendar, Note = @Note where QuickNoteID = @QuickNoteID";
                    param = new SqlParameter("@Category", Strings.RTrim(cboNoteTaskCategories.Text ?? ""));
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@Note", txtNote.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@CompleteOn", SqlDbType.DateTime);
                    if (dtCompleteBy.Value is not null)
                    {
                        param.Value = dtCompleteBy.Value;
                    }
                    else
                    {
                        param.Value = Convert.DBNull;
                    }

                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@ShowOnCalendar", SqlDbType.SmallInt);
                    if (chkShowOnCalendar.Checked)
                    {
                        param.Value = 1;
                    }
                    else
                    {
                        param.Value = 0;
                    }

                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@CompletedOn", SqlDbType.DateTime);
                    if (dtCompletedOn.Value is not null)
                    {
                        param.Value = dtCompletedOn.Value;
                    }
                    else
                    {
                        param.Value = Convert.DBNull;
                    }

                    cmd.Parameters.Add(param);
                    cmd.Parameters.AddWithValue("@QuickNoteID", QuickNoteID);
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Saves and then closes the hosting form. If the description is empty, SaveNote writes
        /// nothing and the form still closes.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            SaveNote();
            this.ParentForm.Close();
        }

        /// <summary>
        /// Handles the editor's Clear button. It empties the due date and, for a saved note, writes
        /// NULL to CompleteOn at once, without waiting for Save.
        /// </summary>
        private void dtCompleteBy_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Setting the value to null also raises ValueChanged, which hides and unchecks the
            // calendar checkbox.
            dtCompleteBy.Value = null;
            if (QuickNoteID > 0)
            {
                var cmd = new SqlCommand();
                cmd.CommandText = "Update QuickNotesTask set CompleteOn = null where QuickNoteID = @QuickNoteID";
                cmd.Parameters.AddWithValue("@QuickNoteID", QuickNoteID);
                subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// The calendar option only makes sense with a due date. Removing the date also unchecks
        /// it, so a later save stores 0.
        /// </summary>
        private void dtCompleteBy_ValueChanged(object sender, EventArgs e)
        {
            if (dtCompleteBy.Value is not null)
            {
                chkShowOnCalendar.Visible = true;
            }
            else
            {
                chkShowOnCalendar.Checked = false;
                chkShowOnCalendar.Visible = false;
            }
        }

        /// <summary>
        /// Accepts a copy only when the drag comes from another grid, the note or its parent is
        /// saved, and the payload is either a tree node selection or the shared record array type.
        /// If neither ID is positive, Effect is left unchanged. Functions.RecordArray must be
        /// non-null when the tree format is absent, because GetType is called on it.
        /// </summary>
        private void AssociatedGrid_DragEnter(object sender, DragEventArgs e)
        {
            if ((Functions.DragSource ?? "") != (AssociatedCTL.GridName ?? ""))
            {
                if (QuickNoteID > 0 || RefQuickNoteID > 0)
                {
                    if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Repeats the DragEnter checks while the pointer moves. If neither ID is positive, it
        /// leaves the effect as DragEnter set it.
        /// </summary>
        private void AssociatedGrid_DragOver(object sender, DragEventArgs e)
        {
            string str = Functions.DragSource ?? "";
            if (str == (AssociatedCTL.GridName ?? ""))
            {
                e.Effect = DragDropEffects.None;
            }
            else if (QuickNoteID > 0 || RefQuickNoteID > 0)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Inserts one link row per key in the shared Functions.RecordArray, but only when the
        /// shared drag type is Contact or Lead. Any other type adds nothing, though the grid is
        /// still reloaded. The same command is reused, and its parameters are cleared before each
        /// insert so names are not duplicated.
        /// </summary>
        private void AssociatedGrid_DragDrop(object sender, DragEventArgs e)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            if (Functions.RecordArray is not null)
            {
                // The record array is enumerated as a dictionary. Its keys are the record IDs
                // written into the link table.
                System.Collections.IDictionaryEnumerator _i = Functions.RecordArray.GetEnumerator();
                while (_i.MoveNext())
                {
                    switch (Functions.PublicDragType)
                    {
                        case DragRecordType.Contact:
                        case DragRecordType.Lead:
                            {
                                cmd.CommandText = "Insert QuickNoteTaskCompanyContacts(QuickNoteID, ContactID, UserID) VALUES(@QuickNoteID, @ContactID, @UserID)";
                                cmd.Parameters.Clear();
                                // Links go to the parent note when there is one, matching the ID
                                // that LoadAssociatedContacts reads back.
                                cmd.Parameters.AddWithValue("@QuickNoteID", RefQuickNoteID == 0 ? QuickNoteID : RefQuickNoteID);
                                cmd.Parameters.AddWithValue("@ContactID", _i.Key);
                                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                cmd.ExecuteNonQuery();
                                break;
                            }
                    }
                }

                // Reloading rebinds the grid to a fresh table so the new links appear.
                LoadAssociatedContacts();
            }

            conn.Close();
        }

        /// <summary>
        /// Clear button of the Completed On editor. It works like the due date clear, and for a
        /// saved note it writes NULL to CompletedOn immediately.
        /// </summary>
        private void dtCompletedOn_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            dtCompletedOn.Value = null;
            if (QuickNoteID > 0)
            {
                var cmd = new SqlCommand();
                cmd.CommandText = "Update QuickNotesTask set CompletedOn = null where QuickNoteID = @QuickNoteID";
                cmd.Parameters.AddWithValue("@QuickNoteID", QuickNoteID);
                subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Builds the Contacts or Companies grid the first time its tab is activated, and reloads
        /// it on every activation. It matches on the tab's caption text, so renaming a tab breaks
        /// this. Projects is built by the RefQuickNoteID setter instead, and Documents has no
        /// handling here.
        /// </summary>
        private void UltraTabControl1_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
        {
            switch (e.Tab.Text ?? "")
            {
                case "Contacts":
                    {
                        if (AssociatedCTL is null)
                        {
                            AssociatedCTL = new GridTemplate(null, "", DragRecordType.None);
                            AssociatedCTL.Dock = DockStyle.Fill;
                            pnlAssociated.Controls.Add(AssociatedCTL);
                            AssociatedGrid = AssociatedCTL.grid;
                        }

                        LoadAssociatedContacts();
                        AssociatedCTL.RecordType = DragRecordType.Contact;
                        break;
                    }

                case "Companies":
                    {
                        {
                            if (AssociatedCompCTL is null)
                            {
                                AssociatedCompCTL = new GridTemplate(null, "", DragRecordType.None);
                                AssociatedCompCTL.Dock = DockStyle.Fill;
                                pnlCompanies.Controls.Add(AssociatedCompCTL);
                                AssociatedCompGrid = AssociatedCompCTL.grid;
                            }

                            LoadAssociatedCompanies();
                            AssociatedCompCTL.RecordType = DragRecordType.Company;
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// For a file drop, this only hides the uploading label. It writes nothing to the database.
        /// </summary>
        private void AssociatedDocsGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                lblUploading.Visible = false;
            }
        }

        /// <summary>
        /// Copies each row's DocumentID from the Document object held in its Document cell into the
        /// DocID cell. It then runs ClearSubmitButton through Invoke, which runs it on the
        /// control's UI thread.
        /// </summary>
        private void DocumentIDUpdated(Document doc, PropertyInfo[] prop)
        {
            foreach (UltraGridRow dr in AssociatedDocsGrid.Rows)
            {
                if (!(dr.Cells["Document"].Value == Convert.DBNull))
                {
                    // The match is on the exact runtime type found by name, so rows holding a
                    // subclass or any other value are skipped.
                    if ((object)dr.Cells["Document"].Value.GetType() == (object)Type.GetType("emanage.Document"))
                    {
                        dr.Cells["DocID"].Value = ((Document)dr.Cells["Document"].Value).DocumentMap.DocumentID;
                    }
                }
            }

            this.Invoke(new DUpload(ClearSubmitButton));
        }

        public void ClearSubmitButton()
        {
        }

        /// <summary>
        /// Links a stored document to the given ID through ActionItemDocuments, showing a wait
        /// cursor during the write. A document whose DocumentID is 0 or below is not linked.
        /// </summary>
        private void SaveDocument(Document doc, int AID)
        {
            this.Cursor = Cursors.WaitCursor;
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = conn;
            conn.Open();
            if (doc.DocumentMap.DocumentID > 0)
            {
                cmd.CommandText = "INSERT INTO ActionItemDocuments (ProjectMilestoneID, DocumentID, JoinTable, JoinColumn, UserID, CreateDate) VALUES (@ProjectMilestoneID, @DocumentID, @JoinTable, @JoinColumn, @UserID, @CreateDate)";
                cmd.Parameters.AddWithValue("@ProjectMilestoneID", AID);
                cmd.Parameters.AddWithValue("@DocumentID", doc.DocumentMap.DocumentID);
                cmd.Parameters.AddWithValue("@JoinTable", doc.DocumentMap.Table ?? "");
                cmd.Parameters.AddWithValue("@JoinColumn", doc.DocumentMap.Column ?? "");
                // The user comes from Functions.UserID here, not from em7User.CurrentUser as in
                // the note writes.
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                cmd.Parameters.AddWithValue("@CreateDate", DateTime.Now);
                cmd.ExecuteNonQuery();
            }

            conn.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Company version of the drag-enter check. Because &amp;&amp; binds tighter than ||, the
        /// drag-type test only applies when QuickNoteID is 0. For example, QuickNoteID 5 accepts a
        /// Contact drag, while QuickNoteID 0 with a parent of 3 and a Contact drag leaves Effect
        /// unset.
        /// </summary>
        private void AssociatedCompGrid_DragEnter(object sender, DragEventArgs e)
        {
            if ((Functions.DragSource ?? "") != (AssociatedCompCTL.GridName ?? ""))
            {
                if (QuickNoteID > 0 || RefQuickNoteID > 0 && Functions.PublicDragType == DragRecordType.Company)
                {
                    if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Same precedence as DragEnter: a saved note copies for any drag type, and the Company
        /// type check applies only in parent-only mode.
        /// </summary>
        private void AssociatedCompGrid_DragOver(object sender, DragEventArgs e)
        {
            string str = Functions.DragSource ?? "";
            if (str == (AssociatedCompCTL.GridName ?? ""))
            {
                e.Effect = DragDropEffects.None;
            }
            else if (QuickNoteID > 0 || RefQuickNoteID > 0 && Functions.PublicDragType == DragRecordType.Company)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Inserts a CompanyID link for each key in the shared record array, only when the drag
        /// type is Company, into the same link table that contacts use. It then reloads the
        /// Companies grid.
        /// </summary>
        private void AssociatedCompGrid_DragDrop(object sender, DragEventArgs e)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            if (Functions.RecordArray is not null)
            {
                System.Collections.IDictionaryEnumerator _i = Functions.RecordArray.GetEnumerator();
                while (_i.MoveNext())
                {
                    switch (Functions.PublicDragType)
                    {
                        case DragRecordType.Company:
                            {
                                cmd.CommandText = "Insert QuickNoteTaskCompanyContacts(QuickNoteID, CompanyID, UserID) VALUES(@QuickNoteID, @CompanyID, @UserID)";
                                cmd.Parameters.Clear();
                                // This uses the same parent-first ID choice as
                                // LoadAssociatedCompanies, so inserted rows show up on reload.
                                cmd.Parameters.AddWithValue("@QuickNoteID", RefQuickNoteID == 0 ? QuickNoteID : RefQuickNoteID);
                                cmd.Parameters.AddWithValue("@CompanyID", _i.Key);
                                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                cmd.ExecuteNonQuery();
                                break;
                            }
                    }
                }

                LoadAssociatedCompanies();
            }

            conn.Close();
        }

        /// <summary>
        /// Project version of the drag-enter check, with the same precedence. The Project type test
        /// only limits drops when QuickNoteID is 0.
        /// </summary>
        private void AssociatedProjGrid_DragEnter(object sender, DragEventArgs e)
        {
            if ((Functions.DragSource ?? "") != (AssociatedProjCTL.GridName ?? ""))
            {
                if (QuickNoteID > 0 || RefQuickNoteID > 0 && Functions.PublicDragType == DragRecordType.Project)
                {
                    if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Keeps the copy effect during the drag under the same conditions as the project
        /// DragEnter.
        /// </summary>
        private void AssociatedProjGrid_DragOver(object sender, DragEventArgs e)
        {
            string str = Functions.DragSource ?? "";
            if (str == (AssociatedProjCTL.GridName ?? ""))
            {
                e.Effect = DragDropEffects.None;
            }
            else if (QuickNoteID > 0 || RefQuickNoteID > 0 && Functions.PublicDragType == DragRecordType.Project)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Inserts a ProjectID link per record key when the shared drag type is Project, and then
        /// reloads the Projects grid for the parent-or-current note.
        /// </summary>
        private void AssociatedProjGrid_DragDrop(object sender, DragEventArgs e)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            if (Functions.RecordArray is not null)
            {
                System.Collections.IDictionaryEnumerator _i = Functions.RecordArray.GetEnumerator();
                while (_i.MoveNext())
                {
                    switch (Functions.PublicDragType)
                    {
                        case DragRecordType.Project:
                            {
                                cmd.CommandText = "Insert QuickNoteTaskCompanyContacts(QuickNoteID, ProjectID, UserID) VALUES(@QuickNoteID, @ProjectID, @UserID)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@QuickNoteID", RefQuickNoteID == 0 ? QuickNoteID : RefQuickNoteID);
                                cmd.Parameters.AddWithValue("@ProjectID", _i.Key);
                                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                cmd.ExecuteNonQuery();
                                break;
                            }
                    }
                }

                LoadAssociatedProjects();
            }

            conn.Close();
        }

        /// <summary>
        /// Signature used to marshal ClearSubmitButton onto the UI thread through Invoke.
        /// </summary>
        private delegate void DUpload();
    }
}
