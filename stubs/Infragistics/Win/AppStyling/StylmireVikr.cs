// Stand-in for Infragistics's StylmireVikr (Infragistics is not served): would load a style library; styles are not drawn here, so it checks the file exists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling
{
    public static class StylmireVikr
    {
        public static void Load(string fileName) { if (!System.IO.File.Exists(fileName)) throw new System.IO.FileNotFoundException(fileName); }
    }
}
