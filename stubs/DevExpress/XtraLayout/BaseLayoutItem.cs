// Stand-in for DevExpress's BaseLayoutItem (DevExpress is not served): a cell of a layout; it only keeps its place.
using System.ComponentModel;
using System.Drawing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public bool AllowHide { get; set; }
        public string Text { get => text ?? ""; set => text = value; }
        private string text;
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
        public Size TextSize { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public void Update() { }
        /// <summary>Takes the item out of the layout (it stays available to the customization list).</summary>
        public void HideToCustomization() => Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }
}
