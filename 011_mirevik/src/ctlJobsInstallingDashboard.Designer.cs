using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlJobsInstallingDashboard : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
            Panel17 = new System.Windows.Forms.Panel();
            pnlMapNextWeek = new System.Windows.Forms.Panel();
            pnlMapThisWeek = new System.Windows.Forms.Panel();
            pnlJobsInstallingThisWeek = new System.Windows.Forms.Panel();
            pnlMapCriteria = new System.Windows.Forms.Panel();
            btnAdvancedMapProperties = new Infragistics.Win.Misc.UltraButton();
            btnAdvancedMapProperties.Click += new System.EventHandler(btnAdvancedMapProperties_Click);
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            pnlCustom = new System.Windows.Forms.Panel();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            dtStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            dtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            UltraOptionSet1.ValueChanged += new System.EventHandler(UltraOptionSet1_ValueChanged);
            ddbJobsInstalling = new Infragistics.Win.Misc.UltraDropDownButton();
            pcJobsInstallingOptions = new Infragistics.Win.Misc.UltraPopupControlContainer(components);
            UltraSplitter14 = new Infragistics.Win.Misc.UltraSplitter();
            pnlThisWeekGrid = new System.Windows.Forms.Panel();
            cboOrderStaus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel17.SuspendLayout();
            pnlMapThisWeek.SuspendLayout();
            pnlJobsInstallingThisWeek.SuspendLayout();
            pnlMapCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboDivision).BeginInit();
            pnlCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderStaus).BeginInit();
            SuspendLayout();
            // 
            // Panel17
            // 
            Panel17.Controls.Add(pnlMapNextWeek);
            Panel17.Controls.Add(pnlMapThisWeek);
            Panel17.Dock = DockStyle.Fill;
            Panel17.Location = new System.Drawing.Point(0, 0);
            Panel17.Name = "Panel17";
            Panel17.Size = new System.Drawing.Size(436, 562);
            Panel17.TabIndex = 2;
            // 
            // pnlMapNextWeek
            // 
            pnlMapNextWeek.Location = new System.Drawing.Point(394, 0);
            pnlMapNextWeek.Name = "pnlMapNextWeek";
            pnlMapNextWeek.Size = new System.Drawing.Size(372, 0);
            pnlMapNextWeek.TabIndex = 0;
            // 
            // pnlMapThisWeek
            // 
            pnlMapThisWeek.Controls.Add(pnlJobsInstallingThisWeek);
            pnlMapThisWeek.Controls.Add(UltraSplitter14);
            pnlMapThisWeek.Controls.Add(pnlThisWeekGrid);
            pnlMapThisWeek.Dock = DockStyle.Fill;
            pnlMapThisWeek.Location = new System.Drawing.Point(0, 0);
            pnlMapThisWeek.Name = "pnlMapThisWeek";
            pnlMapThisWeek.Size = new System.Drawing.Size(436, 562);
            pnlMapThisWeek.TabIndex = 1;
            // 
            // pnlJobsInstallingThisWeek
            // 
            pnlJobsInstallingThisWeek.Controls.Add(pnlMapCriteria);
            pnlJobsInstallingThisWeek.Controls.Add(ddbJobsInstalling);
            pnlJobsInstallingThisWeek.Dock = DockStyle.Fill;
            pnlJobsInstallingThisWeek.Location = new System.Drawing.Point(0, 0);
            pnlJobsInstallingThisWeek.Name = "pnlJobsInstallingThisWeek";
            pnlJobsInstallingThisWeek.Size = new System.Drawing.Size(436, 558);
            pnlJobsInstallingThisWeek.TabIndex = 0;
            // 
            // pnlMapCriteria
            // 
            pnlMapCriteria.Controls.Add(btnAdvancedMapProperties);
            pnlMapCriteria.Controls.Add(UltraButton1);
            pnlMapCriteria.Controls.Add(cboDivision);
            pnlMapCriteria.Controls.Add(pnlCustom);
            pnlMapCriteria.Controls.Add(UltraLabel5);
            pnlMapCriteria.Controls.Add(UltraOptionSet1);
            pnlMapCriteria.Location = new System.Drawing.Point(4, 38);
            pnlMapCriteria.Name = "pnlMapCriteria";
            pnlMapCriteria.Size = new System.Drawing.Size(318, 204);
            pnlMapCriteria.TabIndex = 11;
            pnlMapCriteria.Visible = false;
            // 
            // btnAdvancedMapProperties
            // 
            btnAdvancedMapProperties.Location = new System.Drawing.Point(79, 170);
            btnAdvancedMapProperties.Name = "btnAdvancedMapProperties";
            btnAdvancedMapProperties.Size = new System.Drawing.Size(160, 22);
            btnAdvancedMapProperties.TabIndex = 569;
            btnAdvancedMapProperties.Text = "Configure Map (Advanced)";
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(245, 170);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(59, 22);
            UltraButton1.TabIndex = 568;
            UltraButton1.Text = "Reload";
            // 
            // cboDivision
            // 
            Appearance.FontData.Name = "Tahoma";
            Appearance.FontData.SizeInPoints = 8.25f;
            cboDivision.Appearance = Appearance;
            cboDivision.AutoSize = false;
            cboDivision.Location = new System.Drawing.Point(93, 9);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new System.Drawing.Size(213, 22);
            cboDivision.TabIndex = 564;
            // 
            // pnlCustom
            // 
            pnlCustom.Controls.Add(UltraLabel15);
            pnlCustom.Controls.Add(dtStart);
            pnlCustom.Controls.Add(UltraLabel16);
            pnlCustom.Controls.Add(dtEnd);
            pnlCustom.Location = new System.Drawing.Point(173, 96);
            pnlCustom.Name = "pnlCustom";
            pnlCustom.Size = new System.Drawing.Size(134, 53);
            pnlCustom.TabIndex = 567;
            pnlCustom.Visible = false;
            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraLabel15.Location = new System.Drawing.Point(7, 31);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(23, 15);
            UltraLabel15.TabIndex = 608;
            UltraLabel15.Text = "End";
            // 
            // dtStart
            // 
            Appearance = new Infragistics.Win.Appearance();
            Appearance.FontData.Name = "Tahoma";
            Appearance.FontData.SizeInPoints = 7.25f;
            dtStart.Appearance = Appearance;
            dtStart.AutoSize = false;
            dtStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            dtStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtStart.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            dtStart.Location = new System.Drawing.Point(44, 4);
            dtStart.MaskInput = "{date}";
            dtStart.Name = "dtStart";
            dtStart.Size = new System.Drawing.Size(85, 20);
            dtStart.TabIndex = 605;
            dtStart.Value = null;
            // 
            // UltraLabel16
            // 
            UltraLabel16.AutoSize = true;
            UltraLabel16.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraLabel16.Location = new System.Drawing.Point(7, 7);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(28, 15);
            UltraLabel16.TabIndex = 607;
            UltraLabel16.Text = "Start";
            // 
            // dtEnd
            // 
            Appearance = new Infragistics.Win.Appearance();
            Appearance.FontData.Name = "Tahoma";
            Appearance.FontData.SizeInPoints = 7.25f;
            dtEnd.Appearance = Appearance;
            dtEnd.AutoSize = false;
            dtEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            dtEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtEnd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            dtEnd.Location = new System.Drawing.Point(44, 28);
            dtEnd.MaskInput = "{date}";
            dtEnd.Name = "dtEnd";
            dtEnd.Size = new System.Drawing.Size(85, 20);
            dtEnd.TabIndex = 606;
            dtEnd.Value = null;
            // 
            // UltraLabel5
            // 
            Appearance = new Infragistics.Win.Appearance();
            Appearance.FontData.Name = "Tahoma";
            Appearance.FontData.SizeInPoints = 8.25f;
            UltraLabel5.Appearance = Appearance;
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(12, 13);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(70, 15);
            UltraLabel5.TabIndex = 565;
            UltraLabel5.Text = "Corp Division";
            // 
            // UltraOptionSet1
            // 
            UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem("Today", "Today"), new Infragistics.Win.ValueListItem("Tomorrow", "Tomorrow"), new Infragistics.Win.ValueListItem("This Week", ""), new Infragistics.Win.ValueListItem("Next Week", "Next Week"), new Infragistics.Win.ValueListItem("Custom", "Custom") });
            UltraOptionSet1.ItemSpacingHorizontal = 18;
            UltraOptionSet1.ItemSpacingVertical = 10;
            UltraOptionSet1.Location = new System.Drawing.Point(83, 36);
            UltraOptionSet1.Name = "UltraOptionSet1";
            UltraOptionSet1.Size = new System.Drawing.Size(221, 70);
            UltraOptionSet1.TabIndex = 566;
            // 
            // ddbJobsInstalling
            // 
            Appearance = new Infragistics.Win.Appearance();
            Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            ddbJobsInstalling.Appearance = Appearance;
            ddbJobsInstalling.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonUnithemed;
            ddbJobsInstalling.Location = new System.Drawing.Point(5, 5);
            ddbJobsInstalling.Margin = new Padding(0);
            ddbJobsInstalling.Name = "ddbJobsInstalling";
            ddbJobsInstalling.PopupItemKey = "scJobsInstalling";
            ddbJobsInstalling.PopupItemProvider = pcJobsInstallingOptions;
            ddbJobsInstalling.RightAlignPopup = Infragistics.Win.DefaultableBoolean.False;
            ddbJobsInstalling.ShowFocusRect = false;
            ddbJobsInstalling.ShowOutline = false;
            ddbJobsInstalling.Size = new System.Drawing.Size(61, 21);
            ddbJobsInstalling.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnRight;
            ddbJobsInstalling.TabIndex = 10;
            ddbJobsInstalling.Text = "Options";
            // 
            // pcJobsInstallingOptions
            // 
            pcJobsInstallingOptions.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Both;
            pcJobsInstallingOptions.PopupControl = pnlMapCriteria;
            // 
            // UltraSplitter14
            // 
            UltraSplitter14.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter14.Dock = DockStyle.Bottom;
            UltraSplitter14.Location = new System.Drawing.Point(0, 558);
            UltraSplitter14.Name = "UltraSplitter14";
            UltraSplitter14.RestoreExtent = 205;
            UltraSplitter14.Size = new System.Drawing.Size(436, 4);
            UltraSplitter14.TabIndex = 3;
            // 
            // pnlThisWeekGrid
            // 
            pnlThisWeekGrid.Dock = DockStyle.Bottom;
            pnlThisWeekGrid.Location = new System.Drawing.Point(0, 562);
            pnlThisWeekGrid.Name = "pnlThisWeekGrid";
            pnlThisWeekGrid.Size = new System.Drawing.Size(436, 0);
            pnlThisWeekGrid.TabIndex = 4;
            // 
            // cboOrderStaus
            // 
            cboOrderStaus.Location = new System.Drawing.Point(-146, -271);
            cboOrderStaus.Name = "cboOrderStaus";
            cboOrderStaus.Size = new System.Drawing.Size(144, 21);
            cboOrderStaus.TabIndex = 213;
            // 
            // ctlJobsInstallingDashboard
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(cboOrderStaus);
            Controls.Add(Panel17);
            Name = "ctlJobsInstallingDashboard";
            Size = new System.Drawing.Size(436, 562);
            Panel17.ResumeLayout(false);
            pnlMapThisWeek.ResumeLayout(false);
            pnlJobsInstallingThisWeek.ResumeLayout(false);
            pnlMapCriteria.ResumeLayout(false);
            pnlMapCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboDivision).EndInit();
            pnlCustom.ResumeLayout(false);
            pnlCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderStaus).EndInit();
            SizeChanged += new System.EventHandler(ctlJobsInstallingDashboard_SizeChanged);
            ResumeLayout(false);
            PerformLayout();

        }

        internal Panel Panel17;
        internal Panel pnlMapNextWeek;
        internal Panel pnlMapThisWeek;
        internal Panel pnlJobsInstallingThisWeek;
        internal Infragistics.Win.Misc.UltraDropDownButton ddbJobsInstalling;
        ctlScheduleAsMap mpCTLThisWeek;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter14;
        internal Panel pnlThisWeekGrid;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcJobsInstallingOptions;
        GridTemplate InstallCTL;
        internal Panel pnlCustom;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtStart;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEnd;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderStaus;
        internal Panel pnlMapCriteria;
        internal Infragistics.Win.Misc.UltraButton btnAdvancedMapProperties;
    }
}
