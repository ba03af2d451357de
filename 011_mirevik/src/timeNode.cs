/*
 * Holds a start and end time pair, with no checks between them.
 */
using System;

namespace mirevik
{
    public class TimeNode
    {
        public DateTime startTime;
        public DateTime endTime;
    }
}
