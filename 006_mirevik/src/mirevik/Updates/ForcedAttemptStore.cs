/*
 * Keeps spent forced-install attempts as lines in a text file, one key per line, and answers
 * whether a given key, a release, or a failed hand-off is on record. Record rewrites the whole
 * file, replacing any earlier key that has the same trigger, which is the text before the first
 * colon.
 */
using System;
using System.IO;
using System.Linq;

namespace mirevik.Updates
{
    public sealed class ForcedAttemptStore
    {
        // Marks a release whose hand-off to the installer failed.
        private const string HandOffFailedPrefix = "handoff-failed:";

        private readonly string _path;

        public ForcedAttemptStore(string path = null)
        {
            _path = path ?? EmanagePaths.ForcedAttempts;
        }

        public bool HasTried(string key)
        {
            return Read().Contains(key);
        }

        /// <summary>
        /// Matches force and weekend keys ending in ":" + version. Hand-off failure keys end the
        /// same way, so they are excluded by their prefix.
        /// </summary>
        public bool TriedRelease(string version)
        {
            return Read().Any(k => k.EndsWith(":" + version, StringComparison.Ordinal)
                && !k.StartsWith(HandOffFailedPrefix, StringComparison.Ordinal));
        }

        public bool HandOffFailed(string version)
        {
            return Read().Contains(HandOffFailedPrefix + version);
        }

        public void RecordHandOffFailed(string version)
        {
            Record(HandOffFailedPrefix + version);
        }

        public void Record(string key)
        {
            try
            {
                // Example: recording a new weekend key drops any older weekend key but keeps force
                // and hand-off keys. A failed read yields no lines, so the file is then rewritten
                // with the new key alone.
                var kept = Read().Where(k => Trigger(k) != Trigger(key)).ToArray();
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                File.WriteAllLines(_path, kept.Concat(new[] { key }).ToArray());
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("forced attempt write failed", ex);
            }
        }

        private string[] Read()
        {
            try
            {
                return File.Exists(_path) ? File.ReadAllLines(_path) : new string[0];
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("forced attempt read failed", ex);
                return new string[0];
            }
        }

        private static string Trigger(string key)
        {
            return key.Split(':')[0];
        }
    }
}
