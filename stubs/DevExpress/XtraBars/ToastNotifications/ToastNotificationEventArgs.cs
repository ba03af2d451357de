// Stand-in for DevExpress's ToastNotificationEventArgs (DevExpress is not served): the toast an event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotificationEventArgs : EventArgs
    {
        public ToastNotificationEventArgs(object notificationID) { NotificationID = notificationID; }
        public object NotificationID { get; }
    }
}
