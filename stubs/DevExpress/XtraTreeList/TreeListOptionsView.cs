// Stand-in for DevExpress's TreeListOptionsView (DevExpress is not served): what a tree list shows; check boxes are the tree view's; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        private readonly TreeList owner;
        public TreeListOptionsView(TreeList owner) { this.owner = owner; }
        public bool ShowCheckBoxes { get => owner.CheckBoxes; set => owner.CheckBoxes = value; }
        /// <summary>
        /// These four only store the value and change nothing shown; in DevExpress they show or
        /// hide the column headers, grid lines and row indicator.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get => owner.ShowRootLines; set => owner.ShowRootLines = value; }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool RowAutoHeight { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTreeLines { get => owner.ShowLines ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; set => owner.ShowLines = value != DevExpress.Utils.DefaultBoolean.False; }
        NodeCheckBoxStyle rootCheckBoxStyle;
        DefaultNodeCheckBoxStyle checkBoxStyle;
        bool ShowsChecks => checkBoxStyle == DefaultNodeCheckBoxStyle.Check || rootCheckBoxStyle == NodeCheckBoxStyle.Check;
    }
}
