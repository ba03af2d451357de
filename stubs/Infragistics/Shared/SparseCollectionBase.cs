// Stand-in for Infragistics's SparseCollectionBase (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public class SparseCollectionBase
    {
        public virtual int Count { get; }
    }
}
