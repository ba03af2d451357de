// Stand-in for DevExpress's TokenEdit (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TokenEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit();
    }
}
