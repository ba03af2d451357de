// Stand-in for Infragistics's DisposableObjectEnumeratorBase (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public abstract class DisposableObjectEnumeratorBase  : IEnumerator, IDisposable
    {
        public abstract bool MoveNext();
        protected abstract object CurrentObject { get; }
        public object Current => CurrentObject;
        public virtual void Reset() => throw new NotSupportedException();
        public virtual void Dispose() { }
    }
}
