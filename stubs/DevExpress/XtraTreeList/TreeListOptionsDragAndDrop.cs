// Stand-in for DevExpress's TreeListOptionsDragAndDrop (DevExpress is not served): how nodes of a tree list may be dragged; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }
}
