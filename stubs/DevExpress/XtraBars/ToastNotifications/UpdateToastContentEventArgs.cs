// Stand-in for DevExpress's UpdateToastContentEventArgs (DevExpress is not served): the toast's XML content, before it is shown; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class UpdateToastContentEventArgs : ToastNotificationEventArgs
    {
        public UpdateToastContentEventArgs(object notificationID, System.Xml.XmlDocument toastContent) : base(notificationID) { ToastContent = toastContent; }
        public System.Xml.XmlDocument ToastContent { get; }
    }
}
