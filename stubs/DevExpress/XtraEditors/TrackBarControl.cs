// Stand-in for DevExpress's TrackBarControl (DevExpress is not served): a TrackBar whose edit value is its position; its properties' bounds and ticks are passed on; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : TrackBar
    {
        public TrackBarControl() { Properties = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar(this); }
        public DevExpress.XtraEditors.Repository.RepositoryItemTrackBar Properties { get; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>The position as a number; null goes to the minimum.</summary>
        public object EditValue
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value == null || value is DBNull ? Minimum : Convert.ToInt32(value)));
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
