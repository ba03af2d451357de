/*
 * Per-user window entry: window name, optional full name and priority, and an open-on-startup
 * flag.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMStartupWindow : EMObject
    {
        public string WindowName { get; set; }
        public string? FullName { get; set; }
        public int UserID { get; set; }
        public int? Priority { get; set; }
        public bool OpenOnStartup { get; set; }
    }
}
