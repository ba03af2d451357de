// Stand-in for Infragistics's UltraValidator (Infragistics is not served): validation of the controls of a form (no rules are set on it here); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraValidator : Component
    {
        public UltraValidator() { }
        public UltraValidator(IContainer container) { container?.Add(this); }
    }
}
