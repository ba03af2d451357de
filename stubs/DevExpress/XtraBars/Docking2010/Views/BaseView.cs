// Stand-in for DevExpress's BaseView (DevExpress is not served): a view of the document manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component
    {
    }
}
