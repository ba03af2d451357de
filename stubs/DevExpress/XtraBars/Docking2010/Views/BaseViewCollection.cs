// Stand-in for DevExpress's BaseViewCollection (DevExpress is not served): the views of a document manager; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseViewCollection : System.Collections.ObjectModel.Collection<DevExpress.XtraBars.Docking2010.Views.BaseView>
    {
        public void AddRange(DevExpress.XtraBars.Docking2010.Views.BaseView[] views) { foreach (var v in views) Add(v); }
    }
}
