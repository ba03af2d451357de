using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[DesignerGenerated()]
public partial class ctlBatchProjectVendorInvoice2 : UserControl
{

    // UserControl overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    internal UltraComboEditor cboClass;
    internal UltraComboEditor cboAccount;
    internal Panel pnlRemitTo;
    internal UltraLabel UltraLabel1;
    internal UltraTextEditor AxAeEntryBox1;
    internal UltraLabel UltraLabel4;
    internal UltraDateTimeEditor AxAeEntrybox2;
    internal UltraLabel UltraLabel2;
    internal UltraLabel UltraLabel6;
    internal UltraDateTimeEditor AxAeEntrybox6;
    internal UltraCurrencyEditor UltraCurrencyEditor2;
    internal UltraCurrencyEditor AxAeEntryBox3;
    internal UltraLabel UltraLabel5;
    internal UltraLabel UltraLabel7;
    internal UltraCurrencyEditor UltraCurrencyEditor1;
    internal UltraCurrencyEditor AxAeEntryBox4;
    internal UltraLabel UltraLabel8;
    internal UltraToolTipManager UltraToolTipManager1;
    internal Panel ctlBatchProjectVendorInvoice_Fill_Panel;
    internal Panel Panel1;
    internal Panel Panel5;
    internal UltraLabel UltraLabel9;
    internal UltraCurrencyEditor curAckAmt;
    internal UltraLabel UltraLabel10;
    internal UltraCurrencyEditor curRemainingAmt;
    internal UltraTabControl UltraTabControl1;
    internal UltraTabSharedControlsPage UltraTabSharedControlsPage1;
    internal UltraTabPageControl UltraTabPageControl1;
    internal UltraGroupBox UltraGroupBox1;
    internal UltraButton btnCheckToggle;
    internal Panel pnlAckGrid;
    internal UltraTabPageControl UltraTabPageControl2;
    internal UltraGroupBox UltraGroupBox2;
    internal Panel PNLPOItems;
    internal UltraSplitter UltraSplitter1;
    internal Panel Panel3;
    internal Panel Panel2;
    internal Panel Panel4;
    internal UltraComboEditor cboOrder;
    internal UltraCheckEditor chkIsFinalInvoice;
    internal UltraButton btnCalcQty;
    internal UltraNumericEditor Cr8VendorDeposit;
    internal UltraCheckEditor chkUseAcknowledgments;
    internal UltraCheckEditor chkQBMapping;
    internal UltraButton glDelete;
    internal UltraButton glApply;
    internal UltraLabel UltraLabel15;
    internal UltraCurrencyEditor glAmount;
    internal UltraComboEditor cboClassList;
    internal UltraLabel UltraLabel14;
    internal UltraComboEditor glAccount;
    internal UltraLabel UltraLabel13;
    internal UltraLabel UltraLabel12;
    internal UltraDateTimeEditor txtPaidOn;
    internal UltraCurrencyEditor glTotalAmount;
    internal UltraLabel UltraLabel3;
    internal UltraLabel UltraLabel11;
    internal UltraCurrencyEditor glAppliedAmount;
    internal UltraCheckEditor CheckBoxEx1;
    internal UltraCheckEditor chkQB;
    internal UltraButton UltraButton1;
    internal UltraButton Button1;
    internal UltraLabel lblGSTPST;
    internal UltraComboEditor cboGSTPST;
    private DropCompanyLabel RemitLabel;
    private double TotalPOAmount;
    private double totalAlreadyInvoiced;
    private double autoQtyBalance;
    private short AckCount;
    private int projectOrderId;
    private int vendorId;
    private bool QtyCalc;
    private int CorporateDivisionID;
    private GridTemplate AppliedAcksCTl;
    private UltraGrid _AppliedAcksGrid;
    private short tosDays;
    private int cDivID;
    private UltraGrid _aListGrid;
    private int holdClass;
    private bool RevWip;
    private int VendorID;
    private object DefaultAPAccount;
    private object DefaultWIPAccount;
    private short UseWIP;
    private bool DepositWillUseAcks;
    private bool DepositWillUsePOs;
    private short UseAcks;
    private GridTemplate POItemListCTL;
    private UltraGrid _POItemsGrid;
    private bool ImWorkingOnIt;
    private string CurrentPONum;
    private double billRemainder;
    private decimal GST;
    private decimal PST;
    private int gstAccountID;
    private int pstAccountID;
}
