// Stand-in for Infragistics's ColumnsCollection (Infragistics is not served): a band's columns by index or key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection : System.Collections.ObjectModel.Collection<UltraGridColumn>
    {
        public bool Contains(string key) => this.Any(c => c.Key == key);
        readonly UltraGridBand band;
        public ColumnsCollection(UltraGridBand band) { this.band = band; }
        /// <summary>
        /// An unknown key adds a new column in this stub, where Infragistics throws.
        /// </summary>
        public UltraGridColumn this[string key] => GetOrAdd(key);
        internal UltraGridColumn GetOrAdd(string key) => this.FirstOrDefault(c => c.Key == key) ?? Add(key);
        public bool Exists(string key) => this.Any(c => c.Key == key);
        public UltraGridColumn Add(string key) { var c = new UltraGridColumn(key, band); Add(c); return c; }
        public UltraGridColumn Add(string key, string caption) { var c = Add(key); c.Header.Caption = caption; return c; }
        public new ColumnEnumerator GetEnumerator() => new ColumnEnumerator(this);
    }
}
