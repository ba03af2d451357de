using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlPendingLead : System.Windows.Forms.UserControl
    {

        // Component overrides dispose to clean up the component list.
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var GridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            var GridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            var GridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            var Appearance1 = new Infragistics.Win.Appearance();
            var GridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            var GridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            var Appearance2 = new Infragistics.Win.Appearance();
            UltraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            btnReactivate = new Infragistics.Win.Misc.UltraButton();
            btnReactivate.Click += new System.EventHandler(btnReactivate_Click);
            txtPendingReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtReactivationDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtFollowUpType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            txtFollowUpDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            txtFollowUpRegarding = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblPendingSince = new Infragistics.Win.Misc.UltraLabel();
            btnClose = new Infragistics.Win.Misc.UltraButton();
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new System.EventHandler(btnSave_Click);
            ((System.ComponentModel.ISupportInitialize)UltraGridBagLayoutPanel1).BeginInit();
            UltraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPendingReason).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReactivationDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFollowUpType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFollowUpDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFollowUpRegarding).BeginInit();
            SuspendLayout();
            // 
            // UltraGridBagLayoutPanel1
            // 
            UltraGridBagLayoutPanel1.Controls.Add(UltraLabel1);
            UltraGridBagLayoutPanel1.Controls.Add(btnReactivate);
            UltraGridBagLayoutPanel1.Controls.Add(txtPendingReason);
            UltraGridBagLayoutPanel1.Controls.Add(UltraLabel2);
            UltraGridBagLayoutPanel1.Controls.Add(txtReactivationDate);
            UltraGridBagLayoutPanel1.ExpandToFitWidth = true;
            UltraGridBagLayoutPanel1.Location = new Point(7, 6);
            UltraGridBagLayoutPanel1.Name = "UltraGridBagLayoutPanel1";
            UltraGridBagLayoutPanel1.Size = new Size(390, 232);
            UltraGridBagLayoutPanel1.TabIndex = 104;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point);
            GridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint1.Insets.Bottom = 5;
            GridBagConstraint1.Insets.Left = 5;
            GridBagConstraint1.Insets.Top = 2;
            GridBagConstraint1.OriginX = 0;
            GridBagConstraint1.OriginY = 0;
            UltraGridBagLayoutPanel1.SetGridBagConstraint(UltraLabel1, GridBagConstraint1);
            UltraLabel1.Location = new Point(5, 12);
            UltraLabel1.Name = "UltraLabel1";
            UltraGridBagLayoutPanel1.SetPreferredSize(UltraLabel1, new Size(112, 14));
            UltraLabel1.Size = new Size(72, 17);
            UltraLabel1.TabIndex = 14;
            UltraLabel1.Text = "Hold Reason";
            // 
            // btnReactivate
            // 
            GridBagConstraint2.Anchor = Infragistics.Win.Layout.AnchorType.Right;
            GridBagConstraint2.OriginX = 5;
            GridBagConstraint2.OriginY = 2;
            UltraGridBagLayoutPanel1.SetGridBagConstraint(btnReactivate, GridBagConstraint2);
            btnReactivate.Location = new Point(268, 198);
            btnReactivate.Name = "btnReactivate";
            UltraGridBagLayoutPanel1.SetPreferredSize(btnReactivate, new Size(110, 22));
            btnReactivate.Size = new Size(110, 22);
            btnReactivate.TabIndex = 103;
            btnReactivate.Text = "Reactivate Now";
            // 
            // txtPendingReason
            // 
            txtPendingReason.AutoSize = false;
            GridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Horizontal;
            GridBagConstraint3.Insets.Bottom = 2;
            GridBagConstraint3.Insets.Left = 5;
            GridBagConstraint3.Insets.Right = 5;
            GridBagConstraint3.Insets.Top = 2;
            GridBagConstraint3.OriginX = 0;
            GridBagConstraint3.OriginY = 1;
            GridBagConstraint3.SpanX = 6;
            UltraGridBagLayoutPanel1.SetGridBagConstraint(txtPendingReason, GridBagConstraint3);
            txtPendingReason.Location = new Point(5, 33);
            txtPendingReason.Multiline = true;
            txtPendingReason.Name = "txtPendingReason";
            UltraGridBagLayoutPanel1.SetPreferredSize(txtPendingReason, new Size(359, 162));
            txtPendingReason.Size = new Size(380, 162);
            txtPendingReason.TabIndex = 13;
            // 
            // UltraLabel2
            // 
            Appearance1.TextVAlignAsString = "Middle";
            UltraLabel2.Appearance = Appearance1;
            GridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint4.Insets.Bottom = 2;
            GridBagConstraint4.Insets.Left = 5;
            GridBagConstraint4.Insets.Right = 2;
            GridBagConstraint4.Insets.Top = 2;
            GridBagConstraint4.OriginX = 0;
            GridBagConstraint4.OriginY = 2;
            GridBagConstraint4.SpanX = 4;
            UltraGridBagLayoutPanel1.SetGridBagConstraint(UltraLabel2, GridBagConstraint4);
            UltraLabel2.Location = new Point(5, 199);
            UltraLabel2.Name = "UltraLabel2";
            UltraGridBagLayoutPanel1.SetPreferredSize(UltraLabel2, new Size(120, 20));
            UltraLabel2.Size = new Size(127, 20);
            UltraLabel2.TabIndex = 16;
            UltraLabel2.Text = "Reactivation Date";
            // 
            // txtReactivationDate
            // 
            txtReactivationDate.AutoSize = false;
            GridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint5.Insets.Right = 3;
            GridBagConstraint5.Insets.Top = 2;
            GridBagConstraint5.OriginX = 4;
            GridBagConstraint5.OriginY = 2;
            UltraGridBagLayoutPanel1.SetGridBagConstraint(txtReactivationDate, GridBagConstraint5);
            txtReactivationDate.Location = new Point(134, 200);
            txtReactivationDate.Name = "txtReactivationDate";
            UltraGridBagLayoutPanel1.SetPreferredSize(txtReactivationDate, new Size(124, 20));
            txtReactivationDate.Size = new Size(131, 20);
            txtReactivationDate.TabIndex = 15;
            txtReactivationDate.Value = null;
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.ImeMode = ImeMode.NoControl;
            UltraLabel5.Location = new Point(12, 382);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new Size(83, 17);
            UltraLabel5.TabIndex = 340;
            UltraLabel5.Text = "Follow-Up Type";
            // 
            // txtFollowUpType
            // 
            txtFollowUpType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            txtFollowUpType.AutoSize = false;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            txtFollowUpType.ButtonAppearance = Appearance2;
            txtFollowUpType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            txtFollowUpType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            txtFollowUpType.Location = new Point(141, 379);
            txtFollowUpType.Name = "txtFollowUpType";
            txtFollowUpType.Size = new Size(131, 19);
            txtFollowUpType.TabIndex = 339;
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new Point(12, 405);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(82, 17);
            UltraLabel3.TabIndex = 16;
            UltraLabel3.Text = "Follow-Up Date";
            // 
            // txtFollowUpDate
            // 
            txtFollowUpDate.AutoSize = false;
            txtFollowUpDate.Location = new Point(141, 401);
            txtFollowUpDate.Name = "txtFollowUpDate";
            txtFollowUpDate.Size = new Size(131, 20);
            txtFollowUpDate.TabIndex = 15;
            txtFollowUpDate.Value = null;
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point);
            UltraLabel4.Location = new Point(12, 261);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(119, 17);
            UltraLabel4.TabIndex = 14;
            UltraLabel4.Text = "Schedule a Follow-Up";
            // 
            // txtFollowUpRegarding
            // 
            txtFollowUpRegarding.AutoSize = false;
            txtFollowUpRegarding.Location = new Point(12, 281);
            txtFollowUpRegarding.Multiline = true;
            txtFollowUpRegarding.Name = "txtFollowUpRegarding";
            txtFollowUpRegarding.Size = new Size(380, 92);
            txtFollowUpRegarding.TabIndex = 13;
            // 
            // lblPendingSince
            // 
            lblPendingSince.Location = new Point(12, 447);
            lblPendingSince.Name = "lblPendingSince";
            lblPendingSince.Size = new Size(261, 15);
            lblPendingSince.TabIndex = 107;
            // 
            // btnClose
            // 
            btnClose.Location = new Point(294, 442);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(48, 21);
            btnClose.TabIndex = 106;
            btnClose.Text = "Close";
            // 
            // btnSave
            // 
            btnSave.Location = new Point(345, 442);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(40, 21);
            btnSave.TabIndex = 105;
            btnSave.Text = "Save";
            // 
            // ctlPendingLead
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraLabel5);
            Controls.Add(UltraGridBagLayoutPanel1);
            Controls.Add(txtFollowUpType);
            Controls.Add(lblPendingSince);
            Controls.Add(UltraLabel3);
            Controls.Add(btnClose);
            Controls.Add(txtFollowUpDate);
            Controls.Add(btnSave);
            Controls.Add(UltraLabel4);
            Controls.Add(txtFollowUpRegarding);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point);
            Name = "ctlPendingLead";
            Size = new Size(404, 473);
            ((System.ComponentModel.ISupportInitialize)UltraGridBagLayoutPanel1).EndInit();
            UltraGridBagLayoutPanel1.ResumeLayout(false);
            UltraGridBagLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtPendingReason).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReactivationDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFollowUpType).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFollowUpDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFollowUpRegarding).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        internal Infragistics.Win.Misc.UltraGridBagLayoutPanel UltraGridBagLayoutPanel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraButton btnReactivate;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPendingReason;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtReactivationDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtFollowUpType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFollowUpDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFollowUpRegarding;

        internal Infragistics.Win.Misc.UltraLabel lblPendingSince;
        internal Infragistics.Win.Misc.UltraButton btnClose;
        internal Infragistics.Win.Misc.UltraButton btnSave;
    }
}
