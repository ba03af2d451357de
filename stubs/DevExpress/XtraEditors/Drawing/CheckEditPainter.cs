// Stand-in for DevExpress's CheckEditPainter (DevExpress is not served): draws a check box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Drawing
{
    public class CheckEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs args)
        {
            var state = args.ViewInfo.EditValue is bool b && b ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
            CheckBoxRenderer.DrawCheckBox(args.Cache.Graphics, args.ViewInfo.Bounds.Location, state);
        }
    }
}
