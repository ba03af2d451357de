// Stand-in for DevExpress's DXErrorProvider (DevExpress is not served): marks editors with an error text, through Windows Forms' ErrorProvider; only called members.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public object ContainerControl { get; set; }
        /// <summary>Shows the error next to the control; an empty text clears it.</summary>
        public void SetError(Control control, string errorText) => provider.SetError(control, errorText ?? "");
        public string GetError(Control control) => provider.GetError(control);
        public void ClearErrors() => provider.Clear();
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
