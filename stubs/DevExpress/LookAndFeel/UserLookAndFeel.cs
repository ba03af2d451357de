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
        /// <summary>The application-wide look that controls using the default look follow.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel { UseDefaultLookAndFeel = false };
        /// <summary>The look in effect: the application's default when this one follows it, else this one.</summary>
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
    }
}
