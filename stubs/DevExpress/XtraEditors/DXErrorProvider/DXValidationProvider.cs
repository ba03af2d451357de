// Stand-in for DevExpress's DXValidationProvider (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void RemoveControlError(object control) { if (control is Control c) { invalid.Remove(c); errors.SetError(c, ""); } }
        public void SetValidationRule(object control, object rule) { if (control is Control c) SetValidationRule(c, rule as ValidationRule); }
        /// <summary>Checks every control that has a rule; true when all pass.</summary>
        public bool Validate() => rules.Keys.ToList().Select(Validate).ToList().All(ok => ok);
        public void Validate(object control) { if (control is Control c) Validate(c); }
        public bool ValidateHiddenControls { get; set; }
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public List<Control> GetInvalidControls() => invalid.ToList();
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly HashSet<Control> invalid = new HashSet<Control>();
        readonly ErrorProvider errors = new ErrorProvider();
        public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            var value = control is BaseEdit be ? be.EditValue : control is CheckEdit ce ? ce.EditValue : control.Text;
            var ok = rule.Validate(control, value);
            if (ok) { invalid.Remove(control); errors.SetError(control, ""); } else { invalid.Add(control); errors.SetError(control, rule.ErrorText ?? ""); }
            return ok;
        }
        /// <summary>
        /// ValidationMode and ValidateHiddenControls are never read: controls are checked only when
        /// Validate is called, unlike DevExpress, whose Auto mode also checks a control when it
        /// loses focus.
        /// </summary>
        public DevExpress.XtraEditors.DXErrorProvider.ValidationMode ValidationMode { get; set; }
        public ValidationRule GetValidationRule(Control control) => control != null && rules.TryGetValue(control, out var rule) ? rule : null;
    }
}
