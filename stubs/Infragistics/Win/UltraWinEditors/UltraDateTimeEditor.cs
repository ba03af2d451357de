// Stand-in for Infragistics's UltraDateTimeEditor (Infragistics is not served): a DateTimePicker; only called members.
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
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ButtonAppearance { get; set; } = new Infragistics.Win.Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string MaskInput { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DateTime DateTime { get => base.Value; set => base.Value = value < MinDate ? MinDate : value; }
        public new dynamic Value
        {
            get => base.Value;
            // A null or unparsable value leaves the date unchanged in this stub, unlike
            // Infragistics, whose Value accepts null and shows the editor empty.
            set { if (value is DateTime d || DateTime.TryParse(Convert.ToString((object)value), out d)) DateTime = d; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool ReadOnly { get; set; }
        public Infragistics.Win.ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; set; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        public bool IsDateValid => DateTime.TryParse(Text, out _);
        public string NullText { get; set; }
    }
}
