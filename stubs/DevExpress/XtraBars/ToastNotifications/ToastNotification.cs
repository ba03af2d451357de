// Stand-in for DevExpress's ToastNotification (DevExpress is not served): a Windows toast's content; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotification
    {
        public object ID { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Body2 { get; set; }
        public Image Image { get; set; }
        public DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate Template { get; set; }
    }
}
