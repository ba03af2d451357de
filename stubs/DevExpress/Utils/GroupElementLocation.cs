// Stand-in for DevExpress's GroupElementLocation enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum GroupElementLocation
    {
        Default, AfterText,
        BeforeText,
        AfterCaptionImage
    }
}
