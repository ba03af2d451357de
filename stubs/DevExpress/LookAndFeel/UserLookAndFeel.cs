// Stand-in for DevExpress's UserLookAndFeel (DevExpress is not served): the skin settings a control keeps; no skins are drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
// Stand-in for DevExpress's UserLookAndFeel (DevExpress is not served): the skin settings a control keeps; no skins are drawn.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public DefaultBoolean TouchUIMode { get; set; }
        public object ActiveLookAndFeel { get; set; }
    }
}
