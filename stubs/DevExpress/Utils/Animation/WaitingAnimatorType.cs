// Stand-in for DevExpress's WaitingAnimatorType (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType
    {
        Line
    }
}
