using System.Collections.Generic;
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
  /// Conversion context: <see cref="Child"/> creates a nested context with the given inherited style, the
  /// parent's visibility expressions (<see cref="ParentVis"/>) plus any added ones, the same
  /// <see cref="Scope"/> and table flag, and the given container width (or the parent's).
  /// </summary>
  internal class Ctx {
    /// <summary>
    /// Fresh lists per instance, so a child never adds into its parent's visibility list.
    /// </summary>
    public St Inherited = new St(); public List<string> ParentVis = new List<string>();
    public bool InsideTable; public float ContainerWidth;
    public ExprScope Scope = new ExprScope();

    /// <summary>
    /// Child shares the same ExprScope instance, so a scope change made through a child is seen by
    /// the parent and its siblings.
    /// </summary>
    public Ctx Child(St inherited, IEnumerable<string> addVis, float? containerWidth = null) {
      // A null containerWidth keeps the parent's width; an explicit zero is kept as zero.
      var c = new Ctx { Inherited = inherited, Scope = Scope, InsideTable = InsideTable,
        ContainerWidth = containerWidth ?? ContainerWidth }; c.ParentVis.AddRange(ParentVis);
      // Parent conditions come first, then the added ones; a null addVis adds nothing.
      if (addVis != null) c.ParentVis.AddRange(addVis); return c;
    }
  }
}
