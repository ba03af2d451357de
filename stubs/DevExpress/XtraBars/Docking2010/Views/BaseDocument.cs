// Stand-in for DevExpress's BaseDocument (DevExpress is not served): a document (child form) of a view; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument
    {
        public string Caption { get; set; }
        public System.Windows.Forms.Control Control { get; set; }
        public DevExpress.XtraBars.Docking2010.Views.DocumentProperties Properties { get; set; } = new DevExpress.XtraBars.Docking2010.Views.DocumentProperties();
        public System.Windows.Forms.Form Form => Control as System.Windows.Forms.Form;
    }
}
