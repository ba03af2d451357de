// Stand-in for DevExpress's FluentDesignForm (DevExpress is not served): an XtraForm; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignForm : DevExpress.XtraEditors.XtraForm
    {
         protected virtual bool ExtendNavigationControlToFormTitle => false;
        /// <summary>The panel that shows the current screen; the designer docks it to fill the form.</summary>
        public FluentDesignFormContainer ControlContainer { get; set; }
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public Control NavigationControl { get; set; }
        public DevExpress.XtraEditors.SurfaceMaterial SurfaceMaterial { get; set; }
    }
}
