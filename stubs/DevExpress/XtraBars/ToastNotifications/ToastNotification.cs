// Stand-in for DevExpress's ToastNotification (DevExpress is not served): a Windows toast's content; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotification : IToastNotificationProperties
    {
        public ToastNotification() { }
        public ToastNotification(object id, Image image, string header, string body, string body2, DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate template)
        {
            ID = id; Image = image; Header = header; Body = body; Body2 = body2; Template = template;
        }
        public object ID { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Body2 { get; set; }
        public Image Image { get; set; }
        public DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate Template { get; set; }
    }
}
