/*
 * Defines the import phase-name options and a record that pairs one part field's maximum length,
 * required and read-only flags with its live value. ImportLengthIssue reads the value through a
 * delegate and writes it through setters collected from each source part via AddSource. It also
 * gathers the distinct part and line numbers of those parts for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mirevik
{
    public class ImportPhaseNameSettings
    {
        public bool CombineTags;
        public bool IsOnePart;
        public string[] PhaseTags = Array.Empty<string>();
        public string PackagingTag = "";
        public string CombinedNameLabel = "Phase name";
    }

    public class ImportLengthIssue
    {
        /// <summary>
        /// Called on every read of Value, so Value and Length show the field's current contents
        /// rather than a copy taken at construction.
        /// </summary>
        private readonly Func<string> currentValue;
        /// <summary>
        /// Holds one setter per source part; assigning Value calls each of them, so every part
        /// sharing this issue gets the same new text.
        /// </summary>
        private readonly List<Action<string>> setters = new List<Action<string>>();
        private readonly List<string> partNumbers = new List<string>();
        private readonly List<string> lineNumbers = new List<string>();

        internal ImportLengthIssue(string field, Func<string> currentValue, int maxLength, bool required, bool readOnly)
        {
            Field = field;
            this.currentValue = currentValue;
            MaxLength = maxLength;
            Required = required;
            ReadOnly = readOnly;
        }

        /// <summary>Name of the part field.</summary>
        public string Field { get; }
        /// <summary>Current value of the underlying part field.</summary>
        public string Value
        {
            // A null from the delegate is read as an empty string.
            get => currentValue() ?? "";
            set
            {
                // On a read-only issue, the assignment is dropped silently and no setter runs.
                if (ReadOnly) return;
                foreach (var setter in setters) setter(value ?? "");
            }
        }
        /// <summary>Current length of the value.</summary>
        public int Length => (Value ?? "").TrimEnd().Length;
        /// <summary>Maximum length allowed.</summary>
        public int MaxLength { get; }
        /// <summary>True if the field is required.</summary>
        public bool Required { get; }
        /// <summary>True if the field is read-only.</summary>
        public bool ReadOnly { get; }
        /// <summary>Part numbers affected, joined for display.</summary>
        public string PartNumbers => string.Join(", ", partNumbers);
        /// <summary>Line numbers affected, joined for display.</summary>
        public string LineNumbers => string.Join(", ", lineNumbers);

        internal void AddSource(SifPart part, Action<string> setter)
        {
            // A null setter is skipped: the part is still listed but is not written when Value is
            // set.
            if ((object)setter != null) setters.Add(setter);
            string partNumber = (part.partNumber ?? "").Trim();
            // Numbers are trimmed, blanks are skipped and repeats are ignored, so each number
            // appears once, in first-seen order.
            if (partNumber != "" && !partNumbers.Contains(partNumber)) partNumbers.Add(partNumber);
            string lineNumber = (part.LineItemNumber ?? "").Trim();
            if (lineNumber != "" && !lineNumbers.Contains(lineNumber)) lineNumbers.Add(lineNumber);
        }
    }
}
