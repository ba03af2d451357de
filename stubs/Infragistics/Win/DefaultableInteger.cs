// Stand-in for Infragistics's DefaultableInteger (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; }
        public int Value { get; }
        public static implicit operator DefaultableInteger(int value) => new DefaultableInteger(value);
        public static implicit operator int(DefaultableInteger value) => value.Value;
        public override string ToString() => Value.ToString();
    }
}
