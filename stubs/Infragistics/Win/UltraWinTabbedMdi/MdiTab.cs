// Stand-in for Infragistics's MdiTab (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTab
    {
        public Form Form { get; set; }
        public void Activate() => Form?.Activate();
        public string Text { get; set; }
        public void Close() => Form?.Close();
        public string TextResolved => Text ?? Form?.Text;
    }
}
