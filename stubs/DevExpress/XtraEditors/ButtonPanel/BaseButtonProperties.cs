// Stand-in for DevExpress's BaseButtonProperties (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonProperties  : IButtonProperties
    {
    }
}
