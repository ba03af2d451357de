// Stand-in for DevExpress's DefaultBoolean (DevExpress is not served).

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
