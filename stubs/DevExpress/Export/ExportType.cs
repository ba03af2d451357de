// Stand-in for DevExpress's ExportType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Export
{
    public enum ExportType
    {
        WYSIWYG
    }
}
