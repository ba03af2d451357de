/*
 * Holds one window record: its record id and type, window name, sub-window text, and opened and
 * closed times.
 */
using System;

namespace mirevik
{
    public class UserTracker
    {
        public int RecordID;
        public string WindowName;
        public DateTime Opened;
        public DateTime Closed;
        public string RecordType;
        public string SubWindows;
    }
}
