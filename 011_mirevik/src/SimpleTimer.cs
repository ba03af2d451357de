/*
 * Measures elapsed time in milliseconds since construction or since the last StartTimer call,
 * using Environment.TickCount.
 */
using System;
using jalvoTec;
namespace mirevik
{
    public class SimpleTimer
    {
        private int StartTime;
        public SimpleTimer()
        {
            StartTimer();
        }
        public void StartTimer()
        {
            StartTime = System.Environment.TickCount;
        }
        public double MilliSecondsElapsed
        {
            // The subtraction is done in int before becoming a double, so it stays correct across
            // a TickCount wrap for intervals shorter than about 24.9 days.
            get { return Environment.TickCount - StartTime; }
        }
        public double SecondsElapsed
        {
            // Dividing a double by 1000 keeps the fraction: 1500 ms gives 1.5.
            get { return MilliSecondsElapsed / 1000; }
        }
    }
}
