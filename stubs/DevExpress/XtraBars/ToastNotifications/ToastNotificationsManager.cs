// Stand-in for DevExpress's ToastNotificationsManager (DevExpress is not served): the application's Windows toasts: notifications are kept and their content XML built; the operating system's toast service is not reached, so a toast is shown as a tray balloon; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotificationsManager : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) { container?.Add(this); }
        public string ApplicationId { get; set; }
        public string ApplicationName { get; set; }
        public NotificationList Notifications { get; } = new NotificationList();
        /// <summary>The manager's toasts; the designer adds them as toast properties.</summary>
        public class NotificationList : List<DevExpress.XtraBars.ToastNotifications.ToastNotification>
        {
            public void AddRange(IToastNotificationProperties[] notifications) { foreach (var n in notifications) if (n is DevExpress.XtraBars.ToastNotifications.ToastNotification toast) Add(toast); }
        }
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs> Activated;
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.UpdateToastContentEventArgs> UpdateToastContent;
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs> UserCancelled;
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs> TimedOut;
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs> Hidden;
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs> Dropped;
        public event EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs> Failed;
        public Type ActivatorType { get; private set; }
        public void RegisterApplicationActivator(Type activatorType) => ActivatorType = activatorType;
        /// <summary>
        /// Windows' toast service is never reached: the XML holds only the header and body texts,
        /// and Body2, Image and Template are dropped. The toast shows as a tray balloon that raises
        /// Activated on click and Hidden on close. UserCancelled, TimedOut, Dropped and Failed are
        /// never raised here, unlike DevExpress.
        /// </summary>
        public void ShowNotification(DevExpress.XtraBars.ToastNotifications.ToastNotification notification) { var doc = new System.Xml.XmlDocument(); var toast = doc.CreateElement("toast"); var text = doc.CreateElement("text"); text.InnerText = notification.Header; toast.AppendChild(text); var body = doc.CreateElement("text"); body.InnerText = notification.Body; toast.AppendChild(body); doc.AppendChild(toast); UpdateToastContent?.Invoke(this, new DevExpress.XtraBars.ToastNotifications.UpdateToastContentEventArgs(notification.ID, doc)); var icon = new NotifyIcon { Icon = SystemIcons.Information, Visible = true, BalloonTipTitle = notification.Header ?? "", BalloonTipText = string.IsNullOrEmpty(notification.Body) ? " " : notification.Body }; icon.BalloonTipClicked += (s, e) => { icon.Dispose(); Activated?.Invoke(this, new DevExpress.XtraBars.ToastNotifications.ToastNotificationActivatedEventArgs(notification.ID, null)); }; icon.BalloonTipClosed += (s, e) => { icon.Dispose(); Hidden?.Invoke(this, new DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs(notification.ID)); }; icon.ShowBalloonTip(10000); }
    }
}
