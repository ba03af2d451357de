// Stand-in for DevExpress's LayoutTabPageChangedEventArgs (DevExpress is not served): an EventArgs naming the tab page shown before and now; only called members.
using System;

namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
}
