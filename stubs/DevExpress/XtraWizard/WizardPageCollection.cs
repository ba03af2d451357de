// Stand-in for DevExpress's WizardPageCollection (DevExpress is not served): a list of BaseWizardPage; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardPageCollection : List<DevExpress.XtraWizard.BaseWizardPage>
    {
    }
}
