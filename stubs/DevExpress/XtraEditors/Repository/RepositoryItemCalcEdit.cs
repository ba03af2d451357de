// Stand-in for DevExpress's RepositoryItemCalcEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {

    }
}
