using System;
using System.IO;
using Velopack;

namespace mirevik.Updates
{
    /// <summary>What the PRIOR run's apply attempt left behind.</summary>
    public sealed class MarkerOutcome
    {
        private MarkerOutcome(MarkerOutcomeKind kind, string version) { Kind = kind; Version = version; }

        public MarkerOutcomeKind Kind { get; }

        /// <summary>The version the attempt targeted. Present for <see cref="MarkerOutcomeKind.Clear"/>
        /// and <see cref="MarkerOutcomeKind.Failed"/>.</summary>
        public string Version { get; }

        public static MarkerOutcome Clear(string version) => new MarkerOutcome(MarkerOutcomeKind.Clear, version);
        public static MarkerOutcome Failed(string version) => new MarkerOutcome(MarkerOutcomeKind.Failed, version);
        public static readonly MarkerOutcome Corrupt = new MarkerOutcome(MarkerOutcomeKind.Corrupt, null);
        public static readonly MarkerOutcome None = new MarkerOutcome(MarkerOutcomeKind.None, null);
    }

    /// <summary>
    /// A marker file naming the version an update apply was about to install, so the next run
    /// can tell whether that install took effect.
    /// </summary>
    public sealed class ApplyAttemptMarker
    {
        private readonly string _path;

        public ApplyAttemptMarker(string path = null) => _path = path ?? EmanagePaths.PendingUpdateMarker;

        /// <summary>
        /// Pure decision. A marker is the version it was <i>about to install</i>, so the attempt
        /// succeeded once the installed version, compared as a semantic version, has reached
        /// that target. Unparsable marker content is corrupt.</summary>
        public static MarkerOutcome Decide(string content, string installedVersion)
        {
            var target = content?.Trim();
            // A null, blank or unparsable target counts as Corrupt.
            if (string.IsNullOrEmpty(target) || !SemanticVersion.TryParse(target, out var ours))
                return MarkerOutcome.Corrupt;

            // An installed version that cannot be parsed counts as Failed. Being on a newer
            // version than the target also counts as Clear.
            return SemanticVersion.TryParse(installedVersion, out var installed) && installed.CompareTo(ours) >= 0
                ? MarkerOutcome.Clear(target)
                : MarkerOutcome.Failed(target);
        }

        /// <summary>Records the target version; written before the apply starts.</summary>
        public void Write(string version)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                File.WriteAllText(_path, version);
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("apply-attempt marker write failed", ex);
            }
        }

        /// <summary>Removes the marker file.</summary>
        public void Clear()
        {
            try { File.Delete(_path); }
            catch (Exception ex) { UpdatesLog.Default.Error("apply-attempt marker clear failed", ex); }
        }

        /// <summary>Reads the marker, removes it and decides the outcome; <see cref="MarkerOutcomeKind.None"/>
        /// when there is no marker or it cannot be read.
        ///
        /// <para>The file is removed as soon as it has been read, in <b>every</b> outcome, so it
        /// is consumed exactly once.</para></summary>
        public MarkerOutcome TakeOutcome(string installedVersion)
        {
            string content;
            MarkerOutcome outcome;
            // Read failures return None and leave the file in place, so it is read again on the
            // next run.
            try { if (!File.Exists(_path)) return MarkerOutcome.None; content = File.ReadAllText(_path); }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("apply-attempt marker read failed", ex);
                return MarkerOutcome.None;
            }

            outcome = Decide(content, installedVersion);

            // Deleted even when the content is corrupt, so bad content is not reported on every
            // start.
            try { File.Delete(_path); }
            catch (Exception ex) { UpdatesLog.Default.Error("apply-attempt marker delete failed", ex); }

            if (outcome.Kind == MarkerOutcomeKind.Corrupt)
                UpdatesLog.Default.Error("apply-attempt marker unreadable: " + content, null);
            else if (outcome.Kind == MarkerOutcomeKind.Failed)
                UpdatesLog.Default.Info("update to " + outcome.Version + " did not install; notice shown after sign-in");

            return outcome;
        }
    }
}
