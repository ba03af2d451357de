// Stand-in for DevExpress's MaskSettings (DevExpress is not served): the mask settings of an editor, set by name; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings : DevExpress.Data.Mask.Internal.MaskSettings<MaskType>
    {
    }
}
