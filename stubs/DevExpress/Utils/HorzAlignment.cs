// Stand-in for DevExpress's HorzAlignment enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default, Near, Center, Far
    }
// Stand-in for DevExpress's HorzAlignment (DevExpress is not served).
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
}
