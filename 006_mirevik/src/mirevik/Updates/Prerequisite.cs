using System;
using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// A component a feature needs from Windows: how to tell it is there, and the bundled installer
    /// that supplies it, if one ships beside the app.
    /// </summary>
    public sealed class Prerequisite
    {
        private readonly Func<bool> _probe;

        public Prerequisite(string displayName, Func<bool> probe, string installerPath,
            string unavailableHeadline, string unavailableMessage)
        {
            DisplayName = displayName;
            _probe = probe;
            InstallerPath = installerPath;
            UnavailableHeadline = unavailableHeadline;
            UnavailableMessage = unavailableMessage;
        }

        public string DisplayName { get; }
        public string InstallerPath { get; }
        public string UnavailableHeadline { get; }
        public string UnavailableMessage { get; }

        /// <summary>Probes again on every call.</summary>
        public bool IsInstalled() => _probe();

        /// <summary>Only a bundled installer that is actually on disk can be offered.</summary>
        public bool CanInstall => !string.IsNullOrEmpty(InstallerPath) && File.Exists(InstallerPath);

        public override string ToString() => DisplayName;
    }
}
