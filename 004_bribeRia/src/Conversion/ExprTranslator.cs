/*
 * Converts a report expression string into criteria-language text. It first lexes the string into
 * a flat token list, then walks that list once, recursing into parentheses and argument lists and
 * rewriting identifiers, member accesses and calls along the way. Translate creates a fresh
 * instance for each expression, so the tokens, the cursor _i and the _agg/_rowNumber flags belong
 * to one call, and Lex must run before Seq. Seq, Args, Ident and Postfix share the cursor and each
 * advances it past what it consumes, while MapPath, MapMember, MapMethod and MapCall produce the
 * output text. TranslateInterpolated splits braced text and sends each braced part through
 * Translate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace bribeRia.Conversion
{
	/// <summary>
	/// Translates Telerik REPORT expressions ("=Sum(Fields.Gross)", "='Invoice ' + Fields.Number")
	/// into DevExpress criteria-language expressions. One tokenizer + one pass.
	/// </summary>
	internal class ExprTranslator
	{
		/// <summary>A null scope is treated as an empty one.</summary>
		public static TResult Translate(string telerikExpression, ExprScope scope = null)
		{
			// A null input returns null rather than a TResult, so callers must check for it before
			// reading Text.
			if (telerikExpression == null)
				return null;
			// After trimming, only one leading '=' is removed, so " =Fields.A" is parsed as
			// "Fields.A"; input without '=' is translated as it stands.
			string body = telerikExpression.Trim();
			if (body.StartsWith("="))
				body = body.Substring(1);
			// A new instance per expression keeps the token list, the cursor and the flags from
			// carrying over between calls.
			var t = new ExprTranslator { _scope = scope ?? new ExprScope() };
			t.Lex(body);
			// Seq consumes tokens until the end or until a comma or ')' at top level; Trim drops
			// the spaces that leading or trailing whitespace tokens produce.
			string critText = t.Seq().Trim();

			// A string-building expression (one that opens with a string literal) that takes
			// parts of a date yields Null when any of those dates is null.
			if (critText.StartsWith("'"))
			{
				// Builds one IsNull test per distinct bracketed field passed directly to GetYear,
				// GetMonth or GetDay. For example, "'Y' + ToStr(GetYear([D]))" yields the test
				// IsNull([D]) and is wrapped as "Iif(IsNull([D]), Null, 'Y' +
				// ToStr(GetYear([D])))".
				var isNullTests = System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Select(
					System.Linq.Enumerable.Cast<Match>(Regex.Matches(critText, @"Get(?:Year|Month|Day)\((\[\w+\])\)")),
					m => "IsNull(" + m.Groups[1].Value + ")")).ToList();
				if (isNullTests.Count > 0)
					critText = "Iif(" + string.Join(" Or ", isNullTests) + ", Null, " + critText + ")";
			}

			// "[Field] <> 'literal'" also requires the field to be non-null.
			critText = Regex.Replace(critText, @"(\[\w+\]) <> ('(?:[^']|'')*')",
				"(Not IsNull($1) And $1 <> $2)");

			// HasAggregate and UsesRowNumber report whether any aggregate or RowNumber call was
			// mapped anywhere in the expression, including nested arguments.
			return new TResult { Text = critText, HasAggregate = t._agg, UsesRowNumber = t._rowNumber };
		}

		/// <summary>
		/// "Todo: {Fields.X} {Fields.Y}" is text mixed with braced sub-expressions.
		/// Splits it and concatenates the parts with +.
		/// </summary>
		public static TResult TranslateInterpolated(string text, ExprScope scope = null)
		{
			// Holds quoted literal runs and ToStr-wrapped translated sub-expressions, in source
			// order.
			var parts = new List<string>();
			bool agg = false;
			bool rowNum = false;
			int i = 0;
			var lit = new StringBuilder();
			while (i < text.Length)
			{
				if (text[i] == '{')
				{
					// find the matching close brace
					int depth = 1, j = i + 1;
					// Counts nested braces, and j stops on the matching '}' rather than past it,
					// so j - i - 1 is the inner length. If the braces never balance, depth stays
					// above zero and the '{' falls through to be kept as literal text.
					while (j < text.Length && depth > 0)
					{
						if (text[j] == '{')
							depth++;
						else if (text[j] == '}')
							depth--;
						if (depth > 0)
							j++;
					}
					// For example, "Total: {Fields.A}" produces the parts 'Total: ' and
					// ToStr([A]), which are joined as "'Total: ' + ToStr([A])".
					if (depth == 0)
					{
						if (lit.Length > 0)
						{
							parts.Add(Quote(lit.ToString()));
							lit.Clear();
						}
						// Each braced part is a full Translate call with the same scope, so it may
						// carry its own leading '='.
						TResult sub = Translate(text.Substring(i + 1, j - i - 1), scope);
						agg |= sub.HasAggregate;
						rowNum |= sub.UsesRowNumber;
						parts.Add("ToStr(" + sub.Text + ")");
						i = j + 1;
						continue;
					}
				}
				lit.Append(text[i]);
				i++;
			}
			if (lit.Length > 0)
				parts.Add(Quote(lit.ToString()));
			// Empty text yields "''", so the result is always a string expression.
			if (parts.Count == 0)
				parts.Add("''");
			return new TResult { Text = string.Join(" + ", parts), HasAggregate = agg, UsesRowNumber = rowNum };
		}

		public static bool HasInterpolation(string text)
		{
			// Text that starts with '=' is a whole expression and is never treated as
			// interpolated, even when it contains braces; both brace characters must be present,
			// in any order.
			return text != null && !text.TrimStart().StartsWith("=") && text.Contains("{") && text.Contains("}");
		}

		// ---- string literals -------------------------------------------------

		public static string Quote(string s)
		{
			// Embedded single quotes are doubled, e.g. O'Neil becomes 'O''Neil'.
			return "'" + s.Replace("'", "''") + "'";
		}

		// ================= lexer ========================================

		private enum K { Ws, Str, Num, Id, Bracket, LP, RP, Comma, Dot, Op }
		/// <summary>
		/// For a Str token, Text is the unescaped content without its quotes; for a Bracket token
		/// it is the name without brackets; for Ws it is a single space.
		/// </summary>
		private struct Tok { public K Kind; public string Text; }

		/// <summary>
		/// Filled by Lex and read by the parser through the _i cursor.
		/// </summary>
		private readonly List<Tok> _t = new List<Tok>();

		private void Lex(string s)
		{
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				// A run of whitespace collapses into one Ws token.
				if (Char.IsWhiteSpace(c))
				{
					while (i < s.Length && Char.IsWhiteSpace(s[i])) i++;
					_t.Add(new Tok { Kind = K.Ws, Text = " " });
				}
				else if (c == '"' || c == '\'')
				{
					// Either quote character opens a literal, and only the same character closes
					// it; a doubled quote inside becomes a single one. Output is always re-quoted
					// with single quotes through Quote.
					var sb = new StringBuilder();
					i++;
					while (i < s.Length)
					{
						if (s[i] == c)
						{
							if (i + 1 < s.Length && s[i + 1] == c) { sb.Append(c); i += 2; continue; }
							i++;
							break;
						}
						sb.Append(s[i]);
						i++;
					}
					_t.Add(new Tok { Kind = K.Str, Text = sb.ToString() });
				}
				else if (c == '[')
				{
					// The bracket content is copied verbatim up to the next ']'.
					int end = s.IndexOf(']', i);
					_t.Add(new Tok { Kind = K.Bracket, Text = s.Substring(i + 1, end - i - 1) });
					i = end + 1;
				}
				else if (Char.IsDigit(c) || (c == '.' && i + 1 < s.Length && Char.IsDigit(s[i + 1]) && (_t.Count == 0 || _t[_t.Count - 1].Kind != K.Id)))
				{
					// Digits and dots form one number. A leading dot starts a number only when the
					// previous token is not an identifier, so after an identifier ".5" lexes as
					// Dot followed by Num "5".
					int j = i;
					while (j < s.Length && (Char.IsDigit(s[j]) || s[j] == '.')) j++;
					_t.Add(new Tok { Kind = K.Num, Text = s.Substring(i, j - i) });
					i = j;
				}
				else if (Char.IsLetter(c) || c == '_')
				{
					// Keywords such as And, Or and Mod are lexed as identifiers here, and MapPath
					// sorts them out.
					int j = i;
					while (j < s.Length && (Char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
					_t.Add(new Tok { Kind = K.Id, Text = s.Substring(i, j - i) });
					i = j;
				}
				else if (c == '(')
				{
					_t.Add(new Tok { Kind = K.LP, Text = "(" });
					i++;
				}
				else if (c == ')')
				{
					_t.Add(new Tok { Kind = K.RP, Text = ")" });
					i++;
				}
				else if (c == ',')
				{
					_t.Add(new Tok { Kind = K.Comma, Text = "," });
					i++;
				}
				else if (c == '.')
				{
					_t.Add(new Tok { Kind = K.Dot, Text = "." });
					i++;
				}
				else
				{
					// "<=", ">=" and "<>" are lexed as one token.
					if ((c == '<' || c == '>')
						&& i + 1 < s.Length
						&& (s[i + 1] == '=' || s[i + 1] == '>'))
					{
						_t.Add(new Tok { Kind = K.Op, Text = s.Substring(i, 2) });
						i += 2;
						continue;
					}
					// Any other single character becomes its own Op token.
					_t.Add(new Tok { Kind = K.Op, Text = c.ToString() });
					i++;
				}
			}
			// Resets the cursor so parsing starts at the first token.
			_i = 0;
		}

		/// <summary>
		/// Index of the next unconsumed token, shared by Seq, Args, Ident and Postfix.
		/// </summary>
		private int _i;
		/// <summary>
		/// Set by Aggregate and by the RowNumber mapping, and read back into the TResult.
		/// </summary>
		private bool _agg;
		private bool _rowNumber;

		/// <summary>
		/// The caller's target; its GroupName is what Exec("Table1", ...) is checked against.
		/// </summary>
		private ExprScope _scope;
		private bool More { get { return _i < _t.Count; } }
		private Tok Cur { get { return _t[_i]; } }
		private Tok? PeekNonWs(int from)
		{
			for (int k = from; k < _t.Count; k++)
				if (_t[k].Kind != K.Ws)
					return _t[k];
			return null;
		}
		private void SkipWs() { while (More && Cur.Kind == K.Ws) _i++; }

		// seq := ( token )*   -- stops at a closing delimiter

		private string Seq()
		{
			// Copies tokens to the output and rewrites them; the recursion at '(' lets commas
			// inside groups survive while top-level commas end the sequence.
			var sb = new StringBuilder();
			while (More)
			{
				var tok = Cur;
				if (tok.Kind == K.Comma || tok.Kind == K.RP)
					break;
				switch (tok.Kind)
				{
					// Whitespace becomes one space, which keeps word operators apart, as in "[A]
					// And [B]".
					case K.Ws: _i++; sb.Append(' '); break;
					case K.Str: _i++; sb.Append(Postfix(Quote(tok.Text))); break;
					case K.Num: _i++; sb.Append(tok.Text); break;
					case K.Bracket: _i++; sb.Append("[" + tok.Text + "]"); break;
					case K.LP:
						_i++;
						string inner = Seq();
						// Commas inside a plain grouping parenthesis are kept, e.g. "(1, 2)" gives
						// inner "1, 2".
						while (More && Cur.Kind == K.Comma)
						{
							_i++;
							inner += "," + Seq();
						}
						if (More && Cur.Kind == K.RP)
							_i++;
						// Postfix lets a group take members, e.g. "(Fields.D).Year" becomes
						// "GetYear(([D]))".
						sb.Append(Postfix("(" + inner + ")"));
						break;
					case K.Id: sb.Append(Ident()); break;
					// The '&' concatenation operator becomes '+'.
					case K.Op: _i++; sb.Append(tok.Text == "&" ? "+" : tok.Text); break;
					default: _i++; sb.Append(tok.Text); break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Called after '(' is consumed; it reads comma-separated, trimmed Seq results up to the
		/// closing ')' and consumes that ')'. "()" gives an empty list.
		/// </summary>
		private List<string> Args()
		{
			var args = new List<string>();
			SkipWs();
			if (More && Cur.Kind == K.RP)
			{
				_i++;
				return args;
			}
			while (More)
			{
				args.Add(Seq().Trim());
				if (More && Cur.Kind == K.Comma)
					_i++;
				else if (More && Cur.Kind == K.RP)
				{
					_i++;
					break;
				}
				else
					break;
			}
			return args;
		}

		private string Ident()
		{
			// Collects dotted name parts, and parts after the first may be bracketed:
			// "Fields.[Unit Price]" gives ["Fields", "Unit Price"].
			var parts = new List<string> { Cur.Text };
			_i++;
			while (More && Cur.Kind == K.Dot && _i + 1 < _t.Count && (_t[_i + 1].Kind == K.Id || _t[_i + 1].Kind == K.Bracket))
			{
				_i++;
				parts.Add(Cur.Text);
				_i++;
			}
			// A following '(' makes this a call. A single name goes to MapCall; a dotted name goes
			// to MapMethod on its translated prefix, e.g. "Fields.Name.Trim()" becomes
			// "Trim([Name])".
			if (More && Cur.Kind == K.LP)
			{
				_i++;
				var args = Args();
				if (parts.Count == 1)
					return Postfix(MapCall(parts[0], args));
				string target = MapPath(parts.Take(parts.Count - 1).ToList());
				return Postfix(MapMethod(target, parts.Last(), args));
			}
			return Postfix(MapPath(parts));
		}

		/// <summary>Handles ".Month" / ".ToShortDateString()" chained after a mapped value.</summary>
		private string Postfix(string text)
		{
			// Handles chains after a call or group, e.g. "Now().Year" becomes "GetYear(Now())".
			while (More && Cur.Kind == K.Dot && _i + 1 < _t.Count && _t[_i + 1].Kind == K.Id)
			{
				_i++;
				string name = Cur.Text;
				_i++;
				if (More && Cur.Kind == K.LP)
				{
					_i++;
					text = MapMethod(text, name, Args());
				}
				else
					text = MapMember(text, name);
			}
			return text;
		}

		private string MapPath(List<string> parts)
		{
			// The root name is matched case-insensitively.
			string root = parts[0].ToLowerInvariant();
			if (root == "fields" && parts.Count >= 2)
			{
				// Only parts[1] becomes the column, and later parts are mapped as members, e.g.
				// "Fields.Shipped.Year" becomes "GetYear([Shipped])".
				string result = "[" + parts[1] + "]";
				for (int i = 2; i < parts.Count; i++)
					result = MapMember(result, parts[i]);
				return result;
			}
			if (root == "parameters" && parts.Count >= 2)
			{
				string result = "?" + parts[1];
				// "Parameters.X.Value" maps to "?X", and any parts after Value are mapped as members.
				if (parts.Count >= 3 && parts[2].Equals("Value", StringComparison.OrdinalIgnoreCase))
				{
					for (int i = 3; i < parts.Count; i++)
						result = MapMember(result, parts[i]);
					return result;
				}
				// Without Value, the later parts are still members, e.g. "Parameters.D.Year"
				// becomes "GetYear(?D)".
				for (int i = 2; i < parts.Count; i++)
					result = MapMember(result, parts[i]);
				return result;
			}
			if (root == "pagebreak" && parts.Count == 2)
			{
				// Before and After become string constants; any other second part yields 'None'.
				if (parts[1].Equals("Before", StringComparison.OrdinalIgnoreCase))
					return "'BeforeBand'";
				if (parts[1].Equals("After", StringComparison.OrdinalIgnoreCase))
					return "'AfterBand'";
				return "'None'";
			}
			if (parts.Count == 1)
			{
				switch (root)
				{
					case "pagenumber": return "[Page]";
					case "pagecount": return "[Pages]";
					case "executiontime": return "Now()";
					case "true": return "True";
					case "false": return "False";
					case "null": return "Null";
					case "like":
					case "is":
					case "or":
					case "in":
					case "not":
					case "and":
					case "between":
						// criteria-language keyword/operator -- pass through verbatim
						return parts[0];
					case "mod":
						// The Mod keyword becomes the % operator.
						return "%";
				}
				// any other bare identifier is treated as a field reference
				Log.Warn("bare identifier treated as a field: " + parts[0]);
				// For example, a bare "Total" becomes "[Total]", and a warning is logged.
				return "[" + parts[0] + "]";
			}
			Log.Warn("unrecognised path in expression: " + string.Join(".", (IEnumerable<string>)parts));
			// A multi-part path with an unknown root is passed through dot-joined, unchanged.
			return string.Join(".", (IEnumerable<string>)parts);
		}

		private static string MapMember(string obj, string member)
		{
			switch (member.ToLowerInvariant())
			{
				// Member names are matched case-insensitively; an unknown member is appended as
				// ".member" text.
				case "year": return "GetYear(" + obj + ")";
				case "month": return "GetMonth(" + obj + ")";
				case "day": return "GetDay(" + obj + ")";
				case "date": return "GetDate(" + obj + ")";
				case "length": return "Len(" + obj + ")";
			}
			Log.Warn("unrecognised member ." + member);
			return obj + "." + member;
		}

		private static string MapMethod(string obj, string method, List<string> args)
		{
			switch (method.ToLowerInvariant())
			{
				// Known methods drop any arguments; only unknown methods keep their arguments in
				// the output.
				case "toshortdatestring": return "FormatString('{0:d}', " + obj + ")";
				case "tostring": return "ToStr(" + obj + ")";
				case "trim": return "Trim(" + obj + ")";
				case "toupper": return "Upper(" + obj + ")";
				case "tolower": return "Lower(" + obj + ")";
			}
			Log.Warn("unrecognised method ." + method + "()");
			return obj + "." + method + "(" + string.Join(", ", (IEnumerable<string>)args) + ")";
		}

		private string Aggregate(string func, List<string> args)
		{
			// Flags the expression as aggregate and prefixes the name with "sum", e.g.
			// Sum(Fields.Gross) becomes "sumSum([Gross])".
			_agg = true;
			return "sum" + func + "(" + string.Join(", ", (IEnumerable<string>)args) + ")";
		}

		// ---------------- function calls ----------------

		private string MapCall(string name, List<string> a)
		{
			// Names are matched case-insensitively, and the arguments arrive already translated.
			switch (name.ToLowerInvariant())
			{
				// ---- conditionals / nulls ----
				case "iif": return "Iif(" + string.Join(", ", (IEnumerable<string>)a) + ")";
				// In the two-argument form, IsNull(Fields.A, 0) becomes "Iif(IsNull([A]), 0,
				// [A])".
				case "isnull":
					if (a.Count == 1)
						return "IsNull(" + a[0] + ")";
					// ISNULL(expr, replacement)
					return "Iif(IsNull(" + a[0] + "), " + a[1] + ", " + a[0] + ")";

				// ---- strings ----
				case "trim":
				case "trimend":
				case "trimstart":
					// TrimEnd, TrimStart and, below, RTrim and LTrim all map to the two-sided
					// Trim.
					return "Trim(" + a[0] + ")";
				case "len": return "Len(" + a[0] + ")";
				case "toupper": return "Upper(" + a[0] + ")";
				case "tolower": return "Lower(" + a[0] + ")";
				case "replace": return "Replace(" + string.Join(", ", (IEnumerable<string>)a) + ")";
				case "substr": return "SafeSubstr(" + string.Join(", ", (IEnumerable<string>)a) + ")";
				// The arguments are swapped: IndexOfSubstr(s, x) becomes CharIndex(x, s), and an
				// optional third argument is appended.
				case "indexofsubstr": return "CharIndex(" + a[1] + ", " + a[0] + (a.Count > 2 ? ", " + a[2] : "") + ")";
				case "cstr": return "ToStr(" + a[0] + ")";
				case "cint":
				case "cdbl":
				case "cdec":
					// CInt, CDbl and CDec all convert through ToDecimal.
					return "ToDecimal(" + a[0] + ")";

				// custom criteria functions
				case "striphtmltags": return "StripHtmlTags(" + a[0] + ")";
				case "htmlencode": return "HtmlEncode(" + a[0] + ")";

				// ---- date / format ----
				case "format": return "FormatString(" + string.Join(", ", (IEnumerable<string>)a) + ")";
				case "now": return "Now()";

				// RowNumber(): mapped onto the data source's 0-based current row index.
				case "rownumber":
					// Recorded so that TResult.UsesRowNumber is set; a current row index of 0
					// yields 1.
					_rowNumber = true;
					return "([DataSource.CurrentRowIndex] + 1)";   // Telerik RowNumber() is 1-based

				// ---- aggregates ----
				case "sum": return Aggregate("Sum", a);
				// A Count() with no arguments counts the constant 1, giving "sumCount(1)".
				case "count": return Aggregate("Count", a.Count == 0 ? new List<string> { "1" } : a);
				case "avg": return Aggregate("Avg", a);
				case "min": return Aggregate("Min", a);
				case "max": return Aggregate("Max", a);
				case "last":
				case "first":
					// Telerik Last()/First() are mapped to Max().
					return Aggregate("Max", a);
				// ---- math ----
				case "round":
					// RoundAway() rounds midpoints away from zero.
					return a.Count > 1 ? "RoundAway(" + a[0] + ", " + a[1] + ")" : "RoundAway(" + a[0] + ")";
				case "today": return "Today()";
				case "rtrim":
				case "ltrim":
					return "Trim(" + a[0] + ")";
				case "if":
					return "Iif(" + string.Join(", ", (IEnumerable<string>)a) + ")";
				case "stringcompare":
					// yields 0 when equal, -1 when less, 1 otherwise
					return "Iif(" + a[0] + " = " + a[1] + ", 0, Iif(" + a[0] + " < " + a[1] + ", -1, 1))";
				case "countdistinct": return Aggregate("DCount", a);

				// Exec("QueryName", expression) -- resolves to its second argument; a warning
				// is logged when the query is not the enclosing group.
				case "exec":
					// Single quotes are stripped from the first argument before a case-insensitive
					// comparison; a null GroupName always logs the warning.
					if (_scope.GroupName == null || !a[0].Trim(new char[] { '\'' }).Equals(_scope.GroupName, StringComparison.OrdinalIgnoreCase))
						Log.Warn("Exec scope '" + a[0].Trim(new char[] { '\'' }) + "' is not the enclosing group (" + (_scope.GroupName ?? "none") + ")");
					return a[1];

				default:
					Log.Warn("unrecognised function " + name + "()");
					// Unknown functions keep their name and their translated arguments.
					return name + "(" + string.Join(", ", (IEnumerable<string>)a) + ")";
			}
		}
	}
}
