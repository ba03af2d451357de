// Stand-in for Infragistics's Owner (Infragistics is not served): a person whose appointments a calendar shows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Owner
    {
        public Owner(string key, string name) { Key = key; Name = name; }
        public string Key { get; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
    }
}
