/*
 * Declares the private state of the user control whose other partial half holds the generated
 * editors, buttons, toolbars and disposal. Its fields hold ids, money totals kept as double,
 * flags, a grid and a data table, with no logic in this part.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class ctlBatchProjectInvoice
    {
        #region Members

        private int _PendingInvoiceID;
        private double _InvoiceTotal;
        private double _TotalTax;
        private double _TotalSale;
        private int _ProjectID;
        private double _OrderSale;
        private double _Total;
        private double WIPAmount;
        private double COGSAmount;
        private double WIPBalance;
        private double _TotalInvoicedTax;
        private int _InvoiceID;
        private bool Perform;
        private bool _sentToQB;
        private int _currentGLID;
        private double _deposits;
        private string QBTaxItem;
        /// <summary>
        /// Untyped Hashtable: keys and values are stored as object, so each read needs a cast back
        /// to its type.
        /// </summary>
        private System.Collections.Hashtable glPostings;
        private int holdClass;
        private bool dolApplyBreakout;
        private int CorpDivID;
        private bool HideAccountNumber;
        private GridTemplate aList;
        private UltraGrid _aListGrid;
        /// <summary>
        /// Ties the list to System.Data, which is why that namespace is imported.
        /// </summary>
        private System.Data.DataTable GLList;
        private bool fromButton;       
        private bool qbTax;
        private int DepositAccountID;
        #endregion
    }
}
