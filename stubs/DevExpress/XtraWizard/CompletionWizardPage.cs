// Stand-in for DevExpress's CompletionWizardPage (DevExpress is not served): a BaseWizardPage; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class CompletionWizardPage : BaseWizardPage
    {
    }
}
