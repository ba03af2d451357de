// Stand-in for DevExpress's VertAlignment enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default, Top, Center, Bottom
    }
}
