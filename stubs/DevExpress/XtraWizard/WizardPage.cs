// Stand-in for DevExpress's WizardPage (DevExpress is not served): a BaseWizardPage; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardPage : BaseWizardPage
    {
        public bool AllowNext { get; set; }
        public string DescriptionText { get; set; }
    }
}
