// Stand-in for DevExpress's HtmlTemplate (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Html
{
    public class HtmlTemplate
    {
        public void Assign(DevExpress.Utils.Html.HtmlTemplate p0) { }
        public string Styles { get; set; }
        public string Template { get; set; }
    }
}
