// Stand-in for DevExpress's RepositoryItemMarqueeProgressBar (DevExpress is not served): a RepositoryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public System.Drawing.Color EndColor { get; set; }
        public DevExpress.Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }
        public System.Drawing.Color StartColor { get; set; }
        /// <summary>
        /// Only stored: setting it here stops no animation, as it does in DevExpress.
        /// </summary>
        public bool Stopped { get; set; }
    }
}
