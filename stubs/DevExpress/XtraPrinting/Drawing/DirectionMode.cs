// Stand-in for DevExpress's DirectionMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraPrinting.Drawing
{
    public enum DirectionMode
    {
        Horizontal,
        ForwardDiagonal,
        Vertical,
        BackwardDiagonal,
    }
}
