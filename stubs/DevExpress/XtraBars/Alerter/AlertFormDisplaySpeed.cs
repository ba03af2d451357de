// Stand-in for DevExpress's AlertFormDisplaySpeed (DevExpress is not served): only the values the code uses.
namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed { Slow }
}
