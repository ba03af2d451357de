// Stand-in for DevExpress's SurfaceMaterial enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.FluentDesignSystem
{
    public enum SurfaceMaterial
    {
        Default, Acrylic
    }
}
