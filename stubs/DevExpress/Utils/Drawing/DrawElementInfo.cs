// Stand-in for DevExpress's DrawElementInfo (DevExpress is not served): one inner element of a header and its drawing details.
namespace DevExpress.Utils.Drawing
{
    public class DrawElementInfo
    {
        public object ElementInfo { get; set; }
    }
}
