// Stand-in for DevExpress's IToastNotificationProperties (DevExpress is not served): a toast's content as the manager's list holds it; only called members.
namespace DevExpress.XtraBars.ToastNotifications
{
    public interface IToastNotificationProperties
    {
        object ID { get; }
        string Header { get; }
        string Body { get; }
    }
}
