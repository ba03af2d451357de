// Stand-in for DevExpress's ToastNotificationTemplate (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationTemplate
    {
        Generic,
        Text01,
        Text02,
        Text03,
        Text04,
        ImageAndText01,
        ImageAndText02,
        ImageAndText03,
        ImageAndText04
    }
}
