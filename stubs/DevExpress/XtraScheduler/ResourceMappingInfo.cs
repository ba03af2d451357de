// Stand-in for DevExpress's ResourceMappingInfo (DevExpress is not served): which data fields give a resource's id and caption; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
    }
}
