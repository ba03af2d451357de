// Stand-in for DevExpress's ProgressPanel (DevExpress is not served): a busy message: its caption and description as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Label
    {
        string caption, description;
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public string Caption { get => caption; set { caption = value; Text = caption + Environment.NewLine + description; } }
        public string Description { get => description; set { description = value; Text = caption + Environment.NewLine + description; } }
        public System.Drawing.ContentAlignment ContentAlignment { get; set; }
        public int AnimationToTextDistance { get; set; }
        public int LineAnimationElementHeight { get; set; }
        public int RingAnimationDiameter { get; set; }
        /// <summary>
        /// Text always holds both caption and description, so these two flags change nothing here,
        /// while DevExpress hides whichever part is switched off.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public object StyleController { get; set; }
        public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
        /// <summary>The panel's border in DevExpress's terms; drawn as the label's border.</summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? DevExpress.XtraEditors.Controls.BorderStyles.NoBorder : DevExpress.XtraEditors.Controls.BorderStyles.Default;
            set => base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
