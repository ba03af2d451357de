// Stand-in for DevExpress's SelectedPageChangedEventArgs (DevExpress is not served): an EventArgs naming the page shown before and now; only called members.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
}
