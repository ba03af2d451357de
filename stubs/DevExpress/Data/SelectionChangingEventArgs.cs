// Stand-in for DevExpress's SelectionChangingEventArgs (DevExpress is not served): a selection change about to happen, which may be cancelled; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class SelectionChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public SelectionChangingEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}
