// Stand-in for DevExpress's ToastNotificationActivatedEventArgs (DevExpress is not served): the toast activated and the arguments of the button pressed; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotificationActivatedEventArgs : ToastNotificationEventArgs
    {
        public ToastNotificationActivatedEventArgs(object notificationID, string arguments) : base(notificationID) { Arguments = arguments; }
        public string Arguments { get; }
    }
}
