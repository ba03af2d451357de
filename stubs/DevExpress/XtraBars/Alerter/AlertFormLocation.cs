// Stand-in for DevExpress's AlertFormLocation (DevExpress is not served): only the values the code uses.
namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopRight }
}
