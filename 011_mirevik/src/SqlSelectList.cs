using System;
using System.Collections.Generic;
using System.Linq;

namespace mirevik {
    /// <summary>
    /// The select head, item list and remainder of a simple single-SELECT query,
    /// for the query builder's column picker.
    /// </summary>
    public sealed class SqlSelectParts {
        /// <summary>The query up to and including SELECT, DISTINCT or TOP clause, with nothing after it.</summary>
        public string Head { get; }

        /// <summary>The items of the select list, in order, each without its line comments.</summary>
        public IReadOnlyList<string> Items { get; }

        /// <summary>Everything from the FROM keyword to the end of the query.</summary>
        public string Tail { get; }

        public SqlSelectParts(string head, IReadOnlyList<string> items, string tail) {
            Head = head; Items = items; Tail = tail;
        }
    }

    /// <summary>
    /// One table named in a query's FROM clause, with the name (or alias) its columns
    /// are referred to by. Built by <see cref="SqlSelectList.FromSources"/> for
    /// intellisense on column sources.
    /// </summary>
    public sealed class SqlSource {
        /// <summary>The qualifier its columns are referred to by, exactly as written.</summary>
        public string Qualifier { get; }

        /// <summary>The same, with any quoting taken off - what database/schema/table names are matched on.</summary>
        public string Name { get; }

        /// <summary>What to show for it - its name, or for a sub-query or derived table, what was written.</summary>
        public string Display { get; }

        public SqlSource(string qualifier, string display) {
            Qualifier = qualifier; Name = SqlSelectList.UnquoteName(qualifier); Display = display;
        }
    }

    /// <summary>
    /// Lexes and edits a single-SELECT query. Not a parser, it doesn't know the grammar
    /// of the whole of T-SQL; it only tells words, quoted names, strings, comments and
    /// top-level punctuation apart.
    /// </summary>
    public static class SqlSelectList {
        const string NoSelect = "Choose Columns needs a query that starts with SELECT and has a FROM.";

        struct Token {
            public string Text;
            public int Start;
            public int End;
            public bool IsWord;
            public bool IsQuotedName;

            public bool Is(string word) => IsWord && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// '@', '#' and '$' count as word characters so variables and temp table names such as #t
        /// stay one word.
        /// </summary>
        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

        static List<Token> Tokenize(string s, List<int[]> lineComments = null) {
            var tokens = new List<Token>();
            int parenDepth = 0;
            int i = 0;
            while (i < s.Length) {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c)) {
                    i++;
                    continue;
                }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') {
                    while (i < s.Length && s[i] != '\n') i++;
                    // Each entry is {start, end} with end at the newline, so removing it keeps the
                    // line break and the text on either side apart.
                    lineComments?.Add(new[] { start, i });
                    continue;
                }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') {
                    // An unclosed block comment swallows the rest of the text, so it hides any
                    // FROM after it.
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    continue;
                }
                if (c == '\'' || c == '[' || c == '"') {
                    char close = c == '[' ? ']' : c;
                    i++;
                    while (i < s.Length) {
                        if (s[i] == close) {
                            // A doubled closing character is an escaped one, as in 'it''s' or
                            // [a]]b], so scanning continues past it.
                            if (i + 1 < s.Length && s[i + 1] == close) { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    i = Math.Min(i + 1, s.Length);
                    // Strings and quoted names inside parentheses are skipped like everything else
                    // there; an unclosed quote runs to the end of the text.
                    if (parenDepth == 0) tokens.Add(new Token { Text = s.Substring(start, i - start), Start = start, End = i, IsQuotedName = c != '\'' });
                    continue;
                }
                if (IsWordChar(c)) {
                    while (i < s.Length && IsWordChar(s[i])) i++;
                    if (parenDepth == 0) tokens.Add(new Token { Text = s.Substring(start, i - start), Start = start, End = i, IsWord = true });
                    continue;
                }
                i++;
                // Only the outermost parentheses become tokens, so a whole call or sub-query is
                // seen as "(" and ")" with nothing between; a stray ')' at depth zero is dropped.
                if (c == '(') { if (parenDepth++ == 0) tokens.Add(new Token { Text = "(", Start = start, End = i }); }
                else if (c == ')') { if (parenDepth > 0 && --parenDepth == 0) tokens.Add(new Token { Text = ")", Start = start, End = i }); }
                else if (parenDepth == 0) tokens.Add(new Token { Text = c.ToString(), Start = start, End = i });
            }
            return tokens;
        }

        /// <summary>Splits a query's select list on its own top-level commas.</summary>
        public static bool TrySplit(string sql, out SqlSelectParts parts, out string error) {
            parts = null;
            error = null;
            var tokens = Tokenize(sql ?? "");
            if (tokens.Count == 0 || !tokens[0].Is("SELECT")) {
                error = tokens.Count > 0 && tokens[0].Is("WITH")
                    ? "Choose Columns doesn't support queries that start with WITH (CTEs)."
                    : NoSelect;
                return false;
            }
            // Checked over the whole query at depth zero; a set operator inside parentheses is not
            // seen.
            if (tokens.Any(x => x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT"))) {
                error = "Choose Columns doesn't support UNION, EXCEPT or INTERSECT queries.";
                return false;
            }
            int fromIndex = tokens.FindIndex(x => x.Is("FROM"));
            int intoIndex = tokens.FindIndex(x => x.Is("INTO"));
            // INTO after FROM belongs to something else, such as an INSERT in a sub-query text, so
            // only INTO before FROM is refused.
            if (intoIndex >= 0 && (fromIndex < 0 || intoIndex < fromIndex)) {
                error = "Choose Columns doesn't support SELECT INTO.";
                return false;
            }
            if (fromIndex < 0) {
                error = NoSelect;
                return false;
            }
            int listStart = 1;
            if (tokens[listStart].Is("DISTINCT") || tokens[listStart].Is("ALL")) listStart++;
            if (tokens[listStart].Is("TOP")) {
                listStart++;
                // A parenthesised TOP expression is one "(" token and one ")" token at depth zero,
                // so this stops on the ")" and the next increment steps past it.
                if (tokens[listStart].Text == "(") while (listStart < fromIndex && tokens[listStart].Text != ")") listStart++;
                listStart++;
                if (listStart < fromIndex && tokens[listStart].Is("PERCENT")) listStart++;
                if (listStart + 1 < fromIndex && tokens[listStart].Is("WITH") && tokens[listStart + 1].Is("TIES")) listStart += 2;
            }
            // Keeps the head from running past FROM when TOP has nothing after it, so listStart -
            // 1 is always a real token.
            listStart = Math.Min(listStart, fromIndex);

            var items = new List<string>();
            // Items begin where the head ends, so text between the head and the first item is only
            // whitespace or comments.
            int itemStart = tokens[listStart - 1].End;
            // Runs one step past the last comma so the text between it and FROM becomes the final
            // item; a list with no commas yields one item, and an empty list yields one empty
            // item.
            for (int j = listStart; j <= fromIndex; j++) {
                if (j < fromIndex && tokens[j].Text != ",") continue;
                items.Add(StripLineComments(sql.Substring(itemStart, tokens[j].Start - itemStart)).Trim());
                itemStart = tokens[j].End;
            }

            parts = new SqlSelectParts(
                sql.Substring(0, tokens[listStart - 1].End).TrimEnd(),
                items,
                sql.Substring(tokens[fromIndex].Start));
            return true;
        }

        static string StripLineComments(string s) {
            var lineComments = new List<int[]>();
            Tokenize(s, lineComments);
            // Removes from the last comment backwards so earlier offsets stay valid while the
            // string shrinks.
            for (int i = lineComments.Count - 1; i >= 0; i--) s = s.Remove(lineComments[i][0], lineComments[i][1] - lineComments[i][0]);
            return s;
        }

        /// <summary>Puts the query back together with the given items, their line comments removed.</summary>
        public static string Rebuild(SqlSelectParts parts, IEnumerable<string> items)
            => parts.Head + " " + string.Join(", ", items.Select(x => StripLineComments(x).Trim())) + "\r\n" + parts.Tail;

        /// <summary>Removes the ORDER BY clause, keeping any OPTION or FOR clause after it.</summary>
        public static string WithoutOrderBy(string tail) {
            var tokens = Tokenize(tail ?? "");
            for (int j = 0; j < tokens.Count - 1; j++) {
                if (!tokens[j].Is("ORDER") || !tokens[j + 1].Is("BY")) continue;
                // Only OPTION or FOR after ORDER BY is kept; everything else up to them, including
                // OFFSET and FETCH, goes with the ORDER BY.
                int after = tokens.FindIndex(j + 2, x => x.Is("OPTION") || x.Is("FOR"));
                string keep = after < 0 ? "" : " " + tail.Substring(tokens[after].Start);
                return tail.Substring(0, tokens[j].Start).TrimEnd() + keep;
            }
            return tail;
        }

        /// <summary>The same query with its select list replaced with '*'.</summary>
        public static string SelectStar(SqlSelectParts parts) => parts.Head + " *\r\n" + parts.Tail;

        /// <summary>True for '*' and 't.*'.</summary>
        public static bool IsStar(string item) {
            var tokens = Tokenize(item ?? "");
            if (tokens.Count == 1) return tokens[0].Text == "*";
            // For "t.*" the tokens are t, '.', '*'; the part before the final ".*" must itself be
            // a dotted bare name.
            return tokens.Count >= 3 && tokens[tokens.Count - 1].Text == "*" && tokens[tokens.Count - 2].Text == "." && Names(tokens.GetRange(0, tokens.Count - 2)) != null;
        }

        /// <summary>The column name of a bare, possibly qualified item, or null if the item isn't one.</summary>
        public static string PlainColumnName(string item) {
            var names = Names(Tokenize(item ?? ""));
            return names == null ? null : names[names.Count - 1];
        }

        /// <summary>What the item gets called: its alias after a final AS, the name before '=' in 'name = expr', and its own text otherwise.</summary>
        public static string ItemLabel(string item) {
            string s = (item ?? "").Trim();
            var tokens = Tokenize(s);
            int as_ = tokens.FindLastIndex(x => x.Is("AS"));
            // The AS must be the second-last token, so "CAST(x AS int)" is not taken for an alias,
            // because its AS is inside parentheses and never tokenized.
            if (as_ >= 0 && as_ == tokens.Count - 2) return Unquote(tokens[as_ + 1].Text);
            // Only "name = expr" with a word or quoted name first counts; a leading string literal
            // is not a label.
            if (tokens.Count >= 3 && tokens[1].Text == "=" && (tokens[0].IsWord || tokens[0].IsQuotedName)) return Unquote(tokens[0].Text);
            return s;
        }

        static readonly HashSet<string> NotAliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "APPLY", "ON", "ORDER", "GROUP", "WITH", "HAVING", "UNION", "FOR", "OPTION", "OFFSET", "FETCH", "PIVOT", "UNPIVOT", "TABLESAMPLE", "WINDOW"
        };

        /// <summary>
        /// Every table named in the query's FROM clause, with the name (or alias) its columns
        /// are referred to by somewhere in the query. Sub-queries and derived tables are listed
        /// by what they're called rather than what's inside them.
        /// </summary>
        public static List<SqlSource> FromSources(string tail) {
            var result = new List<SqlSource>();
            var tokens = Tokenize(tail ?? "");
            int i = tokens.FindIndex(x => x.Is("FROM"));
            if (i < 0) return result;
            i++;
            while (i < tokens.Count) {
                if (EndsFrom(tokens[i])) break;

                int start = i;
                string name = null;
                if (tokens[i].Text == "(") {
                    // A derived table spans its outer "(" ... ")" pair; no closing token means
                    // FindIndex returns -1 and the loop stops.
                    i = tokens.FindIndex(i, x => x.Text == ")") + 1;
                    if (i == 0) break;
                } else {
                    // Walks a dotted name like db.schema.t, keeping its last part as the name, and
                    // stops at a keyword that begins a join or clause.
                    while (i < tokens.Count && (tokens[i].IsWord || tokens[i].IsQuotedName) && !NotAliases.Contains(tokens[i].Text)) {
                        name = tokens[i].Text;
                        i++;
                        if (i + 1 < tokens.Count && tokens[i].Text == ".") i++; else break;
                    }
                    // A table-valued function call is stepped over as its parenthesised arguments.
                    if (i < tokens.Count && tokens[i].Text == "(") i = tokens.FindIndex(i, x => x.Text == ")") + 1;
                }

                int alias = i;
                if (i > 0 && i < tokens.Count && tokens[i].Is("AS")) i++;
                // An alias replaces the table name as the qualifier; a keyword here is not an
                // alias, so "FROM t WHERE" keeps "t".
                if (i > 0 && i < tokens.Count && (tokens[i].IsQuotedName || (tokens[i].IsWord && !NotAliases.Contains(tokens[i].Text)))) { name = tokens[i].Text; alias = i = i + 1; }

                // Display is the source text from its start to its alias, or "(sub-query) alias"
                // for a derived table; a derived table with no alias is not listed.
                if (name != null && alias > start) result.Add(new SqlSource(name, tokens[start].Text == "(" ? "(sub-query) " + name : tail.Substring(tokens[start].Start, tokens[alias - 1].End - tokens[start].Start)));

                while (i > 0 && i < tokens.Count && !EndsFrom(tokens[i]) && tokens[i].Text != "," && !tokens[i].Is("JOIN") && !tokens[i].Is("APPLY")) i++;
                if (i > 0 && i < tokens.Count && !EndsFrom(tokens[i])) i++; else break;
            }
            return result;
        }

        static bool EndsFrom(Token token)
            => token.Is("WHERE") || token.Is("GROUP") || token.Is("HAVING") || token.Is("ORDER")
            || token.Is("OPTION") || token.Is("FOR") || token.Is("WINDOW");

        /// <summary>
        /// The qualifier a bare item is referred to by: 't' for t.* and for t.col,
        /// and null when there is none.
        /// </summary>
        public static string QualifierOf(string item) {
            var tokens = Tokenize(item ?? "");
            // For a star item, the name parts come from the tokens before ".*", so "s.t.*" gives
            // qualifier "t".
            var names = IsStar(item) ? (tokens.Count >= 3 ? Names(tokens.GetRange(0, tokens.Count - 2)) : null) : Names(tokens);
            if (names == null) return null;
            if (IsStar(item)) return names[names.Count - 1];
            // "t.col" gives "t"; a one-part name has no qualifier.
            return names.Count >= 2 ? names[names.Count - 2] : null;
        }

        /// <summary>
        /// The unquoted parts of a dotted bare name, or null if the tokens aren't one.
        /// </summary>
        static List<string> Names(List<Token> t) {
            var names = new List<string>();
            for (int i = 0; i < t.Count; i++) {
                if (i % 2 == 1) { if (t[i].Text != ".") return null; continue; }
                // A bare word must start with a letter or '_', which rules out numbers, variables
                // and temp names as names.
                if (!t[i].IsQuotedName && (!t[i].IsWord || (!char.IsLetter(t[i].Text[0]) && t[i].Text[0] != '_'))) return null;
                names.Add(Unquote(t[i].Text));
            }
            // An even count means the tokens ended on a '.', which is not a whole name.
            return t.Count % 2 == 1 ? names : null;
        }

        internal static string UnquoteName(string s) => Unquote(s);

        static string Unquote(string s) {
            // Doubled closing characters inside a quoted name stand for one, as in [a]]b] for a]b.
            if (s.Length >= 2 && s[0] == '[' && s[s.Length - 1] == ']') return s.Substring(1, s.Length - 2).Replace("]]", "]");
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
            if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'') return s.Substring(1, s.Length - 2).Replace("''", "'");
            return s;
        }
    }
}
