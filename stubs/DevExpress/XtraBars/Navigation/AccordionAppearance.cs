// Stand-in for DevExpress's AccordionAppearance (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionAppearance
    {
        public DevExpress.Utils.StateAppearances Item { get; } = new DevExpress.Utils.StateAppearances();
        public DevExpress.Utils.StateAppearances Group { get; } = new DevExpress.Utils.StateAppearances();
        public DevExpress.Utils.StateAppearances ItemWithContainer { get; } = new DevExpress.Utils.StateAppearances();
    }
}
