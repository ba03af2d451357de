// Stand-in for DevExpress's DXValidationProvider (DevExpress is not served): validates editors by their rules and marks the invalid ones with an ErrorProvider.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly HashSet<Control> invalid = new HashSet<Control>();
        readonly ErrorProvider errors = new ErrorProvider();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container.Add(this); }
        public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            var value = control is BaseEdit be ? be.EditValue : control is CheckEdit ce ? ce.EditValue : control.Text;
            var ok = rule.Validate(control, value);
            if (ok) { invalid.Remove(control); errors.SetError(control, ""); } else { invalid.Add(control); errors.SetError(control, rule.ErrorText ?? ""); }
            return ok;
        }
        public bool Validate() => rules.Keys.ToList().Select(Validate).ToList().All(v => v);
        public IList<Control> GetInvalidControls() => invalid.ToList();
    }
}
