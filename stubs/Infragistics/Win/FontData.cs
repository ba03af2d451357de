// Stand-in for Infragistics's FontData (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
        public string BoldAsString { get => Bold.ToString(); set => Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
        public string ItalicAsString { get; set; }
        public string StrikeoutAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public Infragistics.Win.DefaultableBoolean Italic { get; set; }
        public Infragistics.Win.DefaultableBoolean Strikeout { get; set; }
        public void ResetSizeInPoints() => SizeInPoints = 0;
    }
}
