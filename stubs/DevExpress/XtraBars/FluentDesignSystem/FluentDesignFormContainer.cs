// Stand-in for DevExpress's FluentDesignFormContainer (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormContainer : Panel
    {
    }
}
