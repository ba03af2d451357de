// Stand-in for DevExpress's RepositoryItemSpinEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; set; } = new DevExpress.XtraEditors.Mask.MaskSettings();
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public bool AutoHeight { get; set; }
        public bool IsFloatValue { get; set; }
        public int MaxLength { get; set; }
        public decimal MaxValue { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public event System.ComponentModel.CancelEventHandler Validating;
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public decimal Increment { get; set; }
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }
        public decimal MinValue { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
    }
}
