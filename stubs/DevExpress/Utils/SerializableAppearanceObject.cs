// Stand-in for DevExpress's SerializableAppearanceObject (DevExpress is not served): an AppearanceObject; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
        public Image Image { get; set; }
    }
}
