/*
 * Shows schedule locations on a GMap.NET map that is built in code and placed inside the pmap
 * panel, with a zoom trackbar, a map-provider combo and a tooltip toggle in the bottom panel. The
 * constructor sets up the map, its starting position and two overlays: "Routes" is drawn below
 * "Items", which holds the markers. The Add methods put tooltip markers on the item overlay. Some
 * of them also ask the current provider for a route, add it to the route overlay and append its
 * length in miles to a tooltip. The tables hash and UsedLats, the anchor marker and
 * Functions.defaultMapProvider carry state between calls, so AddAnchor must run before any
 * AddJobHistoryOverlayItem call that builds a route.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlScheduleAsMap : System.Windows.Forms.UserControl
    {
        public ctlScheduleAsMap() : base()
        {
            InitializeComponent();

            // Assigning through the property, not the backing field, is what subscribes
            // OnMapZoomChanged, so map zoom changes reach the trackbar.
            GMapControl2 = new GMapControl();

            // Map Control
            GMapControl2.Bearing = 0;
            GMapControl2.CanDragMap = true;
            GMapControl2.Dock = DockStyle.Fill;
            GMapControl2.GrayScaleMode = false;
            GMapControl2.LevelsKeepInMemmory = 5;
            GMapControl2.Location = new Point(0, 0);
            GMapControl2.MarkersEnabled = true;
            GMapControl2.MaxZoom = 18;
            GMapControl2.MinZoom = 2;
            GMapControl2.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            GMapControl2.Name = "GMapControl2";
            GMapControl2.NegativeMode = false;
            GMapControl2.PolygonsEnabled = true;
            GMapControl2.RetryLoadTile = 0;
            GMapControl2.RoutesEnabled = true;
            GMapControl2.ShowTileGridLines = false;
            GMapControl2.Size = new Size(894, 707);
            GMapControl2.TabIndex = 0;
            GMapControl2.Zoom = 0;
            this.pmap.Controls.Add(GMapControl2);
            UsedLats = new Hashtable();
            if (em7User.CurrentUser.MapStartingLocation > 0)
            {
                GMapControl2.Position = new PointLatLng(Conversions.ToDouble(em7User.CurrentUser.MapStartingLat), Conversions.ToDouble(em7User.CurrentUser.MapStartingLong));
            }
            else
            {
                GMapControl2.SetPositionByKeywords("USA");
            }

            hash = new Hashtable();
            subs.LoadMapProviders(cboMapProvider);

            // Setting Zoom
            GMapControl2.MinZoom = 2;
            GMapControl2.MaxZoom = 18;
            // The trackbar range matches the map's 2 to 18 zoom range, so a trackbar value can be
            // used directly as a zoom level. If setting Value to 10 changes it, the ValueChanged
            // handler wired in InitializeComponent sets the map to zoom 10.
            UltraTrackBar1.MinValue = 2;
            UltraTrackBar1.MaxValue = 18;
            UltraTrackBar1.Value = 10;
            // Tiles are fetched from the provider's server rather than read from a local cache.
            GMapControl2.Manager.Mode = GMap.NET.AccessMode.ServerOnly;

            // Creating an Overlay with Markers on it
            ovLay = new GMap.NET.WindowsForms.GMapOverlay("Items");
            // The route overlay is added before the item overlay, so routes are drawn beneath the
            // markers.
            rts = new GMap.NET.WindowsForms.GMapOverlay("Routes");
            GMapControl2.Overlays.Add(rts);
            GMapControl2.Overlays.Add(ovLay);
        }

        private void chkShowToolTipAlways_CheckedChanged(object sender, EventArgs e)
        {
            // Re-applies the mode to every marker already on the item overlay. New markers read
            // the checkbox themselves when they are added.
            UpdateToolTips(chkShowToolTipAlways.Checked);
        }

        private void cboMapProvider_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected item (index -1), the last provider in Functions.defaultMapProvider
            // is applied again. That call also saves it again.
            if (cboMapProvider.SelectedIndex > -1)
            {
                SetMapProvider(Conversions.ToString(cboMapProvider.Value));
            }
            else
            {
                SetMapProvider(Functions.defaultMapProvider);
            }
        }

        public void AddOverlayItem(string t, double lat, double lng)
        {
            // The tooltip mode is fixed from the checkbox at the moment of adding; later toggles
            // go through UpdateToolTips.
            GMarkerGoogle m = new GMarkerGoogle(new PointLatLng(lat, lng), GMarkerGoogleType.green);

            m.ToolTip = new GMapRoundedToolTip(m);
            m.ToolTip.Font = new Font("Segoe UI", 8);

            m.ToolTipText = t;
            if (chkShowToolTipAlways.Checked)
            {
                m.ToolTipMode = MarkerTooltipMode.Always;
            }
            else
            {
                m.ToolTipMode = MarkerTooltipMode.OnMouseOver;
            }

            m.ToolTip.Stroke = Pens.Silver;
            m.ToolTip.Fill = Brushes.White;
            m.ToolTip.Foreground = Brushes.DimGray;

            ovLay.Markers.Add(m);
        }

        /// <summary>
        /// Maps a display name to a GMap.NET provider. Null and "" both fall to Google. A name
        /// outside the switch, such as a misspelled one, leaves the current provider unchanged but
        /// is still saved and becomes the default below. The case strings must match the combo
        /// values exactly, including "Bing Satelite".
        /// </summary>
        public void SetMapProvider(string Prov)
        {
            switch ((Prov ?? ""))
            {
                case "Google":
                case "":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
                        break;
                    }

                case "Bing":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.BingMap;
                        break;
                    }

                case "Google Satellite":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleSatelliteMap;
                        break;
                    }

                case "Bing Satelite":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.BingSatelliteMap;
                        break;
                    }

                case "Google Hybrid":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleHybridMap;
                        break;
                    }

                case "Bing Hybrid":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.BingHybridMap;
                        break;
                    }

                case "Google Terrain":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleTerrainMap;
                        break;
                    }

                case "Yahoo":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.YahooMap;
                        break;
                    }

                case "Yahoo Satellite":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.YahooSatelliteMap;
                        break;
                    }

                case "Yahoo Hybrid":
                    {
                        GMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.YahooHybridMap;
                        break;
                    }
            }

            // Persists the choice in the Visual Basic application settings under "emanage",
            // section "Startup", key "MapProvider".
            Interaction.SaveSetting("emanage", "Startup", "MapProvider", Prov);
            // The route-building methods switch on this value, so routes are requested from the
            // provider last chosen here.
            Functions.defaultMapProvider = Prov;
            GMapControl2.Refresh();
        }

        /// <summary>
        /// Places a marker at geoloc, a "lat,lng" string. For a valid punch position (lat, lng) it
        /// also marks the punch once per PunchRecord and, unless PType contains "Drive", routes
        /// from geoloc to the punch. geoloc must contain a comma, because loc[1] is read
        /// unconditionally further down. Repeated markers at the same geoloc are fanned out using
        /// UsedLats.
        /// </summary>
        public void AddCustomOverlayItem(string t, double lat, double lng, System.Drawing.Image img, string geoloc, string PunchRecord, string EmpName, string PType)
        {
            GMarkerGoogle m;
            GMarkerGoogle VehicleMark;
            Int16 daisy = 0;
            double dist = 0;
            var loc = geoloc.Split(',');
            // Requires a positive latitude, a negative longitude and a non-empty PunchRecord,
            // since CompareString against "" is positive only for non-empty text. A point like
            // (40.7, -74.0) passes; (0, 0) or a positive longitude skips both the punch marker and
            // the route.
            if (lat > 0 && lng < 0 && Operators.CompareString(PunchRecord, "", false) > 0)
            {
                // hash records each PunchRecord already drawn, so a second call with the same
                // record adds no second blue marker. It can still add another route.
                if (!hash.ContainsKey(PunchRecord)) // Avoiding adding the same coordinates twice
                {
                    hash.Add(PunchRecord, "");
                    VehicleMark = new GMarkerGoogle(new PointLatLng(lat, lng), GMarkerGoogleType.blue);
                    VehicleMark.ToolTip = new GMapRoundedToolTip(VehicleMark);
                    VehicleMark.ToolTip.Font = new Font("Segoe UI", 8);

                    VehicleMark.ToolTipText = PunchRecord;
                    if (chkShowToolTipAlways.Checked)
                    {
                        VehicleMark.ToolTipMode = MarkerTooltipMode.Always;
                    }
                    else
                    {
                        VehicleMark.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                    }

                    ovLay.Markers.Add(VehicleMark);
                }

                if (!PType.Contains("Drive"))
                {
                    MapRoute rt = null;
                    // The "" and "Bing" cases share the Bing router. Yahoo providers and unlisted
                    // names match no case, so rt stays null, no route is drawn and dist stays 0.
                    switch ((Functions.defaultMapProvider ?? ""))
                    {
                        case "":
                        case "Bing":
                            {
                                rt = BingMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }

                        case "Bing Satelite":
                            {
                                rt = BingSatelliteMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }

                        case "Bing Hybrid":
                            {
                                rt = BingHybridMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }

                        case "Google":
                            {
                                rt = GoogleMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }

                        case "Google Satellite":
                            {
                                rt = GoogleSatelliteMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }

                        case "Google Hybrid":
                            {
                                rt = GoogleHybridMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }

                        case "Google Terrain":
                            {
                                rt = GoogleTerrainMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(lat, lng), false, false, 15);
                                break;
                            }
                    }

                    if (rt is object)
                    {
                        // The route is named from the employee name. dist takes the route's
                        // length, which the tooltip below converts to miles.
                        GMap.NET.WindowsForms.GMapRoute r = new GMap.NET.WindowsForms.GMapRoute(rt.Points, EmpName + "route");
                        dist = r.Distance;
                        rts.Routes.Add(r);
                    }
                }
            }

            // Both halves of geoloc must be non-empty. For example, ",-74" or "40," adds no marker
            // at all.
            if (Operators.CompareString(loc[0], "", false) > 0 && Operators.CompareString(loc[1], "", false) > 0)
            {
                if (img is object)
                {
                    // A supplied image is cast to Bitmap, so img must be a Bitmap instance.
                    m = new GMarkerGoogle(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), (Bitmap)img);
                }
                else
                {
                    m = new GMarkerGoogle(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), GMarkerGoogleType.green);
                }

                m.ToolTip = new GMapRoundedToolTip(m);
                m.ToolTip.Font = new Font("Segoe UI", 8);
                m.ToolTipText = t;
                if (dist > 0)
                {
                    // Distance is divided by 1.609344 to give miles, rounded to two places. For
                    // example, a route of 16.09344 gives "10 Miles".
                    m.ToolTipText = m.ToolTipText + "\r\n\r\nDistance From Target: " + Math.Round(dist / 1.609344, 2).ToString() + " Miles";
                }

                if (chkShowToolTipAlways.Checked)
                {
                    m.ToolTipMode = MarkerTooltipMode.Always;
                }
                else
                {
                    m.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }

                ovLay.Markers.Add(m);
                // UsedLats holds, per exact geoloc string, the last offset used there. The first
                // marker stores 0 and keeps its place. The second gets 5 and moves to (+5, -5);
                // the third gets 10 and moves to (+10, -10). The tooltip offset follows so the
                // label stays with its shifted marker.
                if (UsedLats.ContainsKey(geoloc))
                {
                    daisy = Conversions.ToShort(UsedLats[geoloc]);
                    daisy += 5;
                    UsedLats[geoloc] = daisy;
                    m.Offset = new Point(m.Offset.X + daisy, m.Offset.Y - daisy);
                    m.ToolTip.Offset = m.Offset;
                }
                else
                {
                    UsedLats.Add(geoloc, daisy);
                }
            }
        }

        /// <summary>
        /// Sets mrkAnchor, the end point for routes in AddJobHistoryOverlayItem, and centres the
        /// map on it. A later call replaces the field, but the older marker stays on the overlay
        /// until ClearAll.
        /// </summary>
        public void AddAnchor(double lat, double lng)
        {
            mrkAnchor = new GMarkerGoogle(new PointLatLng(lat, lng), GMarkerGoogleType.blue);
            mrkAnchor.ToolTip = new GMapRoundedToolTip(mrkAnchor);
            mrkAnchor.ToolTip.Font = new Font("Segoe UI", 8);

            mrkAnchor.ToolTipText = "Starting Point";
            ovLay.Markers.Add(mrkAnchor);
            GMapControl2.Position = new PointLatLng(lat, lng);
        }

        /// <summary>
        /// Empties markers, the PunchRecord table and routes. UsedLats and mrkAnchor are not
        /// touched here.
        /// </summary>
        public void ClearAll()
        {
            ovLay.Markers.Clear();
            hash.Clear();
            rts.Routes.Clear();
        }

        /// <summary>
        /// Last marker placed by AddAnchor. AddJobHistoryOverlayItem reads its position whenever it
        /// builds a route.
        /// </summary>
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle mrkAnchor;
        /// <summary>
        /// Adds a job marker at geoloc and, when lat is non-zero, a route from geoloc to the anchor
        /// set by AddAnchor. Apart from that non-zero test, lat and lng are not used for placement.
        /// As in AddCustomOverlayItem, geoloc must contain a comma.
        /// </summary>
        public void AddJobHistoryOverlayItem(string t, double lat, double lng, System.Drawing.Image img, string geoloc, int PrjID)
        {
            GMarkerGoogle m;

            double dist = 0;
            var loc = geoloc.Split(',');
            if (lat != 0)
            {
                MapRoute rt = null;
                // Same provider selection as AddCustomOverlayItem. mrkAnchor is only dereferenced
                // inside a matching case, so with a Yahoo or unlisted provider no anchor is
                // needed.
                switch ((Functions.defaultMapProvider ?? ""))
                {
                    case "":
                    case "Bing":
                        {
                            rt = BingMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }

                    case "Bing Satelite":
                        {
                            rt = BingSatelliteMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }

                    case "Bing Hybrid":
                        {
                            rt = BingHybridMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }

                    case "Google":
                        {
                            rt = GoogleMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }

                    case "Google Satellite":
                        {
                            rt = GoogleSatelliteMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }

                    case "Google Hybrid":
                        {
                            rt = GoogleHybridMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }

                    case "Google Terrain":
                        {
                            rt = GoogleTerrainMapProvider.Instance.GetRoute(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), new PointLatLng(mrkAnchor.Position.Lat, mrkAnchor.Position.Lng), false, false, 15);
                            break;
                        }
                }

                if (rt is object)
                {
                    // Routes are named from the project id, and the same id is stored in the
                    // marker's Tag so callers can tell which project a marker belongs to.
                    GMap.NET.WindowsForms.GMapRoute r = new GMap.NET.WindowsForms.GMapRoute(rt.Points, PrjID.ToString() + "route");
                    dist = r.Distance;
                    rts.Routes.Add(r);
                }
            }

            if (Operators.CompareString(loc[0], "", false) > 0 && Operators.CompareString(loc[1], "", false) > 0)
            {
                if (img is object)
                {
                    m = new GMarkerGoogle(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), (Bitmap)img);
                }
                else
                {
                    m = new GMarkerGoogle(new PointLatLng(Conversions.ToDouble(loc[0]), Conversions.ToDouble(loc[1])), GMarkerGoogleType.green);
                }

                m.ToolTip = new GMapRoundedToolTip(m);
                m.ToolTip.Font = new Font("Segoe UI", 8);
                m.ToolTipText = t;
                m.Tag = PrjID;
                if (dist > 0)
                {
                    // Uses the same kilometre-to-mile conversion as the custom overlay, but labels
                    // it as distance from the starting point.
                    m.ToolTipText = m.ToolTipText + "\r\n\r\nDistance From Start: " + Math.Round(dist / 1.609344, 2).ToString() + " Miles";
                }

                if (chkShowToolTipAlways.Checked)
                {
                    m.ToolTipMode = MarkerTooltipMode.Always;
                }
                else
                {
                    m.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }

                // This method does not offset stacked markers, so two jobs at the same geoloc are
                // drawn on top of each other.
                ovLay.Markers.Add(m);
            }
        }

        public void UpdateToolTips(bool show)
        {
            // The loop casts every item-overlay marker to GMarkerGoogle. The Add methods in this
            // class only create that type.
            foreach (GMap.NET.WindowsForms.Markers.GMarkerGoogle m in ovLay.Markers)
            {
                if (show)
                {
                    m.ToolTipMode = MarkerTooltipMode.Always;
                }
                else
                {
                    m.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }
            }

            GMapControl2.Refresh();
        }

        public DragRecordType RecType;
        /// <summary>
        /// Keyed by geoloc string. The value is the Int16 offset last applied to a marker at that
        /// location.
        /// </summary>
        public Hashtable UsedLats;
        /// <summary>
        /// Keyed by PunchRecord with empty-string values, and used only as a set of records already
        /// marked.
        /// </summary>
        public Hashtable hash;
        public GMap.NET.WindowsForms.GMapOverlay ovLay;
        public GMap.NET.WindowsForms.GMapOverlay rts;
        private GMap.NET.WindowsForms.GMapControl _GMapControl2;
        /// <summary>
        /// The map's zoom event is unhooked while zoom is set from the trackbar. This stops the map
        /// handler from writing the rounded value back and re-raising ValueChanged in a loop.
        /// </summary>
        private void UltraTrackBar1_ValueChanged(object sender, EventArgs e)
        {
            GMapControl2.OnMapZoomChanged -= GMapControl2_OnMapZoomChanged;
            GMapControl2.Zoom = UltraTrackBar1.Value;
            GMapControl2.OnMapZoomChanged += GMapControl2_OnMapZoomChanged;
        }

        /// <summary>
        /// Mirrors mouse-wheel or other map zoom changes onto the trackbar. The trackbar's handler
        /// is detached meanwhile so the value does not bounce back to the map. Zoom is rounded, so
        /// a zoom of 9.6 shows as 10.
        /// </summary>
        private void GMapControl2_OnMapZoomChanged()
        {
            UltraTrackBar1.ValueChanged -= UltraTrackBar1_ValueChanged;
            UltraTrackBar1.Value = (int)Math.Round(GMapControl2.Zoom);
            UltraTrackBar1.ValueChanged += UltraTrackBar1_ValueChanged;
        }
    }
}
