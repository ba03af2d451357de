// Stand-in for Infragistics's StateButtonDisplayStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinEditors
{
    public enum StateButtonDisplayStyle
{
    ForegroundImage,
    OSStateButton,
    ImageAndText,
    None,
    Image
}
}
