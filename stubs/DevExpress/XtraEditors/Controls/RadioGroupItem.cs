// Stand-in for DevExpress's RadioGroupItem (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public RadioGroupItem(object value, string description, bool enabled, object tag, string tag2) : this(value, description) { Enabled = enabled; Tag = tag2 ?? tag; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
}
