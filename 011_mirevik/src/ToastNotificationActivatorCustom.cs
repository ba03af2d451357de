/*
 * Exposes a toast activator to COM under a fixed GUID, subclassing the DevExpress
 * ToastNotificationActivator; its OnActivate override ignores the activation arguments and data.
 */
using DevExpress.XtraBars.ToastNotifications;
using System.Runtime.InteropServices;

namespace mirevik {
    [ComVisible(true)]
    [Guid("85EF5308-60EC-4693-9BCF-F536494C3BDF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ToastNotificationActivatorCustom : ToastNotificationActivator {
        public ToastNotificationActivatorCustom() { }

        public override void OnActivate(string arguments, System.Collections.Generic.Dictionary<string, string> data) {
        }
    }
}
