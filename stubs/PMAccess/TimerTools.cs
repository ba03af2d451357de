// Stand-in for PMAccess's TimerTools (the maker's library, not to be had here): a stopwatch.
using System.Diagnostics;

namespace PMAccess
{
    public class TimerTools
    {
        private readonly Stopwatch watch = new Stopwatch();

        public void Start() => watch.Restart();
    }
}
