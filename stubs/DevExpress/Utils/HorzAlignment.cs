// Stand-in for DevExpress's HorzAlignment (DevExpress is not served).

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
