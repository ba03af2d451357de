// Stand-in for DevExpress's GridLevelNode (DevExpress is not served): a detail level: the view that shows rows of a relation.
// Stand-in for DevExpress's GridLevelNode (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public object LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public DevExpress.XtraGrid.GridLevelNodeCollection Nodes { get; } = new DevExpress.XtraGrid.GridLevelNodeCollection();
    }
}
