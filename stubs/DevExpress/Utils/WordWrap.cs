// Stand-in for DevExpress's WordWrap enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default, NoWrap, Wrap
    }
}
