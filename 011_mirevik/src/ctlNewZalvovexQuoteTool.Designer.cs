using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlNewZalvovexQuoteTool : XtraForm
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            cboQuoteTool = new LookUpEdit();
            LayoutControlItem1 = new LayoutControlItem();
            cboContractType = new LookUpEdit();
            LayoutControlItem2 = new LayoutControlItem();
            cboTransactionType = new ComboBoxEdit();
            LayoutControlItem3 = new LayoutControlItem();
            cboBillType = new ComboBoxEdit();
            LayoutControlItem4 = new LayoutControlItem();
            cboOrderType = new ComboBoxEdit();
            LayoutControlItem5 = new LayoutControlItem();
            cboSubmissionType = new LookUpEdit();
            LayoutControlItem6 = new LayoutControlItem();
            chkUseExistingLynxID = new CheckEdit();
            LayoutControlItem7 = new LayoutControlItem();
            EmptySpaceItem2 = new EmptySpaceItem();
            btnSubmit = new SimpleButton();
            LayoutControlItem8 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboQuoteTool.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContractType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTransactionType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSubmissionType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseExistingLynxID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(btnSubmit);
            LayoutControl1.Controls.Add(chkUseExistingLynxID);
            LayoutControl1.Controls.Add(cboSubmissionType);
            LayoutControl1.Controls.Add(cboOrderType);
            LayoutControl1.Controls.Add(cboBillType);
            LayoutControl1.Controls.Add(cboTransactionType);
            LayoutControl1.Controls.Add(cboContractType);
            LayoutControl1.Controls.Add(cboQuoteTool);
            LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControl1.Location = new System.Drawing.Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(787, 147, 450, 400);
            LayoutControl1.Root = LayoutControlGroup1;
            LayoutControl1.Size = new System.Drawing.Size(387, 191);
            LayoutControl1.TabIndex = 0;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2, LayoutControlItem3, LayoutControlItem4, LayoutControlItem5, LayoutControlItem6, LayoutControlItem7, EmptySpaceItem2, LayoutControlItem8 });
            LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.Size = new System.Drawing.Size(387, 191);
            LayoutControlGroup1.TextVisible = false;
            // 
            // cboQuoteTool
            // 
            cboQuoteTool.Location = new System.Drawing.Point(108, 12);
            cboQuoteTool.Name = "cboQuoteTool";
            cboQuoteTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboQuoteTool.Properties.NullText = "";
            cboQuoteTool.Size = new System.Drawing.Size(267, 20);
            cboQuoteTool.StyleController = LayoutControl1;
            cboQuoteTool.TabIndex = 4;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = cboQuoteTool;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(367, 24);
            LayoutControlItem1.Text = "Sold To";
            LayoutControlItem1.TextSize = new System.Drawing.Size(92, 13);
            // 
            // cboContractType
            // 
            cboContractType.Location = new System.Drawing.Point(108, 36);
            cboContractType.Name = "cboContractType";
            cboContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboContractType.Properties.NullText = "";
            cboContractType.Size = new System.Drawing.Size(267, 20);
            cboContractType.StyleController = LayoutControl1;
            cboContractType.TabIndex = 5;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = cboContractType;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 24);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(367, 24);
            LayoutControlItem2.Text = "Price Agreement *";
            LayoutControlItem2.TextSize = new System.Drawing.Size(92, 13);
            // 
            // cboTransactionType
            // 
            cboTransactionType.Location = new System.Drawing.Point(108, 60);
            cboTransactionType.Name = "cboTransactionType";
            cboTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTransactionType.Size = new System.Drawing.Size(267, 20);
            cboTransactionType.StyleController = LayoutControl1;
            cboTransactionType.TabIndex = 6;
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = cboTransactionType;
            LayoutControlItem3.Location = new System.Drawing.Point(0, 48);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(367, 24);
            LayoutControlItem3.Text = "Transaction Type *";
            LayoutControlItem3.TextSize = new System.Drawing.Size(92, 13);
            // 
            // cboBillType
            // 
            cboBillType.Location = new System.Drawing.Point(108, 84);
            cboBillType.Name = "cboBillType";
            cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBillType.Size = new System.Drawing.Size(267, 20);
            cboBillType.StyleController = LayoutControl1;
            cboBillType.TabIndex = 7;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = cboBillType;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 72);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(367, 24);
            LayoutControlItem4.Text = "Bill Type *";
            LayoutControlItem4.TextSize = new System.Drawing.Size(92, 13);
            // 
            // cboOrderType
            // 
            cboOrderType.Location = new System.Drawing.Point(108, 108);
            cboOrderType.Name = "cboOrderType";
            cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboOrderType.Size = new System.Drawing.Size(267, 20);
            cboOrderType.StyleController = LayoutControl1;
            cboOrderType.TabIndex = 8;
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.Control = cboOrderType;
            LayoutControlItem5.Location = new System.Drawing.Point(0, 96);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new System.Drawing.Size(367, 24);
            LayoutControlItem5.Text = "Order Type *";
            LayoutControlItem5.TextSize = new System.Drawing.Size(92, 13);
            // 
            // cboSubmissionType
            // 
            cboSubmissionType.Location = new System.Drawing.Point(108, 132);
            cboSubmissionType.Name = "cboSubmissionType";
            cboSubmissionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSubmissionType.Properties.NullText = "";
            cboSubmissionType.Size = new System.Drawing.Size(267, 20);
            cboSubmissionType.StyleController = LayoutControl1;
            cboSubmissionType.TabIndex = 9;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = cboSubmissionType;
            LayoutControlItem6.Location = new System.Drawing.Point(0, 120);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(367, 24);
            LayoutControlItem6.Text = "Submission Type *";
            LayoutControlItem6.TextSize = new System.Drawing.Size(92, 13);
            // 
            // chkUseExistingLynxID
            // 
            chkUseExistingLynxID.Enabled = false;
            chkUseExistingLynxID.Location = new System.Drawing.Point(114, 156);
            chkUseExistingLynxID.Name = "chkUseExistingLynxID";
            chkUseExistingLynxID.Properties.Caption = "Use Existing Lynx ID";
            chkUseExistingLynxID.Size = new System.Drawing.Size(191, 19);
            chkUseExistingLynxID.StyleController = LayoutControl1;
            chkUseExistingLynxID.TabIndex = 10;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = chkUseExistingLynxID;
            LayoutControlItem7.Location = new System.Drawing.Point(102, 144);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(195, 27);
            LayoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem7.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            EmptySpaceItem2.AllowHotTrack = false;
            EmptySpaceItem2.Location = new System.Drawing.Point(0, 144);
            EmptySpaceItem2.Name = "EmptySpaceItem2";
            EmptySpaceItem2.Size = new System.Drawing.Size(102, 27);
            EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSubmit
            // 
            btnSubmit.Location = new System.Drawing.Point(309, 156);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new System.Drawing.Size(66, 22);
            btnSubmit.StyleController = LayoutControl1;
            btnSubmit.TabIndex = 11;
            btnSubmit.Text = "Submit";
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = btnSubmit;
            LayoutControlItem8.Location = new System.Drawing.Point(297, 144);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(70, 27);
            LayoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem8.TextVisible = false;
            // 
            // ctlNewZalvovexQuoteTool
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(387, 191);
            Controls.Add(LayoutControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            Name = "ctlNewZalvovexQuoteTool";
            Text = "Zalvovex Lynx Quote Tool";
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboQuoteTool.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContractType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTransactionType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOrderType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSubmissionType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseExistingLynxID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).EndInit();
            ResumeLayout(false);

        }

        internal LayoutControl LayoutControl1;
        internal LookUpEdit cboQuoteTool;
        internal LayoutControlGroup LayoutControlGroup1;

        internal LayoutControlItem LayoutControlItem1;
        internal LookUpEdit cboContractType;
        internal LayoutControlItem LayoutControlItem2;

        internal ComboBoxEdit cboTransactionType;
        internal LayoutControlItem LayoutControlItem3;
        internal ComboBoxEdit cboBillType;
        internal LayoutControlItem LayoutControlItem4;
        internal ComboBoxEdit cboOrderType;
        internal LayoutControlItem LayoutControlItem5;
        internal LookUpEdit cboSubmissionType;
        internal LayoutControlItem LayoutControlItem6;
        internal CheckEdit chkUseExistingLynxID;
        internal LayoutControlItem LayoutControlItem7;
        internal EmptySpaceItem EmptySpaceItem2;
        internal SimpleButton btnSubmit;
        internal LayoutControlItem LayoutControlItem8;
    }
}
