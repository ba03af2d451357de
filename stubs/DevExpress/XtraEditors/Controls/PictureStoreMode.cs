// Stand-in for DevExpress's PictureStoreMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureStoreMode
    {
        ByteArray
,Image    }
}
