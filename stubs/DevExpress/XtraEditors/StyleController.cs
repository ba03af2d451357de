// Stand-in for DevExpress's StyleController (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class StyleController : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Editors linked to this controller never take its Appearance here, unlike DevExpress.
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
