// Stand-in for Infragistics's ToolsCollection (Infragistics is not served): the root tools of a manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolsCollection : ToolsCollectionBase
    {
        readonly UltraToolbarsManager manager;
        public ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, ToolBase item) { item.Manager = manager; base.InsertItem(index, item); }
    }
}
