using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mirevik
{
    /// <summary>
    /// The console log of a web-service exchange: the LYNX pricing handler clears it, then logs its request and the
    /// service's reply. Each entry is kept, with its time and caption, until the next clear, and written to the console.
    /// </summary>
    public class WebServicesConsoleLogging
    {
        private static WebServicesConsoleLogging _instance;
        private readonly List<string> _entries = new List<string>();

        private WebServicesConsoleLogging() { }

        public static WebServicesConsoleLogging GetInstance()
        {
            if (_instance == null)
                _instance = new WebServicesConsoleLogging();
            return _instance;
        }

        public Task ClearconsoleLogging()
        {
            lock (_entries)
                _entries.Clear();
            return Task.CompletedTask;
        }

        public Task consoleLoggingRequest(string caption, string text)
        {
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + caption + Environment.NewLine + text;
            lock (_entries)
                _entries.Add(entry);
            Console.WriteLine(entry);
            return Task.CompletedTask;
        }
    }
}
