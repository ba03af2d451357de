// Stand-in for DevExpress's NavigationPage (DevExpress is not served): a page of a NavigationFrame; only called members.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPage : NavigationPageBase
    {
    }
}
