/*
 * Plain mutable holder grouping a visibility expression, a float width and a docking string.
 */
namespace bribeRia.Conversion {
  internal class ControlInfo { public string VisExpr; public float Width; public string Docking; }
}
