using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlBatchCreditCardCharges : DevExpress.XtraEditors.XtraUserControl
    {
        // UserControl overrides dispose to clean up the component list.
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

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlCreditCardCharges;
        private DevExpress.XtraEditors.LookUpEdit cboOrder;
        private DevExpress.XtraEditors.LookUpEdit cboProject;
        private DevExpress.XtraEditors.DateEdit dtTransactionDate;
        private DevExpress.XtraEditors.LookUpEdit cboCreditCard;
        private DevExpress.XtraEditors.LookUpEdit cboVendor;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCreditCardCharges;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreditCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTransactionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReference;
        private DevExpress.XtraEditors.CheckEdit chkCommissionable;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.LookUpEdit cboClass;
        private DevExpress.XtraEditors.LookUpEdit cboAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommissionable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPrimaryInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRecordInfo;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAccountBreakdown;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupChargesOnRecord;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlProjectCharges;
        private DevExpress.XtraGrid.GridControl gridProjectCharges;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProjectCharges;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlAccountDetails;
        private DevExpress.XtraGrid.GridControl gridCreditChargeDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCreditChargeDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAccountGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectDetailGrid;
        private DevExpress.XtraEditors.ToggleSwitch tglChargeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChargeType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailCreditCard;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailCorpDivID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailVendorID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailRefNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailNote;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailClass;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDetailProjectID;
        private DevExpress.XtraEditors.CheckEdit chkSentToQB;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSentToQB;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailSentToQB;
        private DevExpress.XtraEditors.SpinEdit txtRecordAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDetailAmount;
        private DevExpress.XtraEditors.SpinEdit txtAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colProjDetailTransactionDate;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNotSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentID;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentCard;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentVendorID;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentRefNo;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colNotSentTransactionDate;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClear;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.SimpleButton btnSplitAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSplitAmount;
        private DevExpress.XtraEditors.SimpleButton btnSplitMultiple;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSplitProjects;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridNote;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private System.Windows.Forms.Timer saveTimer;
        private int ProjectID;
        private int CorpDivID;
        private decimal PostedAmount;
        private decimal Balance;
    }
}
