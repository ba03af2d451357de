// Stand-in for DevExpress's IStyleController (DevExpress is not served): what gives an editor its style.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
// Stand-in for DevExpress's IStyleController (DevExpress is not served): what gives an editor its style.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
