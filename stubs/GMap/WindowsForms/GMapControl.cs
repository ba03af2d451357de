// Stand-in for GMap.NET's GMapControl (GMap.NET is not served; no map tiles are fetched here): a UserControl that
// keeps the map's position, zoom, provider and overlays, and lists the overlays' markers as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public class GMapControl : UserControl
    {
        private double zoom;

        public event MapZoomChanged OnMapZoomChanged;

        public int Bearing { get; set; }
        public bool CanDragMap { get; set; }
        public bool GrayScaleMode { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public GMaps Manager { get; } = new GMaps();
        public GMapProvider MapProvider { get; set; }
        public bool MarkersEnabled { get; set; }
        public int MaxZoom { get; set; }
        public int MinZoom { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        public List<GMapOverlay> Overlays { get; } = new List<GMapOverlay>();
        public bool PolygonsEnabled { get; set; }
        public PointLatLng Position { get; set; }
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; }
        public bool ShowTileGridLines { get; set; }

        public double Zoom
        {
            get => zoom;
            set
            {
                double clamped = MaxZoom > MinZoom ? Math.Max(MinZoom, Math.Min(MaxZoom, value)) : value;
                if (clamped == zoom) return;
                zoom = clamped;
                OnMapZoomChanged?.Invoke();
            }
        }

        /// <summary>Finding a place by name needs a geocoding service, which cannot be reached here: the position stays as it is.</summary>
        public void SetPositionByKeywords(string keys)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = string.Join(Environment.NewLine, Overlays.SelectMany(o => o.Markers).Select(m => m.ToolTipText ?? (m.Position.Lat + ", " + m.Position.Lng)));
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}
