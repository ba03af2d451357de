// Stand-in for DevExpress's RepositoryItemTrackBar (DevExpress is not served): the properties of a TrackBarControl; only called members.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem, ISupportInitialize
    {
        readonly TrackBarControl owner;
        public RepositoryItemTrackBar() { }
        internal RepositoryItemTrackBar(TrackBarControl owner) { this.owner = owner; }
        public DevExpress.Utils.AppearanceObject LabelAppearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// Labels added here are never drawn, as nothing passes them to the owner control;
        /// DevExpress can draw them along the track.
        /// </summary>
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public bool ShowValueToolTip { get; set; }
        int maximum = 10;
        public int Maximum { get => owner?.Maximum ?? maximum; set { maximum = value; if (owner != null) owner.Maximum = value; } }
        TickStyle tickStyle = TickStyle.BottomRight;
        public TickStyle TickStyle { get => owner?.TickStyle ?? tickStyle; set { tickStyle = value; if (owner != null) owner.TickStyle = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
