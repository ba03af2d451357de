using System;
using System.Diagnostics;
using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// Outlook Security Manager's COM servers, shipped beside the program: a Velopack install registers
    /// them for the current user from its install folder at start-up, and unregisters them before
    /// Velopack uninstalls the program. A legacy install's installer registers them itself.
    /// </summary>
    public static class OutlookSecurityManager
    {
        private static readonly string[] Servers = { "secman.dll", "secman64.dll" };
        private const int WaitMilliseconds = 10000;

        public static void EnsureRegistered(string installDir)
        {
            if (AppInstall.IsVelopack) Run(installDir, "/s /n /i:user");
        }

        public static void Unregister(string installDir) => Run(installDir, "/s /u /n /i:user");

        private static void Run(string installDir, string flags)
        {
            foreach (var server in Servers)
            {
                var path = Path.Combine(installDir ?? "", server);
                if (!File.Exists(path)) continue;
                try
                {
                    using (var regsvr = Process.Start(new ProcessStartInfo("regsvr32.exe", flags + " \"" + path + "\"")
                    { UseShellExecute = false, CreateNoWindow = true }))
                    {
                        if (!regsvr.WaitForExit(WaitMilliseconds)) UpdatesLog.Default.Error("regsvr32 " + flags + " still running: " + path);
                        else if (regsvr.ExitCode != 0) UpdatesLog.Default.Error("regsvr32 " + flags + " failed (" + regsvr.ExitCode + "): " + path);
                    }
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("Outlook Security Manager not (un)registered: " + path, ex);
                }
            }
        }
    }
}
