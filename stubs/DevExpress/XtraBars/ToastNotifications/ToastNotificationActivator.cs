// Stand-in for DevExpress's ToastNotificationActivator (DevExpress is not served): the activator Windows calls for a toast notification; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications
{
    public abstract class ToastNotificationActivator
    {
        public abstract void OnActivate(string arguments, Dictionary<string, string> data);
    }
}
