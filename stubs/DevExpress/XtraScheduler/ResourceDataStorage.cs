// Stand-in for DevExpress's ResourceDataStorage (DevExpress is not served): the resources of a scheduler: their data and field mappings; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class ResourceDataStorage
    {
        public object DataSource { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
    }
}
