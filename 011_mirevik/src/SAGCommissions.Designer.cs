namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class SAGCommissions : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox5;
        internal Infragistics.Win.Misc.UltraGroupBox grpCreditAcc;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.UltraWinListView.UltraListView ListView2;
        internal Infragistics.Win.Misc.UltraButton MarkCommUnPaid;
        internal Infragistics.Win.Misc.UltraButton Refresh;

        [System.Diagnostics.DebuggerNonUserCode]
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SalesCredit");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CreditType");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.grpCreditAcc = new Infragistics.Win.Misc.UltraGroupBox();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            this.ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ListView2.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(this.ListView2_ItemActivating);
            this.ListView2.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ListView2_ItemDoubleClick);
            this.MarkCommUnPaid = new Infragistics.Win.Misc.UltraButton();
            this.MarkCommUnPaid.Click += new System.EventHandler(this.MarkCommUnPaid_Click);
            this.Refresh = new Infragistics.Win.Misc.UltraButton();
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCreditAcc).BeginInit();
            this.grpCreditAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ListView2).BeginInit();
            this.SuspendLayout();
            //
            // UltraLabel12
            //
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraLabel12.Appearance = appearance1;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel12.Location = new System.Drawing.Point(192, 33);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(40, 15);
            this.UltraLabel12.TabIndex = 1287;
            this.UltraLabel12.Text = "% Paid";
            //
            // UltraLabel7
            //
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(4, 10);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(56, 14);
            this.UltraLabel7.TabIndex = 1268;
            this.UltraLabel7.Text = "Sale Price";
            //
            // AxAeEntryBox7
            //
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextHAlignAsString = "Right";
            this.AxAeEntryBox7.Appearance = appearance2;
            this.AxAeEntryBox7.AutoSize = false;
            this.AxAeEntryBox7.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.AxAeEntryBox7.Location = new System.Drawing.Point(279, 29);
            this.AxAeEntryBox7.Name = "AxAeEntryBox7";
            this.AxAeEntryBox7.ReadOnly = true;
            this.AxAeEntryBox7.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox7.TabIndex = 1286;
            this.AxAeEntryBox7.TabStop = false;
            this.AxAeEntryBox7.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            // UltraLabel11
            //
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(4, 34);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(46, 14);
            this.UltraLabel11.TabIndex = 1270;
            this.UltraLabel11.Text = "Invoiced";
            //
            // AxAeEntryBox6
            //
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance3.TextHAlignAsString = "Right";
            this.AxAeEntryBox6.Appearance = appearance3;
            this.AxAeEntryBox6.AutoSize = false;
            this.AxAeEntryBox6.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.AxAeEntryBox6.Location = new System.Drawing.Point(279, 6);
            this.AxAeEntryBox6.Name = "AxAeEntryBox6";
            this.AxAeEntryBox6.ReadOnly = true;
            this.AxAeEntryBox6.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox6.TabIndex = 1276;
            this.AxAeEntryBox6.TabStop = false;
            this.AxAeEntryBox6.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            // UltraLabel14
            //
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraLabel14.Appearance = appearance4;
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel14.Location = new System.Drawing.Point(192, 10);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(61, 15);
            this.UltraLabel14.TabIndex = 1277;
            this.UltraLabel14.Text = "% Invoiced";
            //
            // UltraLabel9
            //
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(4, 59);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(62, 14);
            this.UltraLabel9.TabIndex = 1271;
            this.UltraLabel9.Text = "Pymts Rec.";
            //
            // UltraLabel5
            //
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(4, 236);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(177, 14);
            this.UltraLabel5.TabIndex = 1283;
            this.UltraLabel5.Text = "Scheduled Commission Payments";
            //
            // AxAeEntryBox8
            //
            this.AxAeEntryBox8.AutoSize = false;
            this.AxAeEntryBox8.Location = new System.Drawing.Point(74, 54);
            this.AxAeEntryBox8.Name = "AxAeEntryBox8";
            this.AxAeEntryBox8.ReadOnly = true;
            this.AxAeEntryBox8.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox8.TabIndex = 1267;
            //
            // Panel1
            //
            this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Panel1.Location = new System.Drawing.Point(3, 254);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(611, 162);
            this.Panel1.TabIndex = 1282;
            //
            // AxAeEntryBox3
            //
            this.AxAeEntryBox3.AutoSize = false;
            this.AxAeEntryBox3.Location = new System.Drawing.Point(74, 6);
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.ReadOnly = true;
            this.AxAeEntryBox3.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox3.TabIndex = 1264;
            //
            // AxAeEntryBox5
            //
            this.AxAeEntryBox5.AutoSize = false;
            this.AxAeEntryBox5.Location = new System.Drawing.Point(74, 30);
            this.AxAeEntryBox5.Name = "AxAeEntryBox5";
            this.AxAeEntryBox5.ReadOnly = true;
            this.AxAeEntryBox5.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox5.TabIndex = 1266;
            //
            // grpCreditAcc
            //
            this.grpCreditAcc.Controls.Add(this.Button3);
            this.grpCreditAcc.Controls.Add(this.ListView2);
            this.grpCreditAcc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOutsideBorder;
            this.grpCreditAcc.Location = new System.Drawing.Point(4, 96);
            this.grpCreditAcc.Name = "grpCreditAcc";
            this.grpCreditAcc.Size = new System.Drawing.Size(380, 126);
            this.grpCreditAcc.TabIndex = 1281;
            this.grpCreditAcc.Text = "Sales Credit";
            this.grpCreditAcc.UseMnemonic = false;
            //
            // Button3
            //
            this.Button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Button3.Enabled = false;
            this.Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button3.Location = new System.Drawing.Point(242, 98);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(100, 19);
            this.Button3.TabIndex = 291;
            this.Button3.TabStop = false;
            this.Button3.Text = "Schedule Payment";
            //
            // ListView2
            //
            this.ListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ListView2.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.ListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ListView2.ItemSettings.HideSelection = false;
            this.ListView2.ItemSettings.HotTracking = true;
            this.ListView2.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this.ListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
            this.ListView2.Location = new System.Drawing.Point(2, 2);
            this.ListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this.ListView2.MainColumn.DataType = typeof(string);
            this.ListView2.MainColumn.Key = "Salesperson";
            this.ListView2.MainColumn.Text = "Salesperson";
            this.ListView2.MainColumn.VisiblePositionInDetailsView = 0;
            this.ListView2.MainColumn.Width = 128;
            this.ListView2.Name = "ListView2";
            this.ListView2.ShowGroups = false;
            this.ListView2.Size = new System.Drawing.Size(351, 122);
            ultraListViewSubItemColumn1.DataType = typeof(decimal);
            ultraListViewSubItemColumn1.Key = "SalesCredit";
            ultraListViewSubItemColumn1.Text = "Credit %";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn1.Width = 58;
            ultraListViewSubItemColumn2.DataType = typeof(string);
            ultraListViewSubItemColumn2.Key = "CreditType";
            ultraListViewSubItemColumn2.Text = "Credit Type";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn2.Width = 84;
            this.ListView2.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] { ultraListViewSubItemColumn1, ultraListViewSubItemColumn2 });
            this.ListView2.TabIndex = 290;
            this.ListView2.TabStop = false;
            this.ListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ListView2.ViewSettingsDetails.FullRowSelect = true;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            appearance5.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.ListView2.ViewSettingsDetails.SubItemAppearance = appearance5;
            this.ListView2.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
            //
            // MarkCommUnPaid
            //
            this.MarkCommUnPaid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.MarkCommUnPaid.Location = new System.Drawing.Point(3, 416);
            this.MarkCommUnPaid.Name = "MarkCommUnPaid";
            this.MarkCommUnPaid.Size = new System.Drawing.Size(105, 23);
            this.MarkCommUnPaid.TabIndex = 1288;
            this.MarkCommUnPaid.Text = "Mark as Un-Paid";
            //
            // Refresh
            //
            this.Refresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Refresh.Location = new System.Drawing.Point(542, 416);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(75, 23);
            this.Refresh.TabIndex = 1289;
            this.Refresh.Text = "Refresh";
            //
            // SAGCommissions
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Refresh);
            this.Controls.Add(this.MarkCommUnPaid);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.AxAeEntryBox7);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.AxAeEntryBox6);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.AxAeEntryBox8);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.AxAeEntryBox3);
            this.Controls.Add(this.AxAeEntryBox5);
            this.Controls.Add(this.grpCreditAcc);
            this.Name = "SAGCommissions";
            this.Size = new System.Drawing.Size(617, 439);
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCreditAcc).EndInit();
            this.grpCreditAcc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ListView2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
