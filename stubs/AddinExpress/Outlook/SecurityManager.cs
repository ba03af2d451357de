// Stand-in for Add-in Express's Outlook Security Manager (not served). It keeps the warning switches the
// program sets; with no Outlook here there is no security prompt to suppress and nothing to disconnect.
namespace AddinExpress.Outlook
{
    public class SecurityManager
    {
        public bool DisableOOMWarnings { get; set; }
        public bool DisableSMAPIWarnings { get; set; }
        public bool DisableCDOWarnings { get; set; }

        public void ConnectTo(object outlookApplication)
        {
        }

        public void Disconnect(object outlookApplication)
        {
        }
    }
}
