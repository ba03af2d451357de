using System;
using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// After sign-in, the release notes of a version the user has not seen pop up once the UI is idle;
    /// they count as seen only once they are in view. The first version a profile runs, or a
    /// step back, is recorded without showing anything.
    /// </summary>
    public static class ReleaseNotesPrompt
    {
        public const string SeenKey = "mirevik.ReleaseNotesSeenVersion";

        public static void RunAfterSignIn(IReleaseNotesWindowOpener opener)
        {
            try
            {
                var preferences = UserPreferences.Current;
                var version = AppInstall.DisplayVersion;
                switch (Decide(preferences.GetString(SeenKey), version))
                {
                    case ReleaseNotesAction.RecordSilently:
                        preferences.SetString(SeenKey, version);
                        break;
                    case ReleaseNotesAction.Show:
                        IdleDispatch.AfterNextIdle(() => opener.OpenPopup(() => preferences.SetString(SeenKey, version)),
                            "release notes pop-up failed");
                        break;
                }
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("release notes prompt failed", ex);
            }
        }

        internal static ReleaseNotesAction Decide(string seen, string current)
        {
            if (string.IsNullOrEmpty(current) || seen == current) return ReleaseNotesAction.Nothing;
            if (seen == null) return ReleaseNotesAction.RecordSilently;
            return SemanticVersion.TryParse(seen, out var before) && SemanticVersion.TryParse(current, out var now) && now < before
                ? ReleaseNotesAction.RecordSilently
                : ReleaseNotesAction.Show;
        }
    }
}
