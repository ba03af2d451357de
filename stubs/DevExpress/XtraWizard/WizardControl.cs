// Stand-in for DevExpress's WizardControl (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraWizard.WizardPageCollection Pages { get; } = new DevExpress.XtraWizard.WizardPageCollection();
        public DevExpress.XtraWizard.BaseWizardPage SelectedPage { get; set; }
        /// <summary>
        /// This stub has no buttons, so these events are never raised; DevExpress's WizardControl
        /// raises them when its buttons are clicked.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler CancelClick;
        public event System.ComponentModel.CancelEventHandler FinishClick;
        public event DevExpress.XtraWizard.WizardButtonClickEventHandler HelpClick;
        public string HelpText { get; set; }
        public bool HelpVisible { get; set; }
        public event DevExpress.XtraWizard.WizardCommandButtonClickEventHandler NextClick;
        public DevExpress.XtraWizard.WizardStyle WizardStyle { get; set; }
    }
}
