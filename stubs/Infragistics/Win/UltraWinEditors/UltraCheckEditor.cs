// Stand-in for Infragistics's UltraCheckEditor (Infragistics is not served): an UltraToggleEditorBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// CheckedValueChanged and AfterCheckStateChanged are never raised in this stub, unlike
    /// Infragistics, which raises them when the checked state changes.
    /// </summary>
    public class UltraCheckEditor : UltraToggleEditorBase
    {
        public new Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public void BeginInit() { }
        public object ButtonStyle { get; set; }
        public event System.EventHandler CheckedValueChanged;
        public void EndInit() { }
        public Infragistics.Win.EditCheckStyle Style { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public event Infragistics.Win.ToggleEditorBase.AfterCheckStateChangedHandler AfterCheckStateChanged;
        public System.Drawing.Color BackColorInternal { get; set; }
        public bool UseAppStyling { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public bool UseMnemonics { get; set; }
        public object GlyphInfo { get; set; }
        /// <summary>The look the editor takes while checked.</summary>
        public Infragistics.Win.Appearance CheckedAppearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
