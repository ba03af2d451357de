// Stand-in for Infragistics's Override (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Plain settings bag: nothing here reads these values, so unlike Infragistics, setting them
    /// changes neither the drawing nor the behavior of the tree or its nodes.
    /// </summary>
    public class Override
    {
        public Infragistics.Win.UltraWinTree.NodeStyle NodeStyle { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleNode { get; set; }
        public Infragistics.Win.DefaultableBoolean Multiline { get; set; }
        public int NodeSpacingAfter { get; set; }
        public int NodeSpacingBefore { get; set; }
        public Infragistics.Win.UltraWinTree.SelectType SelectionType { get; set; }
        public Infragistics.Win.UltraWinTree.AllowAutoDragExpand AllowAutoDragExpand { get; set; }
        public Infragistics.Win.Appearance ActiveNodeAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance SelectedNodeAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.DefaultableBoolean LabelEdit { get; set; }
        public Infragistics.Win.DefaultableBoolean ReserveCheckBoxSpace { get; set; }
        public Infragistics.Win.UltraWinTree.TipStyleNode TipStyleNode { get; set; }
        public Infragistics.Win.Appearance NodeAppearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
