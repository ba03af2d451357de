// Stand-in for Infragistics's UltraGroupBox (Infragistics is not served): a GroupBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// The header, caption and border settings and the appearances are stored but not applied; it
    /// draws as a plain GroupBox, unlike Infragistics.
    /// </summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Misc.GroupBoxBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.Misc.GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public Infragistics.Win.Appearance ContentAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UIElementBorderStyle HeaderBorderStyle { get; set; }
        public bool UseMnemonic { get; set; }
        public Infragistics.Win.Misc.GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        public Infragistics.Win.Margins ContentPadding { get; set; } = new Infragistics.Win.Margins();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
