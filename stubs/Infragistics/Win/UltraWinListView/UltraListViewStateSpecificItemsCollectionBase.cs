// Stand-in for Infragistics's UltraListViewStateSpecificItemsCollectionBase (Infragistics is not served): the items of a list view in one state (checked, selected); only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.UltraWinListView
{
    public abstract class UltraListViewStateSpecificItemsCollectionBase : IEnumerable<UltraListViewItem>
    {
        protected readonly ListView View;
        protected UltraListViewStateSpecificItemsCollectionBase(ListView view) { View = view; }
        protected abstract IEnumerable<UltraListViewItem> Items { get; }
        public int Count => Items.Count();
        public UltraListViewItem this[int index] => Items.ElementAt(index);
        public UltraListViewItemEnumerator GetEnumerator() => new UltraListViewItemEnumerator(Items.ToList());
        IEnumerator<UltraListViewItem> IEnumerable<UltraListViewItem>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public class UltraListViewItemEnumerator : Infragistics.Shared.DisposableObjectEnumeratorBase, IEnumerator<UltraListViewItem>
        {
            readonly IList<UltraListViewItem> items; int index = -1;
            public UltraListViewItemEnumerator(IList<UltraListViewItem> items) { this.items = items; }
            public new UltraListViewItem Current => items[index];
            protected override object CurrentObject => Current;
            public override bool MoveNext() => ++index < items.Count;
            public override void Reset() => index = -1;
        }
    }
}
