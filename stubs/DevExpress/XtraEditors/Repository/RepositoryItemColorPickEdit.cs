// Stand-in for DevExpress's RepositoryItemColorPickEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; }
        public bool ShowAutomaticButton { get; set; } = true;
    }
}
