// Stand-in for ShellBrowser's InvokeCommandEventArgs (ShellBrowser is not served): the command about to run; setting InvocationProcessed stops it.
using System;

namespace Jam.Shell
{
    public class InvokeCommandEventArgs : EventArgs
    {
        public InvokeCommandEventArgs(string command)
        {
            Command = command;
        }

        public string Command { get; }
        public bool InvocationProcessed { get; set; }
    }
}
