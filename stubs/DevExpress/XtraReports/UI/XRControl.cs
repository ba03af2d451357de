// Stand-in for DevExpress's XRControl (DevExpress is not served): a report control: what the code sets on it is kept; nothing is drawn.
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRControl
    {
        private Color backColor = Color.Transparent, foreColor = Color.Black;
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public float Dpi { get; set; } = 96f;
        public PointFloat LocationFloat { get; set; }
        public virtual SizeF SizeF { get; set; }
        [JsonIgnore] public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        [JsonIgnore] public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        [JsonIgnore] public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        [JsonIgnore] public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        [JsonIgnore] public RectangleF BoundsF { get => new RectangleF(LeftF, TopF, WidthF, HeightF); set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        [JsonIgnore] public float RightF => LeftF + WidthF;
        [JsonIgnore] public float BottomF => TopF + HeightF;
        public bool Visible { get; set; } = true;
        public Color BackColor { get => backColor; set { backColor = value; StylePriority.UseBackColor = true; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; StylePriority.UseForeColor = true; } }
        public Color BorderColor { get; set; } = Color.Black;
        public float BorderWidth { get; set; } = 1f;
        public BorderDashStyle BorderDashStyle { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public DXFont Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }
        /// <summary>
        /// StyleName is only stored here. DevExpress applies the named style from the report's
        /// style sheet to the control.
        /// </summary>
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public List<FormattingRule> FormattingRules { get; } = new List<FormattingRule>();
        public XRControlCollection Controls { get; }
        [JsonIgnore] public XRControl Parent { get; internal set; }
        [JsonIgnore] public Band Band { get { var c = Parent; while (c != null && !(c is Band)) c = c.Parent; return c as Band; } }

        public XRControl() { Controls = new XRControlCollection(this); }

        /// <summary>Every control below this one, at any depth, bands and sub-bands included.</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (var child in Children())
            {
                if (child is T match) yield return match;
                foreach (var inner in child.AllControls<T>()) yield return inner;
            }
        }

        internal virtual IEnumerable<XRControl> Children() => Controls;
    }
}
