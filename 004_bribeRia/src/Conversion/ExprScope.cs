using System.Text.RegularExpressions;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Parameter = DevExpress.XtraReports.Parameters.Parameter;
using HAlign = DevExpress.XtraPrinting.TextAlignment;
using Style = DevExpress.XtraReports.UI.XRControlStyle;
using Table = DevExpress.XtraReports.UI.XRTable;
using TableRow = DevExpress.XtraReports.UI.XRTableRow;

namespace bribeRia.Conversion {
  /// <summary>
  /// Expression scope: the current group name, whether translation happens inside a group band, and the
  /// running range used for summaries.
  /// </summary>
  internal class ExprScope { public string GroupName; public bool InGroupBand; public SummaryRunning Running = SummaryRunning.Group; }
}
