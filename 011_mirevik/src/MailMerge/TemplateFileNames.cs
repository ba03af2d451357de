using System;
using System.IO;

namespace mirevik.MailMerge
{
    // Naming rules for merge templates, shared so that the file name of a download and the name of
    // the output document are built the same way.
    internal static class TemplateFileNames
    {
        /// <summary>
        /// Checked in this order and only the first match is stripped, so "a.dotx.dotx" loses a
        /// single extension.
        /// </summary>
        private static readonly string[] Extensions = { ".dotx", ".dotm", ".dot" };

        /// <summary>
        /// Any value other than Dotx or Dotm, including an undefined one, maps to ".dot".
        /// </summary>
        public static string ExtensionFor(MergeTemplateType type)
        {
            switch (type)
            {
                case MergeTemplateType.Dotx: return ".dotx";
                case MergeTemplateType.Dotm: return ".dotm";
                default: return ".dot";
            }
        }

        // The template name with any of the accepted extensions stripped off, because the stored
        // name often still carries it ("Architect_ACM.dotx" would otherwise save as
        // "Architect_ACM.dotx.dotx"). Invalid path characters are replaced rather than trusted.
        public static string BaseName(string templateName, string fallback)
        {
            // Each invalid character is a split point, so "a/b" becomes "a_b"; a null name becomes
            // empty and then takes the fallback.
            var name = string.Join("_", (templateName ?? string.Empty).Split(Path.GetInvalidFileNameChars())).Trim();

            foreach (var extension in Extensions)
            {
                if (name.EndsWith(extension, StringComparison.OrdinalIgnoreCase))
                {
                    name = name.Substring(0, name.Length - extension.Length).TrimEnd();
                    break;
                }
            }

            // A name that was only an extension, such as ".dotx", ends up empty here and so
            // returns the fallback.
            return name.Length == 0 ? fallback : name;
        }
    }
}
