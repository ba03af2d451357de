// Stand-in for Infragistics's StyleManager (Infragistics is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
        /// <summary>The style library last loaded; the look itself is not applied (no renderer here).</summary>
        public static string LoadedLibrary { get; private set; }
        /// <summary>Loads a style library file; a missing file throws FileNotFoundException.</summary>
        public static void Load(string fileName)
        {
            if (!System.IO.File.Exists(fileName)) throw new System.IO.FileNotFoundException("Style library not found.", fileName);
            LoadedLibrary = fileName;
        }
    }
}
