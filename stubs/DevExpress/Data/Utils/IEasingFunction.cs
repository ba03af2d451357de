// Stand-in for DevExpress's IEasingFunction (DevExpress is not served): maps an animation's progress (0 to 1) to its eased value.
namespace DevExpress.Data.Utils
{
    public interface IEasingFunction
    {
        double Ease(double normalizedTime);
    }
}
