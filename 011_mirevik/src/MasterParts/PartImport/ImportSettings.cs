using System;

namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// How often the import writes saved rows' results back to the grid
    /// (after this many rows, or after this long, whichever comes first; and once more at the end).
    /// </summary>
    public static class ImportSettings
    {
        public const int WritebackRows = 100;
        public static readonly TimeSpan WritebackInterval = TimeSpan.FromSeconds(1);
    }
}
