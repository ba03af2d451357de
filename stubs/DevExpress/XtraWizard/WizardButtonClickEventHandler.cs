// Stand-in for DevExpress's WizardButtonClickEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);
}
