// Stand-in for Infragistics's UltraTree (Infragistics is not served): a TreeView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView
    {
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
        public UltraTreeNode GetNodeByKey(string key) => Nodes.Find(key, true).FirstOrDefault() as UltraTreeNode;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event BeforeCheckEventHandler BeforeCheck;
    }
}
