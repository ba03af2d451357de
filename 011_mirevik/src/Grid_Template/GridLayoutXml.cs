/*
 * Reads a serialized grid layout whose root is XtraSerializer from bytes into an XDocument that
 * keeps its whitespace. It wraps each child of the root's "Columns" property as a
 * GridLayoutColumn, and each wrapper edits that same XElement in place. Every setting is a
 * "property" element keyed by its name attribute; writing a missing one creates it with
 * indentation matching its siblings. Renaming a column's FieldName updates its Summary, then
 * rewrites [old] tokens across the whole document, and each change is recorded in ChangeNotes.
 * ToBytes writes the edited document back out as UTF-8 with a byte-order mark.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace mirevik.Grid_Template
{
    /// <summary>
    /// One column of a saved grid layout, edited at the level of its caption, visibility, position and width.
    /// Only ever constructed inside <see cref="GridLayoutXml"/>.
    /// </summary>
    public sealed class GridLayoutColumn
    {
        /// <summary>
        /// The owner supplies the sibling columns, the change notes and the document-wide rewrite.
        /// </summary>
        readonly GridLayoutXml owner;
        readonly XElement element;

        internal GridLayoutColumn(GridLayoutXml owner, XElement element)
        {
            this.owner = owner;
            this.element = element;
        }

        /// <summary>
        /// A missing Name property reads as an empty string.
        /// </summary>
        public string Name { get { return GetText("Name") ?? string.Empty; } }

        public string FieldName
        {
            get { return GetText("FieldName") ?? string.Empty; }
            set
            {
                // Null becomes empty and surrounding spaces are dropped, so " Price " is stored as
                // "Price".
                var newFieldName = (value ?? string.Empty).Trim();
                var oldFieldName = FieldName;
                // An unchanged name returns here, so no notes are added and no rewrites happen.
                if (string.Equals(oldFieldName, newFieldName, StringComparison.Ordinal)) return;

                SetText("FieldName", newFieldName);
                // The document-wide rewrite skips FieldName properties, so FieldName nodes inside
                // the Summary are updated only by this call.
                this.RenameSummaryReferences(oldFieldName, newFieldName);
                owner.RewriteFieldReferences(oldFieldName, newFieldName);
            }
        }

        public string Caption { get { return GetText("Caption") ?? string.Empty; } set { SetText("Caption", value ?? string.Empty); } }

        public bool Visible
        {
            // Reads true only when the text parses as a boolean true, compared case-insensitively;
            // missing or unparsable text reads false.
            get { bool visible; return bool.TryParse(GetText("Visible"), out visible) && visible; }
            set
            {
                SetText("Visible", value ? "true" : "false");
                // Hiding drops the position, so VisibleIndex then reports -1.
                if (!value) { Remove("VisibleIndex"); }
                // A column shown without a position is appended after the highest existing one.
                else if (GetText("VisibleIndex") == null) { SetText("VisibleIndex", this.NextFreeVisibleIndex().ToString(CultureInfo.InvariantCulture)); }
            }
        }

        public int VisibleIndex
        {
            // A missing or unparsable position reads as -1, the same value a hidden column
            // reports.
            get { int visibleIndex; return int.TryParse(GetText("VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out visibleIndex) ? visibleIndex : -1; }
            set
            {
                if (value < 0) { SetText("Visible", "false"); Remove("VisibleIndex"); }
                // A non-negative position also makes the column visible; a negative one hides it.
                else { SetText("VisibleIndex", value.ToString(CultureInfo.InvariantCulture)); SetText("Visible", "true"); }
            }
        }

        public int Width
        {
            // A missing or unparsable width reads as 0.
            get { int width; return int.TryParse(GetText("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out width) ? width : 0; }
            // Negative widths are clamped, so -5 is stored as "0".
            set { SetText("Width", Math.Max(0, value).ToString(CultureInfo.InvariantCulture)); }
        }

        // The column's summary refers to its field by name, so a rename has to carry it along.
        void RenameSummaryReferences(string oldFieldName, string newFieldName)
        {
            var summary = this.Child("Summary");
            if (summary == null || string.IsNullOrEmpty(oldFieldName)) return;

            // Matches FieldName properties at any depth under Summary by exact ordinal comparison.
            var references = summary.Descendants(GridLayoutXml.PropertyElementName).Where(
                node => GridLayoutXml.NameOf(node) == "FieldName" && string.Equals(node.Value, oldFieldName, StringComparison.Ordinal)).ToList();
            references.ForEach(node => node.Value = newFieldName);

            if (references.Count > 0)
            {
                // The note names the column by its caption, or by Name when the caption is empty.
                owner.Note(string.Format(CultureInfo.CurrentCulture, "Updated the summary on \"{0}\" to use {1}.",
                    this.Caption.Length > 0 ? this.Caption : this.Name, newFieldName));
            }
        }

        int NextFreeVisibleIndex()
        {
            var columns = owner.Columns;
            // Hidden columns count as -1, including this one while it has no index. With positions
            // 0, 2 and -1 the result is 3; when every column is hidden it is 0.
            return columns.Count == 0 ? 0 : columns.Max(column => column.VisibleIndex) + 1;
        }

        XElement Child(string propertyName)
        {
            // Only direct children are searched, and the first one with the name wins if there are
            // duplicates.
            return element.Elements(GridLayoutXml.PropertyElementName).FirstOrDefault(node => GridLayoutXml.NameOf(node) == propertyName);
        }

        string GetText(string propertyName)
        {
            var node = this.Child(propertyName);
            // Null means the property is absent, as opposed to present with empty text; callers
            // rely on that difference.
            return node == null ? null : node.Value;
        }

        void SetText(string propertyName, string value)
        {
            // An existing property is overwritten in place; a missing one is created first.
            var node = this.Child(propertyName) ?? this.AddChild(propertyName);
            node.Value = value;
        }

        void Remove(string propertyName)
        {
            var node = this.Child(propertyName);
            if (node == null) return;

            // The whitespace that indented the removed element goes with it.
            var indentation = node.PreviousNode as XText;
            node.Remove();
            // The preceding text is removed only when it is pure whitespace, so real text content
            // stays.
            if (indentation != null && indentation.Value.Trim().Length == 0) indentation.Remove();
        }

        // A new child takes the element's own indentation and lands before its Summary, or after the last child
        // when there is no Summary.
        XElement AddChild(string propertyName)
        {
            var child = new XElement(GridLayoutXml.PropertyElementName, new XAttribute("name", propertyName));
            var indentation = new XText(this.IndentOfChildren());

            var summary = this.Child("Summary");
            if (summary != null)
            {
                // The existing indent now precedes the new child, and the new indent sits between
                // the child and Summary.
                summary.AddBeforeSelf(child, indentation);
            }
            else
            {
                var last = element.Elements().LastOrDefault();
                // The text before the element's closing tag stays after the last node, so the
                // closing tag keeps its own indent.
                if (last != null) last.AddAfterSelf(indentation, child); else element.Add(indentation, child);
            }

            return child;
        }

        string IndentOfChildren()
        {
            var firstChild = element.Elements().FirstOrDefault();
            var indentation = firstChild == null ? null : firstChild.PreviousNode as XText;
            // The first child's leading whitespace is reused; without it, a newline plus six
            // spaces is used.
            return indentation == null ? Environment.NewLine + "      " : indentation.Value;
        }
    }

    /// <summary>
    /// A serialized grid layout whose root node is <c>XtraSerializer</c>, read and edited as XML with its
    /// whitespace preserved.
    /// </summary>
    public sealed class GridLayoutXml
    {
        internal const string PropertyElementName = "property";

        const string RootElementName = "XtraSerializer";
        readonly XDocument document;
        /// <summary>
        /// Built once, in the constructor, from the Columns property.
        /// </summary>
        readonly List<GridLayoutColumn> columns;

        public IReadOnlyList<GridLayoutColumn> Columns { get { return columns; } }
        public IReadOnlyList<string> ChangeNotes { get { return changeNotes; } }
        /// <summary>
        /// Notes accumulate for the life of this object.
        /// </summary>
        readonly List<string> changeNotes = new List<string>();

        GridLayoutXml(XDocument document)
        {
            this.document = document;
            this.columns = FindColumnElements(document).Select(element => new GridLayoutColumn(this, element)).ToList();
        }

        public static bool TryParse(byte[] layout, out GridLayoutXml result)
        {
            result = null;
            // Null or empty input fails without throwing.
            if (layout == null || layout.Length == 0) return false;

            try
            {
                // Decoding keeps a leading byte-order mark as U+FEFF, so it is trimmed with any
                // whitespace before the first-character check.
                var xmlText = new UTF8Encoding(false).GetString(layout).TrimStart('\uFEFF', ' ', '\t', '\r', '\n');
                // Input that does not start with '<' is rejected before parsing is tried.
                if (xmlText.Length == 0 || xmlText[0] != '<') return false;

                var document = XDocument.Parse(xmlText, LoadOptions.PreserveWhitespace);
                // Only the local name of the root is compared, so a namespace does not matter.
                if (document.Root == null || document.Root.Name.LocalName != RootElementName) return false;

                result = new GridLayoutXml(document);
                return true;
            }
            catch (XmlException) { return false; }
        }

        /// <summary>The document as UTF-8 bytes preceded by a byte-order mark.</summary>
        public byte[] ToBytes()
        {
            // DisableFormatting writes the preserved whitespace as it is, so unedited parts keep
            // their original layout.
            var body = new UTF8Encoding(false).GetBytes(document.ToString(SaveOptions.DisableFormatting));
            var preamble = Encoding.UTF8.GetPreamble();

            var result = new byte[preamble.Length + body.Length];
            Buffer.BlockCopy(preamble, 0, result, 0, preamble.Length);
            Buffer.BlockCopy(body, 0, result, preamble.Length, body.Length);
            return result;
        }

        internal void Note(string note)
        {
            changeNotes.Add(note);
        }

        // Expressions name their fields inline as [FieldName]; those are rewritten so they keep pointing at the
        // renamed column.
        internal void RewriteFieldReferences(string oldFieldName, string newFieldName)
        {
            // An empty name would make the token "[]", which could match unrelated text.
            if (string.IsNullOrEmpty(oldFieldName)) return;
            var oldToken = "[" + oldFieldName + "]";
            var newToken = "[" + newFieldName + "]";

            // A snapshot of the elements is taken before any values are changed.
            foreach (var element in document.Descendants(PropertyElementName).ToList())
            {
                var name = GridLayoutXml.NameOf(element);
                // Caption, Name, FieldName and ToolTip hold plain text rather than expressions,
                // matched without regard to case, so they are skipped.
                if (name == null || IsLiteralTextProperty(name)) continue;
                // Only leaf properties are rewritten, because setting Value on a container would
                // replace its child elements.
                if (element.Elements().Any()) continue;
                if (element.Value.IndexOf(oldToken, StringComparison.Ordinal) < 0) continue;

                // Every occurrence is replaced: "[Price]*[Qty]" with Price renamed to Cost becomes
                // "[Cost]*[Qty]", which is recorded as one note for the element.
                element.Value = element.Value.Replace(oldToken, newToken);
                this.Note(string.Format(CultureInfo.CurrentCulture, "Updated the field reference in \"{0}\".", name));
            }
        }

        static bool IsLiteralTextProperty(string name)
        {
            return name.Equals("Caption", StringComparison.OrdinalIgnoreCase)
                || name.Equals("Name", StringComparison.OrdinalIgnoreCase)
                || name.Equals("FieldName", StringComparison.OrdinalIgnoreCase)
                || name.Equals("ToolTip", StringComparison.OrdinalIgnoreCase);
        }

        static IEnumerable<XElement> FindColumnElements(XDocument document)
        {
            // Only the first "Columns" property directly under the root is used.
            var columnsProperty = document.Root.Elements(PropertyElementName).FirstOrDefault(element => NameOf(element) == "Columns");
            return columnsProperty == null ? Enumerable.Empty<XElement>() : columnsProperty.Elements(PropertyElementName);
        }

        internal static string NameOf(XElement element)
        {
            // An element without a name attribute yields null, and callers skip it.
            var name = element.Attribute("name");
            return name == null ? null : name.Value;
        }
    }
}
