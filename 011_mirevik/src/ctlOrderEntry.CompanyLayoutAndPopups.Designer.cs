using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;


namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {


        #region InitializePart6

        /// <summary>
        /// Settings must be added above the EndInit and ResumeLayout calls, which end batched
        /// initialisation. The save and process panels start hidden, and both header buttons raise
        /// their group's CustomButtonClick.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mirevik.ctlOrderEntry));

            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();

	        DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
	        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
	        DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
	        DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();

	        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();


	        DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
	        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
	        DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
	        DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();

            this.layoutItemBillToAttention.Text = "Attn: ";
            this.layoutItemBillToAttention.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutItemBillToAttention.TextSize = new System.Drawing.Size(41, 19);
            this.layoutItemBillToAttention.TextToControlDistance = 5;
            // 
            // layoutGroupShipTo
            // 
            this.layoutGroupShipTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemShipTo,
            this.layoutItemShipToInfo,
            this.layoutItemShipToAttn});
            this.layoutGroupShipTo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupShipTo.Name = "layoutGroupShipTo";
            this.layoutGroupShipTo.Size = new System.Drawing.Size(409, 232);
            this.layoutGroupShipTo.Text = "Ship To";
            // 
            // layoutItemShipTo
            // 
            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new System.Drawing.Size(409, 38);
            this.layoutItemShipTo.TextVisible = false;
            // 
            // layoutItemShipToInfo
            // 
            this.layoutItemShipToInfo.Control = this.txtShipTo;
            this.layoutItemShipToInfo.Location = new System.Drawing.Point(0, 38);
            this.layoutItemShipToInfo.Name = "layoutItemShipToInfo";
            this.layoutItemShipToInfo.Size = new System.Drawing.Size(409, 156);
            this.layoutItemShipToInfo.TextVisible = false;
            // 
            // layoutItemShipToAttn
            // 
            this.layoutItemShipToAttn.Control = this.txtShipToAttention;
            this.layoutItemShipToAttn.Location = new System.Drawing.Point(0, 194);
            this.layoutItemShipToAttn.Name = "layoutItemShipToAttn";
            this.layoutItemShipToAttn.Size = new System.Drawing.Size(409, 38);
            this.layoutItemShipToAttn.Text = "Attn: ";
            this.layoutItemShipToAttn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutItemShipToAttn.TextSize = new System.Drawing.Size(41, 19);
            this.layoutItemShipToAttn.TextToControlDistance = 5;
            // 
            // layoutGroupEndUser
            // 
            this.layoutGroupEndUser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEndUser,
            this.layoutItemEndUserInfo});
            this.layoutGroupEndUser.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupEndUser.Name = "layoutGroupEndUser";
            this.layoutGroupEndUser.Size = new System.Drawing.Size(409, 232);
            this.layoutGroupEndUser.Text = "End User";
            // 
            // layoutItemEndUser
            // 
            this.layoutItemEndUser.Control = this.cboEndUser;
            this.layoutItemEndUser.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEndUser.Name = "layoutItemEndUser";
            this.layoutItemEndUser.Size = new System.Drawing.Size(409, 38);
            this.layoutItemEndUser.TextVisible = false;
            // 
            // layoutItemEndUserInfo
            // 
            this.layoutItemEndUserInfo.Control = this.txtEndUser;
            this.layoutItemEndUserInfo.Location = new System.Drawing.Point(0, 38);
            this.layoutItemEndUserInfo.Name = "layoutItemEndUserInfo";
            this.layoutItemEndUserInfo.Size = new System.Drawing.Size(409, 194);
            this.layoutItemEndUserInfo.TextVisible = false;
            // 
            // layoutGroupDeliverTo
            // 
            this.layoutGroupDeliverTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDeliverTo,
            this.layoutItemDelivertoInfo,
            this.layoutItemDeliverToAttention});
            this.layoutGroupDeliverTo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDeliverTo.Name = "layoutGroupDeliverTo";
            this.layoutGroupDeliverTo.Size = new System.Drawing.Size(409, 232);
            this.layoutGroupDeliverTo.Text = "Deliver To";
            // 
            // layoutItemDeliverTo
            // 
            this.layoutItemDeliverTo.Control = this.cboDeliverTo;
            this.layoutItemDeliverTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDeliverTo.Name = "layoutItemDeliverTo";
            this.layoutItemDeliverTo.Size = new System.Drawing.Size(409, 38);
            this.layoutItemDeliverTo.TextVisible = false;
            // 
            // layoutItemDelivertoInfo
            // 
            this.layoutItemDelivertoInfo.Control = this.txtDeliverTo;
            this.layoutItemDelivertoInfo.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDelivertoInfo.Name = "layoutItemDelivertoInfo";
            this.layoutItemDelivertoInfo.Size = new System.Drawing.Size(409, 156);
            this.layoutItemDelivertoInfo.TextVisible = false;
            // 
            // layoutItemDeliverToAttention
            // 
            this.layoutItemDeliverToAttention.Control = this.txtDeliverToAttention;
            this.layoutItemDeliverToAttention.Location = new System.Drawing.Point(0, 194);
            this.layoutItemDeliverToAttention.Name = "layoutItemDeliverToAttention";
            this.layoutItemDeliverToAttention.Size = new System.Drawing.Size(409, 38);
            this.layoutItemDeliverToAttention.Text = "Attn: ";
            this.layoutItemDeliverToAttention.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutItemDeliverToAttention.TextSize = new System.Drawing.Size(41, 19);
            this.layoutItemDeliverToAttention.TextToControlDistance = 5;
            // 
            // layoutGroupOrderNote
            // 
            this.layoutGroupOrderNote.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrderNote.CaptionImageOptions.SvgImage")));
            this.layoutGroupOrderNote.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
	        buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions9.SvgImage")));
	        buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
	        toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage23")));
	        toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
	        toolTipTitleItem3.Text = "Scope Builder";
	        toolTipItem5.Text =
		        "Open an external window to add or save\r\n" +
		        "commonly use note text.";
	        superToolTip3.Items.Add(toolTipTitleItem3);
	        superToolTip3.Items.Add(toolTipSeparatorItem3);
	        superToolTip3.Items.Add(toolTipItem5);
            DevExpress.XtraEditors.ButtonPanel.IBaseButton[] noteHeaderButtons = new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new GroupBoxButton("Scope Builder", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, "btnNoteScopeBuilder", -1)
        };
            this.layoutGroupOrderNote.CustomHeaderButtons.AddRange(noteHeaderButtons);
            this.layoutGroupOrderNote.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOrderNote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderNote});
            this.layoutGroupOrderNote.Location = new System.Drawing.Point(0, 280);
            this.layoutGroupOrderNote.Name = "layoutGroupOrderNote";
            this.layoutGroupOrderNote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOrderNote.Size = new System.Drawing.Size(425, 310);
            this.layoutGroupOrderNote.Text = "Note";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutGroupOrderNote).CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupOrderNote_CustomButtonClick);
            // 
            // layoutItemOrderNote
            // 
            this.layoutItemOrderNote.Control = this.txtOrderNote;
            this.layoutItemOrderNote.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderNote.Name = "layoutItemOrderNote";
            this.layoutItemOrderNote.Size = new System.Drawing.Size(417, 265);
            this.layoutItemOrderNote.TextVisible = false;
            // 
            // splitterItem4
            // 
            this.splitterItem4.Location = new System.Drawing.Point(1266, 0);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(18, 635);
            // 
            // layoutGroupChosenQuote
            // 
            this.layoutGroupChosenQuote.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupChosenQuote.CaptionImageOptions.SvgImage")));
            this.layoutGroupChosenQuote.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
	        buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions10.SvgImage")));
	        buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
	        toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage24")));
	        toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
	        toolTipTitleItem4.Text = "Create Blank Quote";
	        toolTipItem6.Text =
		        "Create a new Blank Quote in the BOM\r\n" +
		        "to tie this order too.";
	        superToolTip4.Items.Add(toolTipTitleItem4);
	        superToolTip4.Items.Add(toolTipSeparatorItem4);
	        superToolTip4.Items.Add(toolTipItem6);
            DevExpress.XtraEditors.ButtonPanel.IBaseButton[] quoteHeaderButtons = new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new GroupBoxButton("Create Blank Quote", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, "btnBlankQuote", -1)
        };
            this.layoutGroupChosenQuote.CustomHeaderButtons.AddRange(quoteHeaderButtons);
            this.layoutGroupChosenQuote.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupChosenQuote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQuote});
            this.layoutGroupChosenQuote.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupChosenQuote.Name = "layoutGroupChosenQuote";
            this.layoutGroupChosenQuote.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupChosenQuote.Size = new System.Drawing.Size(414, 97);
            this.layoutGroupChosenQuote.Text = "Chosen Quote";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutGroupChosenQuote).CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupChosenQuote_CustomButtonClick);
            // 
            // layoutItemQuote
            // 
            this.layoutItemQuote.Control = this.cboQuote;
            this.layoutItemQuote.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQuote.Name = "layoutItemQuote";
            this.layoutItemQuote.Size = new System.Drawing.Size(392, 38);
            this.layoutItemQuote.Text = "Quote";
            this.layoutItemQuote.TextVisible = false;
            // 
            // splitterItem5
            // 
            this.splitterItem5.Location = new System.Drawing.Point(566, 0);
            this.splitterItem5.Name = "splitterItem5";
            this.splitterItem5.Size = new System.Drawing.Size(18, 746);
            // 
            // layoutGroupOrderList
            // 
            this.layoutGroupOrderList.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrderList.CaptionImageOptions.SvgImage")));
            this.layoutGroupOrderList.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOrderList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOrderList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderList});
            this.layoutGroupOrderList.Location = new System.Drawing.Point(0, 459);
            this.layoutGroupOrderList.Name = "layoutGroupOrderList";
            this.layoutGroupOrderList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOrderList.Size = new System.Drawing.Size(566, 287);
            this.layoutGroupOrderList.Text = "Orders";
            // 
            // layoutItemOrderList
            // 
            this.layoutItemOrderList.Control = this.listOrders;
            this.layoutItemOrderList.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderList.Name = "layoutItemOrderList";
            this.layoutItemOrderList.Size = new System.Drawing.Size(558, 243);
            this.layoutItemOrderList.TextVisible = false;
            // 
            // layoutItemSavePanel
            // 
            this.layoutItemSavePanel.Control = this.pnlSavePanel;
            this.layoutItemSavePanel.Location = new System.Drawing.Point(584, 0);
            this.layoutItemSavePanel.Name = "layoutItemSavePanel";
            this.layoutItemSavePanel.Size = new System.Drawing.Size(1606, 67);
            this.layoutItemSavePanel.TextVisible = false;
            this.layoutItemSavePanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemProcessPanel
            // 
            this.layoutItemProcessPanel.Control = this.pnlProcess;
            this.layoutItemProcessPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProcessPanel.Name = "layoutItemProcessPanel";
            this.layoutItemProcessPanel.Size = new System.Drawing.Size(566, 459);
            this.layoutItemProcessPanel.TextVisible = false;
            this.layoutItemProcessPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // popupOrders
            // 
            this.popupOrders.ItemLinks.Add(this.btnSave);
            this.popupOrders.ItemLinks.Add(this.btnNewOrder);
            this.popupOrders.ItemLinks.Add(this.btnAddDeposit);
            this.popupOrders.ItemLinks.Add(this.btnAddInvoice);
            this.popupOrders.ItemLinks.Add(this.btnPackingSlip);
            this.popupOrders.ItemLinks.Add(this.btnPrintOrder);
            this.popupOrders.ItemLinks.Add(this.btnRateOrder);
            this.popupOrders.ItemLinks.Add(this.btnRefresh);
            this.popupOrders.ItemLinks.Add(this.btnOrderChangeHistory);
            this.popupOrders.ItemLinks.Add(this.btnLockUnlockOrder);
            this.popupOrders.ItemLinks.Add(this.btnConfigureCustomInvoiceItems);
            this.popupOrders.ItemLinks.Add(this.btnDuplicateOrder);
            this.popupOrders.ItemLinks.Add(this.btnClearQBID);
            this.popupOrders.ItemLinks.Add(this.btnDeleteOrder);
            this.popupOrders.Name = "popupOrders";
            this.popupOrders.Ribbon = this.rbnOrderEntry;
            // 
            // popupItems
            // 
            this.popupItems.ItemLinks.Add(this.btnAddParts);
            this.popupItems.ItemLinks.Add(this.btnAddUnMappedPart);
            this.popupItems.ItemLinks.Add(this.btnAddFinish);
            this.popupItems.ItemLinks.Add(this.btnMoveToAnotherOrder);
            this.popupItems.ItemLinks.Add(this.btnMoveToNewOrder);
            this.popupItems.ItemLinks.Add(this.btnTogglePrintOnReports);
            this.popupItems.ItemLinks.Add(this.btnItemChangeHistory);
            this.popupItems.ItemLinks.Add(this.btnDeleteLineItems);
            this.popupItems.Name = "popupItems";
            this.popupItems.Ribbon = this.rbnOrderEntry;
            // 
            // popupPartOptions
            // 
            this.popupPartOptions.ItemLinks.Add(this.btnAddFinish);
            this.popupPartOptions.ItemLinks.Add(this.btnMultipleFinishes);
            this.popupPartOptions.ItemLinks.Add(this.btnDeleteFinish);
            this.popupPartOptions.Name = "popupPartOptions";
            this.popupPartOptions.Ribbon = this.rbnOrderEntry;
            // 
            // pnlMain
            // 
	        this.pnlMain.Controls.Add(this.layoutControlOrderEntryMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(2194, 1131);
            this.pnlMain.TabIndex = 2;
            // 
            // colOrdersFirstInstallDate
            // 
            this.colOrdersFirstInstallDate.Caption = "First Install Date";
            this.colOrdersFirstInstallDate.FieldName = "FirstSchedInstallDay";
            this.colOrdersFirstInstallDate.MinWidth = 30;
            this.colOrdersFirstInstallDate.Name = "colOrdersFirstInstallDate";
            this.colOrdersFirstInstallDate.OptionsColumn.AllowEdit = false;
            this.colOrdersFirstInstallDate.OptionsColumn.ReadOnly = true;
            this.colOrdersFirstInstallDate.Width = 112;
            // 
            // colOrdersLastInstallDate
            // 
            this.colOrdersLastInstallDate.Caption = "Last Install Date";
            this.colOrdersLastInstallDate.FieldName = "LastSchedInstallDay";
            this.colOrdersLastInstallDate.MinWidth = 30;
            this.colOrdersLastInstallDate.Name = "colOrdersLastInstallDate";
            this.colOrdersLastInstallDate.OptionsColumn.AllowEdit = false;
            this.colOrdersLastInstallDate.OptionsColumn.ReadOnly = true;
            this.colOrdersLastInstallDate.Width = 112;

            this.AccessibleDescription = "Customer Orders / Order Entry";
            this.AccessibleName = "Order Entry";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnOrderEntry);
            this.Name = "ctlOrderEntry";
            this.Size = new System.Drawing.Size(2194, 1320);
            this.Load += new System.EventHandler(this.ctlOrderEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderEntryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridPriceEach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridWeightEach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridNonCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridBackOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderEntryMain)).EndInit();
            this.layoutControlOrderEntryMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtLastInstall.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnOrderEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFirstInstall.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFirstInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProcess)).EndInit();
            this.pnlProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutProcessPanel)).EndInit();
            this.flyoutProcessPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlProcess)).EndInit();
            this.flyoutPanelControlProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProcessBOM)).EndInit();
            this.layoutControlProcessBOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBreakoutPhases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRememberSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioProcessBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProcessBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProcessBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRememberSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBreakoutPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProcessBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOrders.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOrders.SplitContainer.Panel2)).EndInit();
            this.listOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listOrders.SplitContainer)).EndInit();
            this.listOrders.SplitContainer.ResumeLayout(false);
            this.listOrders.ResumeLayout(false);
            this.listOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderEntryOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBacklog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutstandingBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposited.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscounted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredited.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoicedWithTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoicedTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSaleWithTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreated.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleted.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceived.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSavePanel)).EndInit();
            this.pnlSavePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutomations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToPortfolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalInvoice.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookingCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillToAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipToAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliverTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverToAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstallCompleted.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstallCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedComplete.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedInstall.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShip.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderBooked.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderBooked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBooked.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBooked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsOfSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItems.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItems.SplitContainer.Panel2)).EndInit();
            this.gridTemplateItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItems.SplitContainer)).EndInit();
            this.gridTemplateItems.SplitContainer.ResumeLayout(false);
            this.gridTemplateItems.ResumeLayout(false);
            this.gridTemplateItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPrimaryOrderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTermsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApprovedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookingCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutomationsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPortfolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpectedComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReceivedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompleteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFinancial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaleWithTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedWithTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCredited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDiscounted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOutstandingBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBacklog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTabbedCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToAttention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToAttn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDeliverTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliverTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelivertoInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliverToAttention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupChosenQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProcessPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPartOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
	        this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
