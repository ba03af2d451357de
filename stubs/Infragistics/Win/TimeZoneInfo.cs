// Stand-in for Infragistics's TimeZoneInfo (Infragistics is not served): a time zone the time-zone editor lists, over the system's zone.
using System;

namespace Infragistics.Win
{
    public class TimeZoneInfo
    {
        public TimeZoneInfo(System.TimeZoneInfo zone) { Zone = zone; }
        public System.TimeZoneInfo Zone { get; }
        public TimeSpan UtcOffset => Zone.BaseUtcOffset;
        public string DisplayName => Zone.DisplayName;
        public override string ToString() => Zone.DisplayName;
    }
}
