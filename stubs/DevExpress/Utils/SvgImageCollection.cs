// Stand-in for DevExpress's SvgImageCollection (DevExpress is not served): SVG images kept by name; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly Dictionary<string, DevExpress.Utils.Svg.SvgImage> images = new Dictionary<string, DevExpress.Utils.Svg.SvgImage>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container.Add(this); }
        public DevExpress.Utils.Svg.SvgImage this[string name] { get => images.TryGetValue(name, out var image) ? image : null; set => images[name] = value; }
        public void Add(string name, DevExpress.Utils.Svg.SvgImage image) { images[name] = image; }
        /// <summary>An image of the suite's gallery, named by its URI: the gallery is not here, so the image is a blank placeholder.</summary>
        public void Add(string name, string imageUri) { images[name] = new DevExpress.Utils.Svg.SvgImage(); }
    }
}
