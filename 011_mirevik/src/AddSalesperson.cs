/*
 * Lets the user pick a salesperson, credit type and credit percentage, and adds that choice to the
 * ctlProjectSalespeople control passed in at construction. On load, each of the three lookups is
 * filled from a drop-down value list scoped to that control's CorpDivID. On Save, the chosen
 * percentage is checked against the credit already assigned, the salesperson's sales division is
 * looked up, and the entry is handed to the parent control before the hosting form closes.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
     public class AddSalesperson : DevExpress.XtraEditors.XtraUserControl
    {
       private bool QQ;
       private DevExpress.XtraLayout.LayoutControl layoutControlAddSales;
       private DevExpress.XtraEditors.SimpleButton btnSave;
       private DevExpress.XtraLayout.LayoutControlGroup Root;
       private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
       private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
       private DevExpress.XtraEditors.LookUpEdit cboCreditPercent;
       private DevExpress.XtraEditors.LookUpEdit cboCreditType;
       private DevExpress.XtraLayout.LayoutControlItem layoutItemCreditType;
       private DevExpress.XtraLayout.LayoutControlItem layoutItemCredit;
       private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
       private DevExpress.XtraEditors.LookUpEdit cboSalesperson;
       private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
       /// <summary>
       /// Parent control that receives the new salesperson; it also supplies CorpDivID for the
       /// lookups and TotalCredit for the 100% check.
       /// </summary>
       private ctlProjectSalespeople pSales;
       private System.ComponentModel.IContainer components = null;

       public AddSalesperson(ctlProjectSalespeople pSalesperson)
        {
            InitializeComponent();
            pSales = pSalesperson;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControlAddSales = new DevExpress.XtraLayout.LayoutControl();
            this.cboCreditPercent = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCreditType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCreditType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddSales)).BeginInit();
            this.layoutControlAddSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAddSales
            // 
            this.layoutControlAddSales.Controls.Add(this.cboCreditPercent);
            this.layoutControlAddSales.Controls.Add(this.cboCreditType);
            this.layoutControlAddSales.Controls.Add(this.btnSave);
            this.layoutControlAddSales.Controls.Add(this.cboSalesperson);
            this.layoutControlAddSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAddSales.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAddSales.Name = "layoutControlAddSales";
            this.layoutControlAddSales.Root = this.Root;
            this.layoutControlAddSales.Size = new System.Drawing.Size(293, 187);
            this.layoutControlAddSales.TabIndex = 358;
            this.layoutControlAddSales.Text = "layoutControl1";
            // 
            // cboCreditPercent
            // 
            this.cboCreditPercent.Location = new System.Drawing.Point(101, 65);
            this.cboCreditPercent.Name = "cboCreditPercent";
            this.cboCreditPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreditPercent.Properties.NullText = "";
            this.cboCreditPercent.Size = new System.Drawing.Size(187, 26);
            this.cboCreditPercent.StyleController = this.layoutControlAddSales;
            this.cboCreditPercent.TabIndex = 6;
            // 
            // cboCreditType
            // 
            this.cboCreditType.Location = new System.Drawing.Point(101, 35);
            this.cboCreditType.Name = "cboCreditType";
            this.cboCreditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreditType.Properties.NullText = "";
            this.cboCreditType.Size = new System.Drawing.Size(187, 26);
            this.cboCreditType.StyleController = this.layoutControlAddSales;
            this.cboCreditType.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(167, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 32);
            this.btnSave.StyleController = this.layoutControlAddSales;
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.Location = new System.Drawing.Point(101, 5);
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesperson.Properties.NullText = "";
            this.cboSalesperson.Size = new System.Drawing.Size(187, 26);
            this.cboSalesperson.StyleController = this.layoutControlAddSales;
            this.cboSalesperson.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutItemCreditType,
            this.layoutItemCredit,
            this.layoutItemSave,
            this.layoutItemSalesperson,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(293, 187);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(287, 55);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemCreditType
            // 
            this.layoutItemCreditType.Control = this.cboCreditType;
            this.layoutItemCreditType.Location = new System.Drawing.Point(0, 30);
            this.layoutItemCreditType.Name = "layoutItemCreditType";
            this.layoutItemCreditType.Size = new System.Drawing.Size(287, 30);
            this.layoutItemCreditType.Text = "Credit Type";
            this.layoutItemCreditType.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemCredit
            // 
            this.layoutItemCredit.Control = this.cboCreditPercent;
            this.layoutItemCredit.Location = new System.Drawing.Point(0, 60);
            this.layoutItemCredit.Name = "layoutItemCredit";
            this.layoutItemCredit.Size = new System.Drawing.Size(287, 30);
            this.layoutItemCredit.Text = "Credit %";
            this.layoutItemCredit.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(162, 145);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(125, 36);
            this.layoutItemSave.Text = "Save";
            this.layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemSalesperson
            // 
            this.layoutItemSalesperson.Control = this.cboSalesperson;
            this.layoutItemSalesperson.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSalesperson.Name = "layoutItemSalesperson";
            this.layoutItemSalesperson.Size = new System.Drawing.Size(287, 30);
            this.layoutItemSalesperson.Text = "Salesperson";
            this.layoutItemSalesperson.TextSize = new System.Drawing.Size(84, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 145);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(162, 36);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AddSalesperson
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlAddSales);
            this.Name = "AddSalesperson";
            this.Size = new System.Drawing.Size(293, 187);
            this.Load += new System.EventHandler(this.AddSalesperson_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddSales)).EndInit();
            this.layoutControlAddSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The three lists are awaited one after another on the same data context, and all of them
        /// finish before the using block disposes it.
        /// </summary>
        private async void AddSalesperson_Load(object sender, EventArgs e)
        {
            using (jalvoTec.EMDataContext dc = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                RepositoryItemLookUpEdit rSales = (RepositoryItemLookUpEdit)cboSalesperson.Properties;
                var list = await new jalvoTec.BusinessObjects.EMDropDownValues(dc).GetActiveDropDownValues("Salespeople", pSales.CorpDivID);
                rSales.DataSource = list;
                RepositoryItemLookUpEdit rCredit = (RepositoryItemLookUpEdit)cboCreditPercent.Properties;
                var list1 = await new jalvoTec.BusinessObjects.EMDropDownValues(dc).GetActiveDropDownValues("Sales Credit %", pSales.CorpDivID);
                rCredit.DataSource = list1;
                RepositoryItemLookUpEdit rType = (RepositoryItemLookUpEdit)cboCreditType.Properties;
                var list2 = await new jalvoTec.BusinessObjects.EMDropDownValues(dc).GetActiveDropDownValues("Sales Credit Types", pSales.CorpDivID);
                rType.DataSource = list2;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The combined credit may reach exactly 100. With TotalCredit 60, a choice of 40
            // passes (100), but 50 fails (110). Convert.ToDecimal turns a null EditValue into 0,
            // so saving with no percentage chosen adds 0 credit.
            if(pSales != null && 
                Convert.ToDecimal(cboCreditPercent.EditValue) + pSales.TotalCredit <= 100)
            {
                using (jalvoTec.EMDataContext dc = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // The division is looked up by the salesperson's displayed text within the
                    // same CorpDivID. A null result becomes an empty string, and any other result
                    // has its trailing spaces trimmed.
                    var repo = new EMSalespersonRepository(dc); String rDiv = repo.GetSalesDivision(cboSalesperson.Text, pSales.CorpDivID);
                    pSales.AddSalesperson(cboSalesperson.Text, Convert.ToDecimal(cboCreditPercent.EditValue), cboCreditType.Text, (rDiv != null ? rDiv.TrimEnd() : string.Empty));
                }
            }                
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Adding this salesperson at {0} credit would go over the 100 % possible for any job.{1}" +
                    "Please remove one of the assigned salespeople or choose a percentage that will not put you over 100%", Convert.ToDecimal(cboCreditPercent.EditValue), Environment.NewLine), "Invalid Credit", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning here leaves the form open, so the user can pick another percentage.
                return;
            }
            // The form closes only after a successful add.
            this.ParentForm.Close();
        }

        public short sCred;
    }
}
