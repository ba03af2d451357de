// Stand-in for DevExpress's UniversalImageCollection (DevExpress is not served): named images an HTML template shows; only called members.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class UniversalImageCollection : IDisposable
    {
        readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
        public void Add(string name, Image image) => images[name] = image;
        public Image this[string name] => images.TryGetValue(name, out var image) ? image : null;
        public int Count => images.Count;
        public void Dispose()
        {
            foreach (var image in images.Values) image.Dispose();
            images.Clear();
        }
    }
}
