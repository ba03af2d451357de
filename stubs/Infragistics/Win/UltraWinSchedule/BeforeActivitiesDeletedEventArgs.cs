// Stand-in for Infragistics's BeforeActivitiesDeletedEventArgs (Infragistics is not served): the activities about to be deleted; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class BeforeActivitiesDeletedEventArgs : CancelEventArgs
    {
        public bool DisplayPromptMsg { get; set; } = true;
    }
}
