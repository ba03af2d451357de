/*
 * Checks start-up tasks. These import old user.config settings once, seed shipped report files
 * without overwriting edits, and find the WebView2 loader folder. Others cache release notes,
 * decide when to show them, cap retries, and mend shortcuts. The shortcut test goes through Host,
 * which treats each .lnk file's text as its target and keeps app ids in a dictionary. That way the
 * shortcut logic runs on plain files in temp folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using mirevik.Updates;
using Xunit;

public class StartUpTests
{
    static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    /// <summary>
    /// The enum preferences are read into; member names match the stored text.
    /// </summary>
    enum Layout { Classic, Simplified }

    [Fact]
    public void LegacySettingsAreImportedOnceAndReadAsEnums()
    {
        var localData = TempDir();
        // An old settings folder: vendor, exe name with a suffix, and a version folder holding
        // user.config.
        var folder = Directory.CreateDirectory(Path.Combine(localData, "Vendor", "emanage.exe_Url_abc", "1.0.0.0")).FullName;
        File.WriteAllText(Path.Combine(folder, "user.config"), "<configuration><userSettings><emanage.My.Settings>"
            + "<setting name=\"project_ribbon_layout\" serializeAs=\"String\"><value>Simplified</value></setting>"
            + "<setting name=\"unlisted\" serializeAs=\"String\"><value>x</value></setting>"
            + "</emanage.My.Settings></userSettings></configuration>");
        var preferences = new UserPreferences(Path.Combine(TempDir(), "preferences.json"));
        // A stored value that is not a Layout member.
        preferences.SetString("emanage.company_ribbon_layout", "junk");

        // Only listed names are imported, each under the "emanage." prefix; "unlisted" is in the
        // file but not in the list.
        LegacyUserConfigImport.RunOnce(preferences, localData, "emanage.exe", "emanage.My.Settings", "emanage",
            new[] { "project_ribbon_layout", "unlisted_not" });
        Assert.Equal(Layout.Simplified, preferences.GetEnum("emanage.project_ribbon_layout", Layout.Classic));
        Assert.Null(preferences.GetString("emanage.unlisted"));
        // "junk" does not parse as Layout, so the default Classic comes back.
        Assert.Equal(Layout.Classic, preferences.GetEnum("emanage.company_ribbon_layout", Layout.Classic));

        // After the value changes, a second RunOnce must not import again, so Classic stays.
        preferences.SetEnum("emanage.project_ribbon_layout", Layout.Classic);
        LegacyUserConfigImport.RunOnce(preferences, localData, "emanage.exe", "emanage.My.Settings", "emanage", new[] { "project_ribbon_layout" });
        Assert.Equal(Layout.Classic, preferences.GetEnum<Layout>("emanage.project_ribbon_layout"));
    }

    [Fact]
    public void ShippedReportsAreSeededAndReseededOnlyWhenTheShippedCopyChanges()
    {
        var shipped = TempDir();
        var folder = Path.Combine(TempDir(), "Reports");
        var seeded = new UserPreferences(Path.Combine(TempDir(), "reports-seed.json"));
        File.WriteAllText(Path.Combine(shipped, "Quote.repx"), "v1");
        // The first seed copies the shipped file into the reports folder.
        ReportsFolder.Seed(shipped, folder, seeded);
        Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, "Quote.repx")));

        // A user edit survives a reseed while the shipped copy is unchanged.
        File.WriteAllText(Path.Combine(folder, "Quote.repx"), "user's");
        ReportsFolder.Seed(shipped, folder, seeded);
        Assert.Equal("user's", File.ReadAllText(Path.Combine(folder, "Quote.repx")));

        // Once the shipped copy changes, the next seed replaces the user's file with it.
        File.WriteAllText(Path.Combine(shipped, "Quote.repx"), "v2 shipped");
        ReportsFolder.Seed(shipped, folder, seeded);
        Assert.Equal("v2 shipped", File.ReadAllText(Path.Combine(folder, "Quote.repx")));
    }

    [Fact]
    public void WebView2LoaderIsFoundInItsArchitecturesFolder()
    {
        var app = TempDir();
        Directory.CreateDirectory(Path.Combine(app, "x64"));
        File.WriteAllText(Path.Combine(app, "x64", WebView2LoaderFolder.LoaderDll), "");
        // True finds the x64 folder; false finds nothing, since only x64 was created.
        Assert.Equal(Path.Combine(app, "x64"), WebView2LoaderFolder.For(app, true));
        Assert.Null(WebView2LoaderFolder.For(app, false));
    }

    [Fact]
    public async Task ReleaseNotesAreCachedAndShownFromTheCacheWhenTheFetchFails()
    {
        var cache = new ReleaseNotesFileCache(Path.Combine(TempDir(), "notes.json"));
        // A successful fetch is returned fresh and written to the cache file the next source
        // shares.
        var online = new ReleaseNotesSource(_ => Task.FromResult(new ReleaseNotesDocument { Html = "<p>new</p>", WebUrl = "page" }), cache);
        Assert.False((await online.GetAsync(CancellationToken.None)).IsFromCache);

        // A fetch that throws falls back to the cache, which still holds the notes fetched above.
        var offline = new ReleaseNotesSource(_ => throw new IOException("offline"), cache);
        var notes = await offline.GetAsync(CancellationToken.None);
        Assert.True(notes.IsFromCache);
        Assert.Equal("<p>new</p>", notes.Html);
        // A failing fetch with no cache file gives null rather than an exception.
        Assert.Null(await new ReleaseNotesSource(_ => throw new IOException("offline"),
            new ReleaseNotesFileCache(Path.Combine(TempDir(), "none.json"))).GetAsync(CancellationToken.None));
        // Wrap places the HTML inside the body element.
        Assert.Contains("<body><p>new</p></body>", ReleaseNotesHtml.Wrap(notes.Html, true));
    }

    [Fact]
    public void ReleaseNotesPopUpForANewVersionOnly()
    {
        // With no recorded version nothing is shown, only recorded. A newer version is shown, the
        // same version does nothing, and an older one is recorded silently.
        Assert.Equal(ReleaseNotesAction.RecordSilently, ReleaseNotesPrompt.Decide(null, "7.4.0"));
        Assert.Equal(ReleaseNotesAction.Show, ReleaseNotesPrompt.Decide("7.3.0", "7.4.0"));
        Assert.Equal(ReleaseNotesAction.Nothing, ReleaseNotesPrompt.Decide("7.4.0", "7.4.0"));
        Assert.Equal(ReleaseNotesAction.RecordSilently, ReleaseNotesPrompt.Decide("7.5.0", "7.4.0"));
        // A failed try below MaxTries launches again; at MaxTries the user is sent to support.
        Assert.Equal(RetireAction.Launch, RetireRetry.AfterFailedTry(2));
        Assert.Equal(RetireAction.ContactSupport, RetireRetry.AfterFailedTry(RetireRetry.MaxTries));
    }

    /// <summary>Shortcuts as files whose text is their target; an id beside each.</summary>
    sealed class Host : IShortcutHost
    {
        public readonly Dictionary<string, string> AppIds = new Dictionary<string, string>();
        public IReadOnlyList<string> FindShortcuts(string folder, SearchOption option) => Directory.GetFiles(folder, "*.lnk", option);
        public string ReadTarget(string shortcut) => File.ReadAllText(shortcut);
        public string ReadAppId(string shortcut) => AppIds.TryGetValue(shortcut, out var id) ? id : null;
        public void SetAppId(string shortcut, string appId, string icon) => AppIds[shortcut] = appId;
        public bool FileExists(string path) => File.Exists(path);
        public bool DirectoryExists(string path) => Directory.Exists(path);
        public void Delete(string shortcut) => File.Delete(shortcut);
        public void Retarget(string shortcut, string target) => File.WriteAllText(shortcut, target);
        /// <summary>
        /// Deletes the folder only when nothing is left in it.
        /// </summary>
        public void DeleteFolderIfEmpty(string folder) { if (!Directory.EnumerateFileSystemEntries(folder).Any()) Directory.Delete(folder); }
    }

    [Fact]
    public void LegacyShortcutsArePointedHereOrRemovedAndSiblingsGetTheirOwnId()
    {
        var legacy = TempDir();
        var install = TempDir();
        var desktop = TempDir();
        var programs = TempDir();
        // A program group holding only a shortcut to an exe that exists in neither folder.
        var group = Directory.CreateDirectory(Path.Combine(programs, "e-manage")).FullName;
        // Both exes exist in the install folder; the legacy folder holds only alive.exe.
        foreach (var exe in new[] { "mirevik.exe", "lorleVo.exe" }) File.WriteAllText(Path.Combine(install, exe), "");
        File.WriteAllText(Path.Combine(legacy, "alive.exe"), "");
        // Targets a legacy exe that is gone but exists in the install folder.
        File.WriteAllText(Path.Combine(desktop, "main.lnk"), Path.Combine(legacy, "mirevik.exe"));
        // Targets a legacy exe that still exists.
        File.WriteAllText(Path.Combine(desktop, "alive.lnk"), Path.Combine(legacy, "alive.exe"));
        File.WriteAllText(Path.Combine(group, "old.lnk"), Path.Combine(legacy, "emanage.exe"));
        // The desktop is searched at top level only, the programs folder with its subfolders.
        var places = new[] { (desktop, SearchOption.TopDirectoryOnly), (programs, SearchOption.AllDirectories) };
        var host = new Host();

        // Two shortcuts change: main is repointed to the install folder, and old is deleted along
        // with its emptied group. alive is left as it is.
        var done = LegacyShortcuts.Mend(host, legacy, install, places);
        Assert.Equal(2, done.Count);
        Assert.Equal(Path.Combine(install, "mirevik.exe"), File.ReadAllText(Path.Combine(desktop, "main.lnk")));
        Assert.Equal(Path.Combine(legacy, "alive.exe"), File.ReadAllText(Path.Combine(desktop, "alive.lnk")));
        Assert.False(Directory.Exists(group));

        // A shortcut to a sibling exe in the install folder, not to the main exe.
        File.WriteAllText(Path.Combine(programs, "qb.lnk"), Path.Combine(install, "lorleVo.exe"));
        // A sibling shortcut gets an app id made of the given prefix plus its exe's name without
        // extension.
        var repaired = SiblingShortcuts.Repair(host, install, Path.Combine(install, "mirevik.exe"), "velopack.app", places);
        Assert.Equal(new[] { Path.Combine(programs, "qb.lnk") }, repaired);
        Assert.Equal("velopack.app.lorleVo", host.AppIds[Path.Combine(programs, "qb.lnk")]);
        // A second run finds the id already set and repairs nothing.
        Assert.Empty(SiblingShortcuts.Repair(host, install, Path.Combine(install, "mirevik.exe"), "velopack.app", places));
    }
}
