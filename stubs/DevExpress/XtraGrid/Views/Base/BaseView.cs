// Stand-in for DevExpress's BaseView (DevExpress is not served): a view of a grid's data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public int DetailLevel { get; set; }
        public virtual void RefreshData() { }
    }
}
