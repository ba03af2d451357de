// Stand-in for Infragistics's UltraDropDownButton (Infragistics is not served): a UltraButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// No drop-down opens here, PopupItem is never shown and CloseUp does nothing, unlike
    /// Infragistics.
    /// </summary>
    public class UltraDropDownButton : UltraButton
    {
        public void CloseUp() { }
        public string PopupItemKey { get; set; }
        public Infragistics.Win.Misc.UltraPopupControlContainer PopupItemProvider { get; set; }
        public Infragistics.Win.DefaultableBoolean RightAlignPopup { get; set; }
        public Infragistics.Win.Misc.SplitButtonDisplayStyle Style { get; set; }
        public Infragistics.Win.Misc.UltraPopupControlContainer PopupItem { get; set; }
    }
}
