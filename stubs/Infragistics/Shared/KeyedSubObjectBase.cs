// Stand-in for Infragistics's KeyedSubObjectBase (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public class KeyedSubObjectBase : SubObjectBase
    {
        public virtual string Key { get; set; }
    }
}
