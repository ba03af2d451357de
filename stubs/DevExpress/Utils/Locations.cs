// Stand-in for DevExpress's Locations enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Left,
        Right,
        Top
    }
}
