// Stand-in for ShellBrowser's ShellControlConnector (ShellBrowser is not served): the selection of the connected
// shell controls and a history of visited paths.
using System.Collections.Generic;
using System.ComponentModel;

namespace Jam.Shell
{
    public class ShellControlConnector : Component, ISupportInitialize
    {
        private readonly List<string> history = new List<string>();
        private int position = -1;

        public bool Enabled { get; set; } = true;
        public PathSelectionList SelectionList { get; } = new PathSelectionList();

        /// <summary>Moves back (negative) or forward (positive) in the visited paths and selects that path.</summary>
        public void MoveInHistory(int steps)
        {
            int target = position + steps;
            if (target < 0 || target >= history.Count) return;
            position = target;
            SelectionList.Clear();
            SelectionList.Add(history[position]);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
