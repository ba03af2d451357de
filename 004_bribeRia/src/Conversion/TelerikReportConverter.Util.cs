/*
 * Holds the shared warning list, which drops exact duplicates, and the XML helpers the converter
 * relies on. Element lookups compare local names only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace bribeRia.Conversion
{
    // Accumulates conversion warnings (surfaced via the converter result).
    internal static class Log { public static readonly List<string> Warnings = new List<string>(); public static void Warn(string message) { if (!Warnings.Contains(message)) Warnings.Add(message); } }

    internal static class X
    {
        public static IEnumerable<XElement> Kids(this XElement? e, string name) => e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(x => x.Name.LocalName == name);
        public static XElement? Kid(this XElement? e, string name) => Kids(e, name).FirstOrDefault();
        public static string? A(this XElement? e, string name) => (string?)e?.Attribute(name);
        /// <summary>
        /// A present value other than "true" in any case reads as false, and a missing element or
        /// attribute gives null.
        /// </summary>
        public static bool? B(this XElement? e, string name) => e?.Attribute(name)?.Value is string v ? (bool?)v.Equals("true", StringComparison.OrdinalIgnoreCase) : null;
        public static string Type(this XElement e) => e.Name.LocalName;
    }
}
