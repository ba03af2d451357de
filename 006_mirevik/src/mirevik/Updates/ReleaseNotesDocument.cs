using System;

namespace mirevik.Updates
{
    /// <summary>
    /// The release notes as fetched (or as last cached): the page's HTML and its web address.
    /// </summary>
    public sealed class ReleaseNotesDocument
    {
        public string Html { get; set; }

        /// <summary>The page online; null when the source gave none.</summary>
        public string WebUrl { get; set; }

        public DateTime FetchedAtUtc { get; set; }

        /// <summary>True when these notes came from the cache because the fetch failed.</summary>
        public bool IsFromCache { get; set; }
    }
}
