/*
 * Holds the dialog content type, a helper that shows it modally, and every user-visible string of
 * the update flow. Each UpdatePromptText builder returns an immutable PromptContent for one
 * situation, choosing singular or plural wording by count and joining names through
 * SiblingProcesses.Join. UpdatePrompts.Show wraps the content in an UpdatePromptWindow, positions
 * it by whether there is an owner, and reports whether the primary button was clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using melbeRel.Shared;

namespace mirevik.Updates
{
    /// <summary>
    /// Immutable; when omitted, Secondary and Link stay null and SecondaryIsDefault stays false.
    /// </summary>
    public sealed class PromptContent
    {
        public PromptContent(PromptGlyph glyph, string headline, string body,
            string primary, string secondary = null, bool secondaryIsDefault = false, string link = null)
        {
            Glyph = glyph;
            Headline = headline;
            Body = body;
            Primary = primary;
            Secondary = secondary;
            SecondaryIsDefault = secondaryIsDefault;
            Link = link;
        }

        public PromptGlyph Glyph { get; }
        public string Headline { get; }
        public string Body { get; }
        public string Primary { get; }
        public string Secondary { get; }
        public bool SecondaryIsDefault { get; }
        public string Link { get; }
    }

    public static class UpdatePrompts
    {
        /// <summary>null owner = free-standing window shown in the taskbar; false unless the primary button was clicked.</summary>
        public static bool Show(IWin32Window owner, PromptContent content, Action onLink = null)
        {
            // The using block disposes the window after the modal loop returns.
            using (var dialog = new UpdatePromptWindow(content, onLink))
            {
                // With an owner the dialog centres on it; without one it centres on the screen and
                // appears in the taskbar.
                dialog.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                dialog.ShowInTaskbar = owner == null;
                // Only DialogResult.OK counts; a close or the secondary button both give false.
                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// Every user-visible string of the update flow, in one place. Strings only; the
    /// window and controller keep their names.
    /// </summary>
    public static class UpdatePromptText
    {
        /// <summary>The single e-manage|ONE window title the user sees.</summary>
        public const string WindowTitle = "e-manage|ONE";

        public const string WaitingForUploads = "Waiting for documents to finish uploading";
        /// <summary>
        /// Shared secondary label for the offers that can be declined.
        /// </summary>
        private const string NotNow = "Not now";

        /// <summary>
        /// The version text is inserted as given, with no formatting.
        /// </summary>
        public static PromptContent ForcedInstall(string version) =>
            new PromptContent(
                PromptGlyph.Working,
                "e-manage|ONE is updating",
                "Version " + version + " will install when the countdown ends. Save your work now: e-manage|ONE will close and restart.",
                "Install now");

        public static PromptContent CloseSiblings(IReadOnlyList<string> apps, string version)
        {
            // Them gives "it" for one app and "them" for any other count, so two apps read
            // "closing them now".
            var they = Them(apps.Count);
            // A null or empty version falls back to a sentence with no version number.
            string versionNote = string.IsNullOrEmpty(version)
                ? "An e-manage|ONE update is ready."
                : "e-manage|ONE " + version + " is ready.";
            // secondaryIsDefault makes Not now the default choice, since Close and update loses
            // unsaved work.
            return new PromptContent(PromptGlyph.Offer,
                "Close " + SiblingProcesses.Join(apps) + " to update",
                versionNote + " Save your work in " + they + " first; closing " + they + " now loses unsaved changes.",
                "Close and update", NotNow, secondaryIsDefault: true);
        }

        public static PromptContent SiblingsStillOpen(IReadOnlyList<string> apps)
        {
            var they = Them(apps.Count);
            // The joined names open a sentence here, so a leading "the" is capitalised.
            return new PromptContent(PromptGlyph.Problem, "Update not installed",
                CapitalizeLeadingArticle(SiblingProcesses.Join(apps)) + " didn't close. Save your work and close " + they + ", then click Restart again.",
                "OK");
        }

        /// <summary>Shown when the previous version could not be removed.</summary>
        public static PromptContent RetireFailed() => new PromptContent(PromptGlyph.Problem,
            "Upgrade not finished",
            "e-manage|ONE couldn't remove its previous version from this computer after 3 tries. You can keep using e-manage|ONE as usual. Please contact e-manage|ONE Support and send them the upgrade log.",
            "OK",
            link: "Open log folder");

        public static PromptContent InstallOffer(IReadOnlyList<Prerequisite> missing)
        {
            var them = Them(missing.Count);
            // The headline, the verb and the pronoun all switch on whether exactly one
            // prerequisite is missing.
            return new PromptContent(PromptGlyph.Offer,
                missing.Count == 1 ? "Install a missing component" : "Install missing components",
                "e-manage|ONE needs " + SiblingProcesses.Join(missing.Select(p => p.DisplayName).ToList())
                    + ", which " + (missing.Count == 1 ? "isn't" : "aren't")
                    + " on this computer. Windows will ask for your permission to install " + them + ".",
                "Install", NotNow);
        }

        public static PromptContent Unavailable(Prerequisite p) =>
            new PromptContent(PromptGlyph.Problem, p.UnavailableHeadline, p.UnavailableMessage, "OK");

        public static PromptContent InstallFailed(Prerequisite p) =>
            new PromptContent(PromptGlyph.Problem, "Install didn't finish",
                p.DisplayName + " wasn't installed. e-manage|ONE will offer it again when you first use the feature that needs it, or you can contact e-manage|ONE Support.",
                "OK");

        /// <summary>
        /// Shown when the update could not be applied; names the processes holding its files, if any.
        /// </summary>
        public static PromptContent ApplyFailed(string version, IReadOnlyList<string> holderNames)
        {
            var which = string.IsNullOrEmpty(version) ? "The update" : "e-manage|ONE " + version;
            // A null list counts as empty, and duplicates are dropped, so {"a", "a", "b"} becomes
            // {"a", "b"}.
            var holders = (holderNames ?? new string[0]).Distinct().ToList();
            // With no holders the message says the update will be retried the next time the app
            // closes; otherwise it names the holders to close.
            var tail = holders.Count == 0
                ? "e-manage|ONE will try again the next time you close it. If this keeps happening, restart your PC."
                : "Close " + FolderHolders.ListFirst(holders, ", ", " and ", SiblingProcesses.Join)
                    + ", then close e-manage|ONE to finish the update. Restarting your PC also works.";
            return new PromptContent(PromptGlyph.Problem, "Update not installed",
                which + " couldn't be installed. " + tail, "OK");
        }

        public static PromptContent FinishInstaller(Prerequisite p) =>
            new PromptContent(PromptGlyph.Working, "Finish the installer",
                "Complete the " + p.DisplayName + " installer in its own window, then click Done.", "Done");

        /// <summary>
        /// Zero also gives "them"; only a count of exactly one gives "it".
        /// </summary>
        private static string Them(int count) => count == 1 ? "it" : "them";

        private static string CapitalizeLeadingArticle(string s) =>
            s.StartsWith("the ") ? "The " + s.Substring(4) : s;
    }
}
