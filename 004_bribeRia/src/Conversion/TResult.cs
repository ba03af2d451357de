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
using DevExpress.XtraPrinting.BarCode;

namespace bribeRia.Conversion {
  /// <summary>
  /// One translated expression: <see cref="Text"/> is DevExpress expression-string content
  /// (literals quoted, <c>[Field]</c> references, IIF chains); <see cref="HasAggregate"/> is
  /// true when the string contains an <c>Sum/Count/Min/Max/Avg/...(...)</c> call anywhere.
  /// </summary>
  internal class TResult { public string Text; public bool HasAggregate; public bool UsesRowNumber; }
}
