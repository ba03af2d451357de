// Stand-in for DevExpress's LinksInfo (DevExpress is not served): a list of LinkPersistInfo; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class LinksInfo : List<LinkPersistInfo>
    {
    }
}
