// Stand-in for Infragistics's ColumnsCollection (Infragistics is not served): a list of UltraGridColumn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection : List<UltraGridColumn>
    {
        public UltraGridColumn this[string key] => Find(c => c.Key == key);
        public bool Exists(string key) => Exists(c => c.Key == key);
        public UltraGridColumn Add(string key) { var column = new UltraGridColumn { Key = key }; Add(column); return column; }
        public UltraGridColumn Add(string key, string caption) { var column = Add(key); column.Header.Caption = caption; return column; }
    }
}
