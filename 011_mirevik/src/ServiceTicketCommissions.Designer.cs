using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ServiceTicketCommissions : UserControl
    {
        private System.ComponentModel.IContainer components;

        // UserControl overrides dispose to clean up the component list.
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SalesCredit");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CreditType");
            this.AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button3.Click += Button3_Click;
            this.ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ListView2.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(this.ListView2_ItemActivating);
            this.ListView2.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ListView2_ItemDoubleClick);
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.Panel1 = new Panel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.grpCreditAcc = new Infragistics.Win.Misc.UltraGroupBox();
            this.AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ListView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCreditAcc).BeginInit();
            this.grpCreditAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox13).BeginInit();
            this.SuspendLayout();
            // 
            // AxAeEntryBox11
            // 
            this.AxAeEntryBox11.AutoSize = false;
            this.AxAeEntryBox11.Location = new System.Drawing.Point(488, 94);
            this.AxAeEntryBox11.MaskInput = "{LOC}nn.nn";
            this.AxAeEntryBox11.Name = "AxAeEntryBox11";            
            this.AxAeEntryBox11.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.AxAeEntryBox11.ReadOnly = true;
            this.AxAeEntryBox11.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox11.TabIndex = 1263;

            // 
            // UltraLabel12
            // 
            Infragistics.Win.Appearance appearance9X = new Infragistics.Win.Appearance();
            appearance9X.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraLabel12.Appearance = appearance9X;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel12.Location = new System.Drawing.Point(400, 53);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(40, 15);
            this.UltraLabel12.TabIndex = 1262;
            this.UltraLabel12.Text = "% Paid";
            this.UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Button3
            // 
            this.Button3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.Button3.Enabled = false;
            this.Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button3.Location = new System.Drawing.Point(242, 98);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(100, 19);
            this.Button3.TabIndex = 291;
            this.Button3.TabStop = false;
            this.Button3.Text = "Schedule Payment";
            this.Button3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;

            // 
            // ListView2
            // 
            this.ListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted4;
            this.ListView2.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.ListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ListView2.ItemSettings.HideSelection = false;
            this.ListView2.ItemSettings.HotTracking = true;
            this.ListView2.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this.ListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowTruncatedText;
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
            this.ListView2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ListView2.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.ListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ListView2.ViewSettingsDetails.FullRowSelect = true;
            Infragistics.Win.Appearance appearance12X = new Infragistics.Win.Appearance();
            appearance12X.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)150))), ((int)(((byte)150))), ((int)(((byte)150))));
            appearance12X.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ListView2.ViewSettingsDetails.SubItemAppearance = appearance12X;
            this.ListView2.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.ShowTruncatedText;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(4, 9);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(56, 14);
            this.UltraLabel7.TabIndex = 1243;
            this.UltraLabel7.Text = "Sale Price";
            this.UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox12
            // 
            this.AxAeEntryBox12.AutoSize = false;
            this.AxAeEntryBox12.Location = new System.Drawing.Point(279, 53);
            this.AxAeEntryBox12.Name = "AxAeEntryBox12";
            this.AxAeEntryBox12.ReadOnly = true;
            this.AxAeEntryBox12.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox12.TabIndex = 1248;
            this.AxAeEntryBox12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox7
            // 
            Infragistics.Win.Appearance appearance15X = new Infragistics.Win.Appearance();
            appearance15X.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance15X.TextHAlignAsString = "Right";
            this.AxAeEntryBox7.Appearance = appearance15X;
            this.AxAeEntryBox7.AutoSize = false;
            this.AxAeEntryBox7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.AxAeEntryBox7.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.AxAeEntryBox7.Location = new System.Drawing.Point(488, 50);
            this.AxAeEntryBox7.Name = "AxAeEntryBox7";
            this.AxAeEntryBox7.ReadOnly = true;
            this.AxAeEntryBox7.ShowOverflowIndicator = false;
            this.AxAeEntryBox7.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox7.TabIndex = 1261;
            this.AxAeEntryBox7.TabStop = false;
            this.AxAeEntryBox7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.AxAeEntryBox7.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntryBox10
            // 
            this.AxAeEntryBox10.AutoSize = false;
            this.AxAeEntryBox10.Location = new System.Drawing.Point(279, 29);
            this.AxAeEntryBox10.Name = "AxAeEntryBox10";
            this.AxAeEntryBox10.ReadOnly = true;
            this.AxAeEntryBox10.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox10.TabIndex = 1247;
            this.AxAeEntryBox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(4, 33);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(46, 14);
            this.UltraLabel11.TabIndex = 1245;
            this.UltraLabel11.Text = "Invoiced";
            this.UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox6
            // 
            Infragistics.Win.Appearance appearance11X = new Infragistics.Win.Appearance();
            appearance11X.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance11X.TextHAlignAsString = "Right";
            this.AxAeEntryBox6.Appearance = appearance11X;
            this.AxAeEntryBox6.AutoSize = false;
            this.AxAeEntryBox6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.AxAeEntryBox6.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.AxAeEntryBox6.Location = new System.Drawing.Point(488, 28);
            this.AxAeEntryBox6.Name = "AxAeEntryBox6";
            this.AxAeEntryBox6.ReadOnly = true;
            this.AxAeEntryBox6.ShowOverflowIndicator = false;
            this.AxAeEntryBox6.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox6.TabIndex = 1251;
            this.AxAeEntryBox6.TabStop = false;
            this.AxAeEntryBox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.AxAeEntryBox6.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel6
            // 
            Infragistics.Win.Appearance appearance2X = new Infragistics.Win.Appearance();
            appearance2X.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraLabel6.Appearance = appearance2X;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel6.Location = new System.Drawing.Point(400, 9);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(81, 15);
            this.UltraLabel6.TabIndex = 1260;
            this.UltraLabel6.Text = "% Cost Applied";
            this.UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(199, 57);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(67, 14);
            this.UltraLabel1.TabIndex = 1250;
            this.UltraLabel1.Text = "Comm Profit";
            this.UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(199, 9);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(63, 14);
            this.UltraLabel10.TabIndex = 1244;
            this.UltraLabel10.Text = "Comm Sale";
            this.UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel14
            // 
            Infragistics.Win.Appearance appearance16X = new Infragistics.Win.Appearance();
            appearance16X.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraLabel14.Appearance = appearance16X;
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel14.Location = new System.Drawing.Point(400, 31);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(61, 15);
            this.UltraLabel14.TabIndex = 1252;
            this.UltraLabel14.Text = "% Invoiced";
            this.UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox14
            // 
            Infragistics.Win.Appearance appearance10X = new Infragistics.Win.Appearance();
            appearance10X.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance10X.TextHAlignAsString = "Right";
            this.AxAeEntryBox14.Appearance = appearance10X;
            this.AxAeEntryBox14.AutoSize = false;
            this.AxAeEntryBox14.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.AxAeEntryBox14.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.AxAeEntryBox14.Location = new System.Drawing.Point(488, 6);
            this.AxAeEntryBox14.Name = "AxAeEntryBox14";
            this.AxAeEntryBox14.ReadOnly = true;
            this.AxAeEntryBox14.ShowOverflowIndicator = false;
            this.AxAeEntryBox14.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox14.TabIndex = 1259;
            this.AxAeEntryBox14.TabStop = false;
            this.AxAeEntryBox14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.AxAeEntryBox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(199, 33);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(64, 14);
            this.UltraLabel2.TabIndex = 1249;
            this.UltraLabel2.Text = "Comm Cost";
            this.UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(4, 58);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(62, 14);
            this.UltraLabel9.TabIndex = 1246;
            this.UltraLabel9.Text = "Pymts Rec.";
            this.UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox9
            // 
            Infragistics.Win.Appearance appearance8X = new Infragistics.Win.Appearance();
            appearance8X.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance8X.TextHAlignAsString = "Right";
            this.AxAeEntryBox9.Appearance = appearance8X;
            this.AxAeEntryBox9.AutoSize = false;
            this.AxAeEntryBox9.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.AxAeEntryBox9.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.AxAeEntryBox9.Location = new System.Drawing.Point(488, 72);
            this.AxAeEntryBox9.Name = "AxAeEntryBox9";
            this.AxAeEntryBox9.ReadOnly = true;
            this.AxAeEntryBox9.ShowOverflowIndicator = false;
            this.AxAeEntryBox9.Size = new System.Drawing.Size(105, 20);
            this.AxAeEntryBox9.TabIndex = 1253;
            this.AxAeEntryBox9.TabStop = false;
            this.AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(4, 237);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(177, 14);
            this.UltraLabel5.TabIndex = 1258;
            this.UltraLabel5.Text = "Scheduled Commission Payments";
            this.UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox8
            // 
            this.AxAeEntryBox8.AutoSize = false;
            this.AxAeEntryBox8.Location = new System.Drawing.Point(74, 53);
            this.AxAeEntryBox8.Name = "AxAeEntryBox8";
            this.AxAeEntryBox8.ReadOnly = true;
            this.AxAeEntryBox8.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox8.TabIndex = 1242;
            this.AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Panel1.Location = new Point(3, 255);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(611, 181);
            this.Panel1.TabIndex = 1257;
            // 
            // UltraLabel3
            // 
            Infragistics.Win.Appearance appearance1X = new Infragistics.Win.Appearance();
            appearance1X.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraLabel3.Appearance = appearance1X;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraLabel3.Location = new System.Drawing.Point(400, 74);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(41, 15);
            this.UltraLabel3.TabIndex = 1254;
            this.UltraLabel3.Text = "% Cost";
            this.UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox3
            // 
            this.AxAeEntryBox3.AutoSize = false;
            this.AxAeEntryBox3.Location = new System.Drawing.Point(74, 5);
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.ReadOnly = true;
            this.AxAeEntryBox3.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox3.TabIndex = 1239;
            this.AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox5
            // 
            this.AxAeEntryBox5.AutoSize = false;
            this.AxAeEntryBox5.Location = new System.Drawing.Point(74, 29);
            this.AxAeEntryBox5.Name = "AxAeEntryBox5";
            this.AxAeEntryBox5.ReadOnly = true;
            this.AxAeEntryBox5.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox5.TabIndex = 1241;
            this.AxAeEntryBox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // grpCreditAcc
            // 
            this.grpCreditAcc.Controls.Add(this.Button3);
            this.grpCreditAcc.Controls.Add(this.ListView2);
            this.grpCreditAcc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
            this.grpCreditAcc.Location = new System.Drawing.Point(4, 97);
            this.grpCreditAcc.Name = "grpCreditAcc";
            this.grpCreditAcc.Size = new System.Drawing.Size(380, 126);
            this.grpCreditAcc.TabIndex = 1256;
            this.grpCreditAcc.Text = "Sales Credit";
            this.grpCreditAcc.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.grpCreditAcc.UseMnemonic = false;
            // 
            // AxAeEntryBox13
            // 
            this.AxAeEntryBox13.AutoSize = false;
            this.AxAeEntryBox13.Location = new System.Drawing.Point(279, 5);
            this.AxAeEntryBox13.Name = "AxAeEntryBox13";
            this.AxAeEntryBox13.ReadOnly = true;
            this.AxAeEntryBox13.Size = new System.Drawing.Size(105, 22);
            this.AxAeEntryBox13.TabIndex = 1240;
            this.AxAeEntryBox13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(400, 97);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(68, 14);
            this.UltraLabel4.TabIndex = 1255;
            this.UltraLabel4.Text = "Profit Margin";
            this.UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // ServiceTicketCommissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AxAeEntryBox11);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.AxAeEntryBox12);
            this.Controls.Add(this.AxAeEntryBox7);
            this.Controls.Add(this.AxAeEntryBox10);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.AxAeEntryBox6);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.AxAeEntryBox14);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.AxAeEntryBox9);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.AxAeEntryBox8);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.AxAeEntryBox3);
            this.Controls.Add(this.AxAeEntryBox5);
            this.Controls.Add(this.grpCreditAcc);
            this.Controls.Add(this.AxAeEntryBox13);
            this.Controls.Add(this.UltraLabel4);
            this.Name = "ServiceTicketCommissions";
            this.Size = new System.Drawing.Size(617, 439);
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ListView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCreditAcc).EndInit();
            this.grpCreditAcc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox13).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Infragistics.Win.UltraWinGrid.UltraGrid _SchedCommGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SchedCommGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _SchedCommGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_SchedCommGrid != null)
                {
                    _SchedCommGrid.DoubleClickRow -= SchedCommGrid_DoubleClickRow;
                    _SchedCommGrid.KeyDown -= SchedCommGrid_KeyDown;
                }

                _SchedCommGrid = value;
                if (_SchedCommGrid != null)
                {
                    _SchedCommGrid.DoubleClickRow += SchedCommGrid_DoubleClickRow;
                    _SchedCommGrid.KeyDown += SchedCommGrid_KeyDown;
                }
            }
        }
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.UltraWinListView.UltraListView ListView2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox12;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox14;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8;
        internal Panel Panel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox5;
        internal Infragistics.Win.Misc.UltraGroupBox grpCreditAcc;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
    }
}
