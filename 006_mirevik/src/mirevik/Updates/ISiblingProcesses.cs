using System;
using System.Collections.Generic;

namespace mirevik.Updates
{
    /// <summary>
    /// Other mireVik products running right now.
    /// </summary>
    public interface ISiblingProcesses
    {
        /// <summary>Names of the running products.</summary>
        IReadOnlyList<string> RunningNames();

        /// <summary>
        /// Asks each running product to close. Returns what was left running.
        /// </summary>
        IReadOnlyList<string> CloseAll(TimeSpan timeout);

        /// <summary>
        /// Asks first, then makes sure. Returns what was left running.
        /// </summary>
        IReadOnlyList<string> CloseOrKill(TimeSpan wait);
    }
}
