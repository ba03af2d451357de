// Stand-in for DevExpress's TreeListOptionsView (DevExpress is not served): a tree list's view options; check boxes and tree lines are passed to the tree it shows; only called members.
using System;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        readonly TreeList owner;
        internal TreeListOptionsView(TreeList owner) { this.owner = owner; }
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTreeLines { get => owner.ShowLines ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; set => owner.ShowLines = value != DevExpress.Utils.DefaultBoolean.False; }
        NodeCheckBoxStyle rootCheckBoxStyle;
        DefaultNodeCheckBoxStyle checkBoxStyle;
        public NodeCheckBoxStyle RootCheckBoxStyle { get => rootCheckBoxStyle; set { rootCheckBoxStyle = value; owner.CheckBoxes = ShowsChecks; } }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get => checkBoxStyle; set { checkBoxStyle = value; owner.CheckBoxes = ShowsChecks; } }
        bool ShowsChecks => checkBoxStyle == DefaultNodeCheckBoxStyle.Check || rootCheckBoxStyle == NodeCheckBoxStyle.Check;
    }
}
