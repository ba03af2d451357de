using System.Collections.Generic;

namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// The import options saved with a map, by option name.
    /// </summary>
    public struct SavedPartImportOptions
    {
        public Dictionary<string, string> options;
    }
}
