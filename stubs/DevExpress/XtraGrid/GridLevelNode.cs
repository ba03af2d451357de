// Stand-in for DevExpress's GridLevelNode (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// LevelTemplate here takes any object, unlike DevExpress, where it holds a BaseView.
    /// </summary>
    public class GridLevelNode
    {
        public object LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public DevExpress.XtraGrid.GridLevelNodeCollection Nodes { get; } = new DevExpress.XtraGrid.GridLevelNodeCollection();
    }
}
