/*
 * Gets release notes with a fallback. GetAsync runs the injected fetch, stores a successful result
 * in the cache and returns it; on any failure it logs the failure and returns the cached copy
 * marked IsFromCache, or null when nothing is cached. CreateDefault wires the fetch to the wiki's
 * content REST API, with the site taken from app settings, and pairs it with a file cache. A
 * failure to write the cache is logged but does not replace fresh notes with cached ones.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;

namespace mirevik.Updates
{
    /// <summary>
    /// The release notes: the notes page fetched from the wiki (the Confluence site the program's
    /// settings name, <c>ReleaseNotesSiteUrl</c>), cached on every fetch, and the cached copy when the
    /// fetch fails.
    /// </summary>
    public sealed class ReleaseNotesSource
    {
        /// <summary>
        /// Shared by every fetch; a request slower than 20 seconds fails and so falls back to the
        /// cache.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        private readonly Func<CancellationToken, Task<ReleaseNotesDocument>> _fetch;
        private readonly IReleaseNotesCache _cache;

        public ReleaseNotesSource(Func<CancellationToken, Task<ReleaseNotesDocument>> fetch, IReleaseNotesCache cache)
        {
            _fetch = fetch;
            _cache = cache;
        }

        /// <param name="pageId">the notes page's id on the wiki</param>
        public static ReleaseNotesSource CreateDefault(string pageId)
        {
            // Read once, when the source is made; a missing setting gives null, which makes every
            // fetch fail and leaves the cache to serve the notes.
            var site = ConfigurationManager.AppSettings["ReleaseNotesSiteUrl"];
            return new ReleaseNotesSource(cancel => FetchPageAsync(site, pageId, cancel), new ReleaseNotesFileCache());
        }

        /// <returns>the notes, from the cache when the fetch failed; null when there are none to show</returns>
        public async Task<ReleaseNotesDocument> GetAsync(CancellationToken cancel)
        {
            try
            {
                var fetched = await _fetch(cancel).ConfigureAwait(false);
                try { _cache.Write(fetched); }
                catch (Exception ex) { UpdatesLog.Default.Error("release notes not cached", ex); }
                return fetched;
            }
            catch (Exception ex)
            {
                // Any exception, cancellation included, lands here; if reading the cache itself
                // throws, that exception leaves GetAsync.
                UpdatesLog.Default.Error("release notes fetch failed; showing the cached notes", ex);
                var cached = _cache.Read();
                if (cached != null) cached.IsFromCache = true;
                return cached;
            }
        }

        /// <summary>The page's body as the wiki exports it for viewing, through its REST API.</summary>
        private static async Task<ReleaseNotesDocument> FetchPageAsync(string site, string pageId, CancellationToken cancel)
        {
            if (string.IsNullOrWhiteSpace(site) || string.IsNullOrWhiteSpace(pageId))
                throw new InvalidOperationException("no release notes site or page is set (ReleaseNotesSiteUrl, ReleaseNotesPageId)");
            // Trailing slashes on the site are dropped and the page id is escaped, so site "S/"
            // and page "123" give "S/wiki/rest/api/content/123?expand=body.export_view".
            var address = site.TrimEnd('/') + "/wiki/rest/api/content/" + Uri.EscapeDataString(pageId) + "?expand=body.export_view";
            using (var response = await Http.GetAsync(address, cancel).ConfigureAwait(false))
            {
                // A non-success status throws, and GetAsync turns that into the cached fallback.
                response.EnsureSuccessStatusCode();
                var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
                // Only the members marked on Page and its parts are read; the rest of the reply is
                // ignored.
                var page = (Page)new DataContractJsonSerializer(typeof(Page)).ReadObject(stream);
                // A page without body.export_view.value throws, so the cache is used instead.
                // WebUrl joins the _links base and webui, and is null when webui is missing.
                return new ReleaseNotesDocument
                {
                    Html = page.Body?.ExportView?.Value ?? throw new InvalidDataException("the release notes page has no body"),
                    WebUrl = page.Links?.WebUi == null ? null : page.Links.Base + page.Links.WebUi,
                    FetchedAtUtc = DateTime.UtcNow
                };
            }
        }

        /// <summary>
        /// Mirrors the parts of the reply that are read: body.export_view.value, and base and webui
        /// under _links.
        /// </summary>
        [DataContract]
        private sealed class Page
        {
            [DataMember(Name = "body")] public PageBody Body { get; set; }
            [DataMember(Name = "_links")] public PageLinks Links { get; set; }
        }

        [DataContract]
        private sealed class PageBody
        {
            [DataMember(Name = "export_view")] public PageValue ExportView { get; set; }
        }

        [DataContract]
        private sealed class PageValue
        {
            [DataMember(Name = "value")] public string Value { get; set; }
        }

        [DataContract]
        private sealed class PageLinks
        {
            [DataMember(Name = "base")] public string Base { get; set; }
            [DataMember(Name = "webui")] public string WebUi { get; set; }
        }
    }
}
