// Stand-in for DevExpress's DocumentsHost (DevExpress is not served): the control a document manager puts its documents in; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentsHost : Panel
    {
        public DevExpress.XtraBars.Docking2010.Views.BaseDocument ActiveDocument { get; set; }
    }
}
