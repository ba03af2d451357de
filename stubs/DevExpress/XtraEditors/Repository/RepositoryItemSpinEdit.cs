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
        public bool IsFloatValue { get; set; }
        public decimal MaxValue { get; set; }
        public event System.ComponentModel.CancelEventHandler Validating;
        public decimal Increment { get; set; }
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }
        public decimal MinValue { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
    }
}
