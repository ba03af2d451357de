// Stand-in for DevExpress's SpellCheckMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode
    {
        AsYouType,
        OnDemand
    }
}
