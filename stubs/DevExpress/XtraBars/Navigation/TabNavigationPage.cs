// Stand-in for DevExpress's TabNavigationPage (DevExpress is not served): a page of a TabPane; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class TabNavigationPage : NavigationPageBase
    {
        public Padding BackgroundPadding { get; set; }

        public bool PageVisible { get; set; } = true;

    }
}
