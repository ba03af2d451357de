// Stand-in for DevExpress's IAlertControl (DevExpress is not served): what an alert window's owner is.
namespace DevExpress.XtraBars.Alerter
{
    public interface IAlertControl { }
}
