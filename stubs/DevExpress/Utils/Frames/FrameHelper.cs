// Stand-in for DevExpress's FrameHelper (DevExpress is not served): tells whether a look uses a dark skin; only called members.
using System;
using System.Linq;

namespace DevExpress.Utils.Frames
{
    public static class FrameHelper
    {
        static readonly string[] darkSkins = { "DevExpress Dark Style", "Office 2019 Black", "Office 2016 Black", "Visual Studio 2013 Dark", "High Contrast", "Sharp", "Dark Side", "Darkroom" };
        /// <summary>True when the look's skin is one of the dark skins, or its name says Dark or Black.</summary>
        public static bool IsDarkSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            var name = lookAndFeel?.ActiveLookAndFeel.SkinName ?? "";
            return darkSkins.Contains(name, StringComparer.OrdinalIgnoreCase) || name.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("Black", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
