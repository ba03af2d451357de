namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class ctlAccounting : DevExpress.XtraEditors.XtraUserControl
{

    // UserControl overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    internal DevExpress.XtraGrid.GridControl GridControl1;
    internal DevExpress.XtraGrid.Views.Grid.GridView GridView1;
    internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
    internal DevExpress.XtraLayout.LayoutControlGroup Root;
    internal DevExpress.XtraEditors.LookUpEdit cboOrders;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
    internal DevExpress.XtraLayout.SimpleLabelItem SimpleLabelItem1;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
    internal System.Windows.Forms.ToolStrip ToolStrip1;
    internal System.Windows.Forms.ToolStripButton ToolStripButton1;
    internal System.Windows.Forms.ToolStripButton ToolStripButton2;
    internal DevExpress.XtraGrid.Columns.GridColumn colID;
    internal DevExpress.XtraGrid.Columns.GridColumn colAccount;
    internal DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
    internal DevExpress.XtraGrid.Columns.GridColumn colDebitAmount;
    internal DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
    internal DevExpress.XtraGrid.Columns.GridColumn colReferenceObjectID;
    internal DevExpress.XtraGrid.Columns.GridColumn colType;
    internal DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
    internal DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
    internal DevExpress.XtraGrid.Columns.GridColumn colNote;
    internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
    internal DevExpress.XtraGrid.Columns.GridColumn colSentToAccountingSystem;
    internal DevExpress.XtraGrid.GridControl GridControl2;
    internal DevExpress.XtraGrid.Views.Grid.GridView GridView2;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
    internal DevExpress.XtraGrid.Columns.GridColumn colAccountName;
    internal DevExpress.XtraGrid.Columns.GridColumn colAccountType;
    internal DevExpress.XtraGrid.Columns.GridColumn colAccountSum;
    internal System.Windows.Forms.BindingSource EMAccountSummaryBindingSource;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        GridControl1 = new DevExpress.XtraGrid.GridControl();
        GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        colID = new DevExpress.XtraGrid.Columns.GridColumn();
        colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
        colType = new DevExpress.XtraGrid.Columns.GridColumn();
        colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
        colNote = new DevExpress.XtraGrid.Columns.GridColumn();
        colDebitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        colSentToAccountingSystem = new DevExpress.XtraGrid.Columns.GridColumn();
        colReferenceObjectID = new DevExpress.XtraGrid.Columns.GridColumn();
        colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
        colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
        RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        GridControl2 = new DevExpress.XtraGrid.GridControl();
        GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
        colAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
        colAccountSum = new DevExpress.XtraGrid.Columns.GridColumn();
        cboOrders = new DevExpress.XtraEditors.LookUpEdit();
        cboOrders.EditValueChanged += new System.EventHandler(cboOrders_EditValueChanged);
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        SimpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
        EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        ToolStrip1 = new System.Windows.Forms.ToolStrip();
        ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
        ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
        EMAccountSummaryBindingSource = new System.Windows.Forms.BindingSource(components);
        ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
        LayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboOrders.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SimpleLabelItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).BeginInit();
        ToolStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)EMAccountSummaryBindingSource).BeginInit();
        SuspendLayout();
        // 
        // GridControl1
        // 
        GridControl1.Location = new System.Drawing.Point(305, 53);
        GridControl1.MainView = GridView1;
        GridControl1.Name = "GridControl1";
        GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemCheckEdit1 });
        GridControl1.Size = new System.Drawing.Size(375, 508);
        GridControl1.TabIndex = 0;
        GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
        // 
        // GridView1
        // 
        GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colAccount, colType, colTransactionDate, colNote, colDebitAmount, colCreditAmount, colSentToAccountingSystem, colReferenceObjectID, colCreatedBy, colCreateDate });
        GridView1.GridControl = GridControl1;
        GridView1.Name = "GridView1";
        // 
        // colID
        // 
        colID.Caption = "ID";
        colID.FieldName = "ID";
        colID.Name = "colID";
        // 
        // colAccount
        // 
        colAccount.Caption = "Account";
        colAccount.FieldName = "Account.AccountDisplay";
        colAccount.Name = "colAccount";
        colAccount.Visible = true;
        colAccount.VisibleIndex = 0;
        // 
        // colType
        // 
        colType.Caption = "Type";
        colType.FieldName = "Type";
        colType.Name = "colType";
        colType.Visible = true;
        colType.VisibleIndex = 1;
        // 
        // colTransactionDate
        // 
        colTransactionDate.Caption = "Transaction Date";
        colTransactionDate.FieldName = "TransactionDate";
        colTransactionDate.Name = "colTransactionDate";
        colTransactionDate.Visible = true;
        colTransactionDate.VisibleIndex = 2;
        // 
        // colNote
        // 
        colNote.Caption = "Note";
        colNote.FieldName = "Note";
        colNote.Name = "colNote";
        colNote.Visible = true;
        colNote.VisibleIndex = 3;
        // 
        // colDebitAmount
        // 
        colDebitAmount.Caption = "Debit Amount";
        colDebitAmount.FieldName = "DebitAmount";
        colDebitAmount.Name = "colDebitAmount";
        colDebitAmount.Visible = true;
        colDebitAmount.VisibleIndex = 4;
        // 
        // colCreditAmount
        // 
        colCreditAmount.Caption = "Credit Amount";
        colCreditAmount.FieldName = "CreditAmount";
        colCreditAmount.Name = "colCreditAmount";
        colCreditAmount.Visible = true;
        colCreditAmount.VisibleIndex = 5;
        // 
        // colSentToAccountingSystem
        // 
        colSentToAccountingSystem.Caption = "Sent To Accounting";
        colSentToAccountingSystem.FieldName = "SentToAccountingSystem";
        colSentToAccountingSystem.Name = "colSentToAccountingSystem";
        colSentToAccountingSystem.Visible = true;
        colSentToAccountingSystem.VisibleIndex = 6;
        // 
        // colReferenceObjectID
        // 
        colReferenceObjectID.Caption = "Reference Object ID";
        colReferenceObjectID.FieldName = "ReferenceObject.ID";
        colReferenceObjectID.Name = "colReferenceObjectID";
        // 
        // colCreatedBy
        // 
        colCreatedBy.Caption = "Created By";
        colCreatedBy.FieldName = "CreatedBy.UserName";
        colCreatedBy.Name = "colCreatedBy";
        // 
        // colCreateDate
        // 
        colCreateDate.Caption = "Create Date";
        colCreateDate.FieldName = "CreateDate";
        colCreateDate.Name = "colCreateDate";
        // 
        // RepositoryItemCheckEdit1
        // 
        RepositoryItemCheckEdit1.AutoHeight = false;
        RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
        // 
        // LayoutControl1
        // 
        LayoutControl1.Controls.Add(GridControl2);
        LayoutControl1.Controls.Add(GridControl1);
        LayoutControl1.Controls.Add(cboOrders);
        LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        LayoutControl1.Location = new System.Drawing.Point(0, 0);
        LayoutControl1.Name = "LayoutControl1";
        LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1135, 281, 650, 400);
        LayoutControl1.Root = Root;
        LayoutControl1.Size = new System.Drawing.Size(692, 573);
        LayoutControl1.TabIndex = 1;
        LayoutControl1.Text = "LayoutControl1";
        // 
        // GridControl2
        // 
        GridControl2.Location = new System.Drawing.Point(12, 53);
        GridControl2.MainView = GridView2;
        GridControl2.Name = "GridControl2";
        GridControl2.Size = new System.Drawing.Size(220, 508);
        GridControl2.TabIndex = 5;
        GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView2 });
        // 
        // GridView2
        // 
        GridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAccountName, colAccountType, colAccountSum });
        GridView2.GridControl = GridControl2;
        GridView2.GroupCount = 1;
        GridView2.Name = "GridView2";
        GridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colAccountType, DevExpress.Data.ColumnSortOrder.Ascending) });
        // 
        // colAccountName
        // 
        colAccountName.FieldName = "AccountName";
        colAccountName.Name = "colAccountName";
        colAccountName.Visible = true;
        colAccountName.VisibleIndex = 0;
        // 
        // colAccountType
        // 
        colAccountType.Caption = "Type";
        colAccountType.FieldName = "AccountType";
        colAccountType.Name = "colAccountType";
        colAccountType.Visible = true;
        colAccountType.VisibleIndex = 1;
        // 
        // colAccountSum
        // 
        colAccountSum.FieldName = "AccountSum";
        colAccountSum.Name = "colAccountSum";
        colAccountSum.Visible = true;
        colAccountSum.VisibleIndex = 1;
        // 
        // cboOrders
        // 
        cboOrders.Location = new System.Drawing.Point(279, 29);
        cboOrders.Name = "cboOrders";
        cboOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cboOrders.Properties.NullText = "";
        cboOrders.Properties.PopupSizeable = false;
        cboOrders.Size = new System.Drawing.Size(206, 20);
        cboOrders.StyleController = LayoutControl1;
        cboOrders.TabIndex = 4;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem2, SimpleLabelItem1, LayoutControlItem3, EmptySpaceItem2, EmptySpaceItem1, LayoutControlItem1 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(692, 573);
        Root.TextVisible = false;
        // 
        // LayoutControlItem1
        // 
        LayoutControlItem1.Control = cboOrders;
        LayoutControlItem1.Location = new System.Drawing.Point(0, 17);
        LayoutControlItem1.Name = "LayoutControlItem1";
        LayoutControlItem1.Size = new System.Drawing.Size(477, 24);
        LayoutControlItem1.Text = "Order";
        LayoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
        LayoutControlItem1.TextSize = new System.Drawing.Size(264, 13);
        // 
        // LayoutControlItem2
        // 
        LayoutControlItem2.Control = GridControl1;
        LayoutControlItem2.Location = new System.Drawing.Point(293, 41);
        LayoutControlItem2.Name = "LayoutControlItem2";
        LayoutControlItem2.Size = new System.Drawing.Size(379, 512);
        LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        LayoutControlItem2.TextVisible = false;
        // 
        // SimpleLabelItem1
        // 
        SimpleLabelItem1.AllowHotTrack = false;
        SimpleLabelItem1.Location = new System.Drawing.Point(0, 0);
        SimpleLabelItem1.Name = "SimpleLabelItem1";
        SimpleLabelItem1.Size = new System.Drawing.Size(672, 17);
        SimpleLabelItem1.Text = "Text to describe the purpose of the Accounting module";
        SimpleLabelItem1.TextSize = new System.Drawing.Size(264, 13);
        // 
        // EmptySpaceItem1
        // 
        EmptySpaceItem1.AllowHotTrack = false;
        EmptySpaceItem1.Location = new System.Drawing.Point(477, 17);
        EmptySpaceItem1.Name = "EmptySpaceItem1";
        EmptySpaceItem1.Size = new System.Drawing.Size(195, 24);
        EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // LayoutControlItem3
        // 
        LayoutControlItem3.Control = GridControl2;
        LayoutControlItem3.Location = new System.Drawing.Point(0, 41);
        LayoutControlItem3.Name = "LayoutControlItem3";
        LayoutControlItem3.Size = new System.Drawing.Size(224, 512);
        LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        LayoutControlItem3.TextVisible = false;
        // 
        // EmptySpaceItem2
        // 
        EmptySpaceItem2.AllowHotTrack = false;
        EmptySpaceItem2.Location = new System.Drawing.Point(224, 41);
        EmptySpaceItem2.Name = "EmptySpaceItem2";
        EmptySpaceItem2.Size = new System.Drawing.Size(69, 512);
        EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
        // 
        // ToolStrip1
        // 
        ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripButton1, ToolStripButton2 });
        ToolStrip1.Location = new System.Drawing.Point(0, 0);
        ToolStrip1.Name = "ToolStrip1";
        ToolStrip1.Size = new System.Drawing.Size(692, 25);
        ToolStrip1.TabIndex = 3;
        ToolStrip1.Text = "ToolStrip1";
        // 
        // ToolStripButton1
        // 
        ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        ToolStripButton1.Image = My.Resources.Resources.Add_16x16;
        ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        ToolStripButton1.Name = "ToolStripButton1";
        ToolStripButton1.Size = new System.Drawing.Size(23, 22);
        ToolStripButton1.Text = "ToolStripButton1";
        // 
        // ToolStripButton2
        // 
        ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        ToolStripButton2.Image = My.Resources.Resources.deletecrosswhite;
        ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
        ToolStripButton2.Name = "ToolStripButton2";
        ToolStripButton2.Size = new System.Drawing.Size(23, 22);
        ToolStripButton2.Text = "ToolStripButton2";
        // 
        // EMAccountSummaryBindingSource
        // 
        EMAccountSummaryBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMAccountSummary);
        // 
        // ctlAccounting
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(ToolStrip1);
        Controls.Add(LayoutControl1);
        Name = "ctlAccounting";
        Size = new System.Drawing.Size(692, 573);
        ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
        LayoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
        ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboOrders.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)SimpleLabelItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).EndInit();
        ToolStrip1.ResumeLayout(false);
        ToolStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)EMAccountSummaryBindingSource).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
