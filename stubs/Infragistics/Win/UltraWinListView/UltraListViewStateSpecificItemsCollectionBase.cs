// Stand-in for Infragistics's UltraListViewStateSpecificItemsCollectionBase (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewStateSpecificItemsCollectionBase
    {
        protected readonly List<UltraListViewItem> Items = new List<UltraListViewItem>();
        public int Count => Items.Count;
        public UltraListViewItem this[int index] => Items[index];
        public UltraListViewItemEnumerator GetEnumerator() => new UltraListViewItemEnumerator(Items);

        public class UltraListViewItemEnumerator : Infragistics.Shared.DisposableObjectEnumeratorBase
        {
            readonly List<UltraListViewItem> items;
            int index = -1;
            public UltraListViewItemEnumerator(List<UltraListViewItem> items) { this.items = items; }
            public override bool MoveNext() => ++index < items.Count;
            public new UltraListViewItem Current => items[index];
            protected override object CurrentObject => Current;
        }
    }
}
