// Stand-in for DevExpress's AppearanceOptions (DevExpress is not served): which appearance settings are in use.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }
}
