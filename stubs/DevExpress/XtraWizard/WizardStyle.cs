// Stand-in for DevExpress's WizardStyle (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle
    {
        WizardAero
    }
}
