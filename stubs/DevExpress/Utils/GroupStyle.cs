// Stand-in for DevExpress's GroupStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.Utils
{
    public enum GroupStyle
    {
        Light, Card, SmallImagesWithText
    }
}
