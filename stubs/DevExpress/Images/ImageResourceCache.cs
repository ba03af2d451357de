// Stand-in for DevExpress's ImageResourceCache (DevExpress is not served): the library's image gallery; its images are not served, so each named image is a blank placeholder of the size its name gives.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public Image GetImage(string name)
        {
            if (!images.TryGetValue(name, out var image))
            {
                var size = Regex.Match(name ?? "", @"_(\d+)x(\d+)\.");
                images[name] = image = size.Success ? new Bitmap(int.Parse(size.Groups[1].Value), int.Parse(size.Groups[2].Value)) : new Bitmap(16, 16);
            }
            return image;
        }
    }
}
