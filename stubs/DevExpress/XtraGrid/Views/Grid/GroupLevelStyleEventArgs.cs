// Stand-in for DevExpress's GroupLevelStyleEventArgs (DevExpress is not served): the appearance of a group level; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GroupLevelStyleEventArgs : EventArgs
    {
        public GroupLevelStyleEventArgs(int level) { Level = level; }
        public int Level { get; }
        public DevExpress.Utils.AppearanceObject LevelAppearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
