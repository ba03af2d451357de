/*
 * A plain data holder with public fields for an amount and an account's name, number, type and
 * integer ID; it has no methods and does no checks.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;

namespace lorleVo
{
    public class GLPosting
    {
        public decimal Amount;

        public string AccountName;

        public string AccountNumber;

        public string AccountType;

        public int AccountID;
    }
}
