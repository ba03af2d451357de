// Stand-in for Infragistics's TabGroupSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class TabGroupSettings
    {
        public DefaultableBoolean AllowDrop { get; set; }
        public DefaultableBoolean AutoSelect { get; set; }
        public int AutoSelectDelay { get; set; }
        public Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
        public DefaultableInteger InterTabSpacing { get; set; }
        public int MaxTabWidth { get; set; }
        public Infragistics.Win.UltraWinTabs.ScrollButtonTypes ScrollButtonTypes { get; set; }
        public DefaultableBoolean ShowButtonSeparators { get; set; }
        public DefaultableBoolean ShowPartialTabs { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public DefaultableInteger SpaceAfterTabs { get; set; }
        public DefaultableInteger SpaceBeforeTabs { get; set; }
        public Margins TabAreaMargins { get; } = new Margins();
        public Size TabPadding { get; set; }
        public Infragistics.Win.UltraWinTabs.TabSizing TabSizing { get; set; }
    }
}
