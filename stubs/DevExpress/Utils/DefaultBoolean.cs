// Stand-in for DevExpress's DefaultBoolean enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default, False, True
    }
// Stand-in for DevExpress's DefaultBoolean (DevExpress is not served).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}
