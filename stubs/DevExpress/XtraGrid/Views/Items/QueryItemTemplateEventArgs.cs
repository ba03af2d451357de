// Stand-in for DevExpress's QueryItemTemplateEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Items
{
    public class QueryItemTemplateEventArgs : EventArgs
    {
        public object Row { get; set; }
        public DevExpress.Utils.Html.HtmlTemplate Template { get; set; } = new DevExpress.Utils.Html.HtmlTemplate();
    }
}
