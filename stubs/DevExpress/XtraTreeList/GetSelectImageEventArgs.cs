// Stand-in for DevExpress's GetSelectImageEventArgs (DevExpress is not served): the image index a node shows, which the handler sets; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode node, int nodeImageIndex) : base(node) { NodeImageIndex = nodeImageIndex; }
        public int NodeImageIndex { get; set; }
    }
}
