// Stand-in for DevExpress's DXValidationProvider (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component
    {
        public void RemoveControlError(object p0) { }
        public void SetValidationRule(object p0, object p1) { }
        public bool Validate() => false;
        public void Validate(object p0) { }
        public bool ValidateHiddenControls { get; set; }
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public List<Control> GetInvalidControls() => new List<Control>();
    }
}
