// Stand-in for DevExpress's Document (DevExpress is not served): the built document of a printing system: its build state, bookmarks and scaling.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class Document
    {
        public bool IsCreating { get; internal set; }
        public List<object> BookmarkNodes { get; } = new List<object>();
        public int AutoFitToPagesWidth { get; set; }
        public float ScaleFactor { get; set; } = 1f;
    }
}
