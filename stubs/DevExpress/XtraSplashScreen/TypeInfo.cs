// Stand-in for DevExpress's TypeInfo (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class TypeInfo
    {
        public TypeInfo(string typeName, DevExpress.XtraSplashScreen.Mode mode) { TypeName = typeName; Mode = mode; }
        public string TypeName { get; set; }
        public DevExpress.XtraSplashScreen.Mode Mode { get; set; }
    }
}
