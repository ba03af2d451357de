// Stand-in for DevExpress's ContextItemPosition (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Utils
{
    public enum ContextItemPosition
    {
        Far, End
    }
}
