namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlOFDAPOExporter : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var cboSendOrders_ButtonsRight_GridUpdate = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            var cboSendOrders_ButtonsRight_PastePO = new Infragistics.Win.UltraWinEditors.EditorButton("Export");
            var ValueListItem1 = new Infragistics.Win.ValueListItem();
            var ValueListItem2 = new Infragistics.Win.ValueListItem();
            var ValueListItem5 = new Infragistics.Win.ValueListItem();
            var ValueListItem3 = new Infragistics.Win.ValueListItem();
            var ValueListItem4 = new Infragistics.Win.ValueListItem();
            var grdShipAccount_ValueListItem1 = new Infragistics.Win.ValueListItem();
            var grdShipAccount_ValueListItem2 = new Infragistics.Win.ValueListItem();
            var grdDeliveryReqType_ValueListItem1 = new Infragistics.Win.ValueListItem();
            var grdDeliveryApptContact_ValueListItem1 = new Infragistics.Win.ValueListItem();
            var grdDeliveryApptContact_ValueListItem2 = new Infragistics.Win.ValueListItem();
            var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlSendOrders = new System.Windows.Forms.Panel();
            Panel1 = new System.Windows.Forms.Panel();
            cboSendOrders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlAcksCTL = new System.Windows.Forms.Panel();
            grdBillAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdShipAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdContractType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdTransactionType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdBillType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDeliveryReqType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDeliveryApptContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDeliverySiteContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDealerContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraTabPageControl1.SuspendLayout();
            Panel1.SuspendLayout();
            (cboSendOrders as System.ComponentModel.ISupportInitialize).BeginInit();
            UltraTabPageControl2.SuspendLayout();
            (grdBillAccount as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdShipAccount as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdContractType as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdTransactionType as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdBillType as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdOrderType as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdDeliveryReqType as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdDeliveryApptContact as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdDeliverySiteContact as System.ComponentModel.ISupportInitialize).BeginInit();
            (grdDealerContact as System.ComponentModel.ISupportInitialize).BeginInit();
            (UltraTabControl1 as System.ComponentModel.ISupportInitialize).BeginInit();
            UltraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(pnlSendOrders);
            UltraTabPageControl1.Controls.Add(Panel1);
            UltraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new System.Drawing.Size(792, 459);
            // 
            // pnlSendOrders
            // 
            pnlSendOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlSendOrders.Location = new System.Drawing.Point(0, 27);
            pnlSendOrders.Name = "pnlSendOrders";
            pnlSendOrders.Size = new System.Drawing.Size(792, 432);
            pnlSendOrders.TabIndex = 2;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(cboSendOrders);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(792, 27);
            Panel1.TabIndex = 3;
            // 
            // cboSendOrders
            // 
            cboSendOrders.AutoSize = false;
            cboSendOrders_ButtonsRight_GridUpdate.Key = "Refresh";
            cboSendOrders_ButtonsRight_GridUpdate.Text = "Refresh";
            cboSendOrders_ButtonsRight_PastePO.Key = "Export";
            cboSendOrders_ButtonsRight_PastePO.Text = "Export Selected Order(s)";
            cboSendOrders.ButtonsRight.Add(cboSendOrders_ButtonsRight_GridUpdate);
            cboSendOrders.ButtonsRight.Add(cboSendOrders_ButtonsRight_PastePO);
            cboSendOrders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "Zalvovex";
            ValueListItem1.DisplayText = "Zalvovex";
            ValueListItem2.DataValue = "Knoll";
            ValueListItem2.DisplayText = "Knoll";
            ValueListItem5.DataValue = "Other";
            cboSendOrders.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem5 });
            cboSendOrders.Location = new System.Drawing.Point(3, 3);
            cboSendOrders.Name = "cboSendOrders";
            cboSendOrders.NullText = "CHOOSE MANUFACTURER";
            cboSendOrders.Size = new System.Drawing.Size(365, 21);
            cboSendOrders.TabIndex = 0;
            cboSendOrders.EditorButtonClick += cboSendOrders_EditorButtonClick;
            cboSendOrders.SelectionChanged += cboSendOrders_SelectionChanged;
            // 
            // UltraTabPageControl2
            // 
            UltraTabPageControl2.Controls.Add(pnlAcksCTL);
            UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new System.Drawing.Size(792, 459);
            // 
            // pnlAcksCTL
            // 
            pnlAcksCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlAcksCTL.Location = new System.Drawing.Point(0, 0);
            pnlAcksCTL.Name = "pnlAcksCTL";
            pnlAcksCTL.Size = new System.Drawing.Size(792, 459);
            pnlAcksCTL.TabIndex = 5;
            // 
            // grdBillAccount
            // 
            grdBillAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            grdBillAccount.AutoSize = false;
            grdBillAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdBillAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdBillAccount.Location = new System.Drawing.Point(-312, 232);
            grdBillAccount.Name = "grdBillAccount";
            grdBillAccount.Size = new System.Drawing.Size(253, 22);
            grdBillAccount.TabIndex = 2;
            // 
            // grdShipAccount
            // 
            grdShipAccount.AutoSize = false;
            grdShipAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdShipAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdShipAccount_ValueListItem1.DataValue = "001";
            grdShipAccount_ValueListItem1.DisplayText = "Drop Ship (001)";
            grdShipAccount_ValueListItem2.DataValue = "002";
            grdShipAccount_ValueListItem2.DisplayText = "Ship To Default (002)";
            grdShipAccount.Items.AddRange(new Infragistics.Win.ValueListItem[] { grdShipAccount_ValueListItem1, grdShipAccount_ValueListItem2 });
            grdShipAccount.Location = new System.Drawing.Point(-304, 240);
            grdShipAccount.Name = "grdShipAccount";
            grdShipAccount.Size = new System.Drawing.Size(253, 22);
            grdShipAccount.TabIndex = 3;
            // 
            // grdContractType
            // 
            grdContractType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            grdContractType.AutoSize = false;
            grdContractType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdContractType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdContractType.Location = new System.Drawing.Point(-296, 248);
            grdContractType.Name = "grdContractType";
            grdContractType.Size = new System.Drawing.Size(253, 22);
            grdContractType.TabIndex = 4;
            // 
            // grdTransactionType
            // 
            grdTransactionType.AutoSize = false;
            grdTransactionType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdTransactionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdTransactionType.Location = new System.Drawing.Point(-288, 256);
            grdTransactionType.Name = "grdTransactionType";
            grdTransactionType.Size = new System.Drawing.Size(253, 22);
            grdTransactionType.TabIndex = 5;
            // 
            // grdBillType
            // 
            grdBillType.AutoSize = false;
            grdBillType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdBillType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdBillType.Location = new System.Drawing.Point(-280, 264);
            grdBillType.Name = "grdBillType";
            grdBillType.Size = new System.Drawing.Size(253, 22);
            grdBillType.TabIndex = 6;
            // 
            // grdOrderType
            // 
            grdOrderType.AutoSize = false;
            grdOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdOrderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdOrderType.Location = new System.Drawing.Point(-272, 272);
            grdOrderType.Name = "grdOrderType";
            grdOrderType.Size = new System.Drawing.Size(253, 22);
            grdOrderType.TabIndex = 7;
            // 
            // grdDeliveryReqType
            // 
            grdDeliveryReqType.AutoSize = false;
            grdDeliveryReqType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdDeliveryReqType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdDeliveryReqType_ValueListItem1.DataValue = "DeliverOn";
            grdDeliveryReqType.Items.AddRange(new Infragistics.Win.ValueListItem[] { grdDeliveryReqType_ValueListItem1 });
            grdDeliveryReqType.Location = new System.Drawing.Point(-264, 280);
            grdDeliveryReqType.Name = "grdDeliveryReqType";
            grdDeliveryReqType.Size = new System.Drawing.Size(253, 22);
            grdDeliveryReqType.TabIndex = 8;
            // 
            // grdDeliveryApptContact
            // 
            grdDeliveryApptContact.AutoSize = false;
            grdDeliveryApptContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdDeliveryApptContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdDeliveryApptContact_ValueListItem1.DataValue = "001";
            grdDeliveryApptContact_ValueListItem1.DisplayText = "Drop Ship (001)";
            grdDeliveryApptContact_ValueListItem2.DataValue = "002";
            grdDeliveryApptContact_ValueListItem2.DisplayText = "Ship To Default (002)";
            grdDeliveryApptContact.Items.AddRange(new Infragistics.Win.ValueListItem[] { grdDeliveryApptContact_ValueListItem1, grdDeliveryApptContact_ValueListItem2 });
            grdDeliveryApptContact.Location = new System.Drawing.Point(-262, 232);
            grdDeliveryApptContact.Name = "grdDeliveryApptContact";
            grdDeliveryApptContact.Size = new System.Drawing.Size(253, 22);
            grdDeliveryApptContact.TabIndex = 12;
            // 
            // grdDeliverySiteContact
            // 
            grdDeliverySiteContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            grdDeliverySiteContact.AutoSize = false;
            grdDeliverySiteContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdDeliverySiteContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdDeliverySiteContact.Location = new System.Drawing.Point(-262, 256);
            grdDeliverySiteContact.Name = "grdDeliverySiteContact";
            grdDeliverySiteContact.Size = new System.Drawing.Size(253, 22);
            grdDeliverySiteContact.TabIndex = 13;
            // 
            // grdDealerContact
            // 
            grdDealerContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            grdDealerContact.AutoSize = false;
            grdDealerContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdDealerContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllEdges;
            grdDealerContact.Location = new System.Drawing.Point(-262, 208);
            grdDealerContact.Name = "grdDealerContact";
            grdDealerContact.Size = new System.Drawing.Size(253, 22);
            grdDealerContact.TabIndex = 11;
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new System.Drawing.Size(796, 486);
            UltraTabControl1.TabIndex = 14;
            UltraTab1.TabPage = UltraTabPageControl1;
            UltraTab1.Text = "Send Orders";
            UltraTab2.TabPage = UltraTabPageControl2;
            UltraTab2.Text = "Process Acknowledgments";
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2 });
            UltraTabControl1.SelectedTabChanging += UltraTabControl1_SelectedTabChanging;
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new System.Drawing.Size(792, 459);
            // 
            // ctlOFDAPOExporter
            // 
            AccessibleDescription = "OFDA PO Creator";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraTabControl1);
            Controls.Add(grdDeliveryApptContact);
            Controls.Add(grdDeliverySiteContact);
            Controls.Add(grdDealerContact);
            Controls.Add(grdDeliveryReqType);
            Controls.Add(grdOrderType);
            Controls.Add(grdBillType);
            Controls.Add(grdTransactionType);
            Controls.Add(grdContractType);
            Controls.Add(grdShipAccount);
            Controls.Add(grdBillAccount);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Name = "ctlOFDAPOExporter";
            Size = new System.Drawing.Size(796, 486);
            UltraTabPageControl1.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            (cboSendOrders as System.ComponentModel.ISupportInitialize).EndInit();
            UltraTabPageControl2.ResumeLayout(false);
            (grdBillAccount as System.ComponentModel.ISupportInitialize).EndInit();
            (grdShipAccount as System.ComponentModel.ISupportInitialize).EndInit();
            (grdContractType as System.ComponentModel.ISupportInitialize).EndInit();
            (grdTransactionType as System.ComponentModel.ISupportInitialize).EndInit();
            (grdBillType as System.ComponentModel.ISupportInitialize).EndInit();
            (grdOrderType as System.ComponentModel.ISupportInitialize).EndInit();
            (grdDeliveryReqType as System.ComponentModel.ISupportInitialize).EndInit();
            (grdDeliveryApptContact as System.ComponentModel.ISupportInitialize).EndInit();
            (grdDeliverySiteContact as System.ComponentModel.ISupportInitialize).EndInit();
            (grdDealerContact as System.ComponentModel.ISupportInitialize).EndInit();
            (UltraTabControl1 as System.ComponentModel.ISupportInitialize).EndInit();
            UltraTabControl1.ResumeLayout(false);
            Load += new System.EventHandler(ctlOFDAPOExporter_Load);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel pnlSendOrders;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSendOrders;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdBillAccount;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdShipAccount;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdContractType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdTransactionType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdBillType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdOrderType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdDeliveryReqType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdDeliveryApptContact;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdDeliverySiteContact;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdDealerContact;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel pnlAcksCTL;
    }
}
