// Stand-in for Infragistics's NodeEnumerator (Infragistics is not served): walks a node collection's nodes; only called members.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeEnumerator : IEnumerator<UltraTreeNode>
    {
        readonly IEnumerator<UltraTreeNode> inner;
        public NodeEnumerator(IEnumerable<UltraTreeNode> nodes) { inner = nodes.GetEnumerator(); }
        public UltraTreeNode Current => inner.Current;
        object IEnumerator.Current => inner.Current;
        public bool MoveNext() => inner.MoveNext();
        public void Reset() => inner.Reset();
        public void Dispose() => inner.Dispose();
    }
}
