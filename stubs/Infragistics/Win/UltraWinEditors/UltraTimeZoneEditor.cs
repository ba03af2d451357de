// Stand-in for Infragistics's UltraTimeZoneEditor (Infragistics is not served): a drop-down list of the system's time zones; its value is the selected zone.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTimeZoneEditor : ComboBox, ISupportInitialize
    {
        public UltraTimeZoneEditor()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(System.TimeZoneInfo.GetSystemTimeZones().Select(z => (object)new Infragistics.Win.TimeZoneInfo(z)).ToArray());
        }
        public object Value => SelectedItem;
        public override string Text
        {
            get => base.Text;
            set { int i = FindStringExact(value); if (i >= 0) SelectedIndex = i; else base.Text = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Raised when another zone is chosen.</summary>
        public event System.EventHandler SelectionChanged;
        protected override void OnSelectedIndexChanged(System.EventArgs e) { base.OnSelectedIndexChanged(e); SelectionChanged?.Invoke(this, e); }
        public Infragistics.Win.DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public bool HideSelection { get; set; }
    }
}
