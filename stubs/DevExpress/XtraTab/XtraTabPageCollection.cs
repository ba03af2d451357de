// Stand-in for DevExpress's XtraTabPageCollection (DevExpress is not served): the pages of an XtraTabControl, over the
// control's own tab pages; only called members.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection pages;
        public XtraTabPageCollection(TabControl owner) { pages = owner.TabPages; }
        public XtraTabPage this[int index] => (XtraTabPage)pages[index];
        public int Count => pages.Count;
        public void Add(XtraTabPage page) => pages.Add(page);
        public void AddRange(XtraTabPage[] pages) => this.pages.AddRange(pages);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.OfType<XtraTabPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
