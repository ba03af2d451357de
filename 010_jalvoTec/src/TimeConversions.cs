using System;

namespace jalvoTec
{
    /// <summary>
    /// Converts between UTC and a user's Windows time zone. A blank zone ID is treated as "UTC".
    /// </summary>
    public static class TimeConversions
    {
        /// <summary>
        /// Normalizes the time zone id and converts a UTC date into the user's local time zone.
        /// </summary>
        /// <param name="utc">Date in UTC (either Kind=Utc or Unspecified).</param>
        /// <param name="windowsTimeZoneId">User's Windows TZ id ("Central Standard Time").</param>
        /// <returns>Local DateTime in the user's zone.</returns>
        public static DateTime? UtcToUserLocal(DateTime? utc, string windowsTimeZoneId)
        {
            if (utc == null)
                return null;

            // FindSystemTimeZoneById throws TimeZoneNotFoundException when the ID is not known on
            // this machine.
            var tz = TimeZoneInfo.FindSystemTimeZoneById(string.IsNullOrWhiteSpace(windowsTimeZoneId)
                ? "UTC" : windowsTimeZoneId);

            // Mark as UTC if unspecified so the conversion is unambiguous.
            var utcKind = DateTime.SpecifyKind(utc.Value, DateTimeKind.Utc);

            // For example, 18:00 UTC becomes 12:00 in "Central Standard Time" during standard time
            // (UTC-6).
            var local = (TimeZoneInfo.ConvertTimeFromUtc(utcKind, tz));

            return local;
        }

        /// <summary>
        /// Converts a local wall-clock time (user's zone) to UTC.
        /// </summary>
        /// <param name="local">Local date/time as chosen by the user (Kind can be Unspecified).</param>
        /// <param name="windowsTimeZoneId">User's Windows TZ id (e.g., "Central Standard Time").</param>
        /// <returns>DateTime in UTC (Kind=Utc).</returns>
        public static DateTime UserLocalToUtc(DateTime local, string windowsTimeZoneId)
        {
            // As with UtcToUserLocal, a blank zone ID falls back to "UTC" and an unknown ID
            // throws.
            var tz = TimeZoneInfo.FindSystemTimeZoneById(string.IsNullOrWhiteSpace(windowsTimeZoneId)
                ? "UTC" : windowsTimeZoneId);

            // Treat as if unspecified kind for ambiguous conversion by TZ
            var localKindAsUnspecified = DateTime.SpecifyKind(local, DateTimeKind.Unspecified);

            // A local time that falls in a daylight-saving gap throws ArgumentException. An
            // ambiguous time is taken as standard time.
            return TimeZoneInfo.ConvertTimeToUtc(localKindAsUnspecified, tz);
        }
    }
}
