/*
 * Restricts a dashboard's data queries to the salespeople one user manages. The constructor parses
 * the dashboard XML once. Select queries that have a salesperson column are recorded, so that
 * Apply can later AND a Trim(column) IN list criterion onto their filters. Custom SQL queries
 * whose result schema returns a salesperson field are rewritten in place: the SQL becomes a
 * derived table, filtered by a subquery on UserManagerOf for the given user id. Queries that
 * return a salesperson field but can be handled neither way are listed in UnfilteredQueries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Data.Filtering;

namespace mirevik
{
    internal sealed class DashboardManagedSalespersonFilter
    {
        /// <summary>
        /// Column and field names are matched against these after trimming and ignoring case, so "
        /// salesperson " counts.
        /// </summary>
        private static readonly string[] salespersonColumnNames = new string[] { "Salesperson", "PrimarySalesperson", "ProjectSalesperson" };
        /// <summary>
        /// Used both as the derived table's alias and as the prefix of every column in the added
        /// WHERE clause, so the two must stay the same.
        /// </summary>
        private const string WrappedSqlAlias = "ManagedOnly";

        /// <summary>
        /// One shared list of constant values that every IN criterion built by Apply tests against.
        /// </summary>
        private readonly CriteriaOperator[] managedSalespeople;
        /// <summary>
        /// Filled by BuildFilters for select queries and read by Apply; keys ignore case, and each
        /// value holds one or more possibly table-qualified column names.
        /// </summary>
        private readonly Dictionary<string, List<string>> salespersonOperandsByQuery = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> wrappedQueries = new List<string>();
        private readonly List<string> unfilteredQueries = new List<string>();

        public DashboardManagedSalespersonFilter(string dashboardXml, IEnumerable<string> managedSalespeople, int userId)
        {
            // Names are trimmed, blanks dropped and case-insensitive duplicates removed, so ["
            // Ann", "ann", ""] becomes one value, "Ann".
            this.managedSalespeople = managedSalespeople
                .Select(name => name?.Trim())
                .Where(name => !string.IsNullOrEmpty(name))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .Select(name => (CriteriaOperator)new OperandValue(name))
                .ToArray();
            // All parsing happens here, so the query maps and the rewritten XML are fixed for the
            // object's lifetime.
            FilteredDashboardXml = BuildFilters(dashboardXml, userId);
        }

        public string FilteredDashboardXml { get; }
        /// <summary>
        /// True when a select query can be filtered through Apply or a custom SQL query was
        /// rewritten.
        /// </summary>
        public bool AppliesToAnyQuery => salespersonOperandsByQuery.Count > 0 || wrappedQueries.Count > 0;
        public IReadOnlyList<string> UnfilteredQueries => unfilteredQueries;

        public CriteriaOperator Apply(string queryName, CriteriaOperator existingFilter)
        {
            List<string> operandNames;
            // Queries that were not recorded, including wrapped SQL queries, keep their filter
            // unchanged, because their SQL already does the restriction.
            if (string.IsNullOrEmpty(queryName) || !salespersonOperandsByQuery.TryGetValue(queryName, out operandNames))
                return existingFilter;

            CriteriaOperator restriction = BuildRestriction(operandNames);
            // With no existing filter the restriction stands alone; otherwise both must hold.
            return ReferenceEquals(existingFilter, null)
                ? restriction
                : new GroupOperator(GroupOperatorType.And, existingFilter, restriction);
        }

        private CriteriaOperator BuildRestriction(IEnumerable<string> operandNames)
        {
            // Each column gets its own test, combined with AND: a row from a query with
            // Salesperson and ProjectSalesperson columns is kept only when both trimmed values are
            // managed.
            CriteriaOperator[] restrictions = operandNames
                .Select(operandName => (CriteriaOperator)new InOperator(new FunctionOperator(FunctionOperatorType.Trim, new OperandProperty(operandName)), managedSalespeople))
                .ToArray();
            return restrictions.Length == 1 ? restrictions[0] : new GroupOperator(GroupOperatorType.And, restrictions);
        }

        private string BuildFilters(string dashboardXml, int userId)
        {
            if (string.IsNullOrWhiteSpace(dashboardXml))
                return dashboardXml;

            // Preserving whitespace, together with DisableFormatting when saving, keeps the
            // untouched parts of the document laid out as they were.
            XDocument document = XDocument.Parse(dashboardXml, LoadOptions.PreserveWhitespace);
            Dictionary<string, List<string>> returnedSalespersonFields = MapReturnedSalespersonFields(document);
            bool changed = false;

            foreach (XElement query in document.Descendants().Where(element => element.Name.LocalName == "Query"))
            {
                string queryName = (string)query.Attribute("Name");
                if (string.IsNullOrEmpty(queryName))
                    continue;
                string queryType = (string)query.Attribute("Type");
                List<string> returnedFields;
                // returnedFields stays null when no result schema view of this name reports a
                // salesperson field.
                returnedSalespersonFields.TryGetValue(queryName, out returnedFields);

                if (queryType == "SelectQuery")
                {
                    List<string> columnOperands = query.Elements()
                        .Where(element => element.Name.LocalName == "Columns")
                        .Elements()
                        .Where(element => element.Name.LocalName == "Column" && IsSalespersonColumn((string)element.Attribute("Name")))
                        .Select(element => OperandName(element))
                        .Distinct(StringComparer.OrdinalIgnoreCase)
                        .ToList();

                    if (columnOperands.Count > 0)
                    {
                        salespersonOperandsByQuery[queryName] = columnOperands;
                        // Select queries are filtered later through Apply, so the XML itself is
                        // not changed for them.
                        continue;
                    }
                }
                else if (queryType == "CustomSqlQuery" && returnedFields != null)
                {
                    XElement sql = query.Elements().FirstOrDefault(element => element.Name.LocalName == "Sql");
                    if (sql != null && CanWrapSql(sql.Value))
                    {
                        sql.Value = WrapSql(sql.Value, returnedFields, userId);
                        wrappedQueries.Add(queryName);
                        changed = true;
                        continue;
                    }
                }

                // Reached by a query that returns a salesperson field but was not restricted. That
                // can be a select query without a matching Column, SQL that fails CanWrapSql, or
                // another query type.
                if (returnedFields != null)
                    unfilteredQueries.Add(queryName);
            }

            // If no SQL was rewritten, the caller gets the original string back untouched.
            if (!changed)
                return dashboardXml;

            // XDocument.ToString leaves out the XML declaration, so it is put back in front by
            // hand.
            string declaration = document.Declaration == null ? string.Empty : document.Declaration + Environment.NewLine;
            return declaration + document.ToString(SaveOptions.DisableFormatting);
        }

        private static Dictionary<string, List<string>> MapReturnedSalespersonFields(XDocument document)
        {
            Dictionary<string, List<string>> fieldsByQuery = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            // Only View elements somewhere beneath a ResultSchema element count; their Name is
            // taken as the query name. A later view with the same name replaces an earlier one.
            IEnumerable<XElement> views = document.Descendants()
                .Where(element => element.Name.LocalName == "View" && element.Ancestors().Any(ancestor => ancestor.Name.LocalName == "ResultSchema"));

            foreach (XElement view in views)
            {
                string queryName = (string)view.Attribute("Name");
                if (string.IsNullOrEmpty(queryName))
                    continue;

                List<string> fields = view.Elements()
                    .Where(element => element.Name.LocalName == "Field" && IsSalespersonColumn((string)element.Attribute("Name")))
                    .Select(element => ((string)element.Attribute("Name")).Trim())
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();

                if (fields.Count > 0)
                    fieldsByQuery[queryName] = fields;
            }

            return fieldsByQuery;
        }

        private static string WrapSql(string sql, IEnumerable<string> salespersonFields, int userId)
        {
            // The id is formatted with the invariant culture so its digits and sign do not depend
            // on the current culture.
            string managedSalespeople = "(SELECT LTRIM(RTRIM(Salesperson)) FROM UserManagerOf WHERE UserID = " + userId.ToString(CultureInfo.InvariantCulture) + " AND Manage = 1)";
            // For fields ["Salesperson"] and user 7, the result is SELECT * FROM (\n<sql>\n) AS
            // ManagedOnly\nWHERE LTRIM(RTRIM(ManagedOnly.[Salesperson])) IN (SELECT ... WHERE
            // UserID = 7 AND Manage = 1).
            IEnumerable<string> restrictions = salespersonFields
                .Select(field => "LTRIM(RTRIM(" + WrappedSqlAlias + "." + QuoteIdentifier(field) + ")) IN " + managedSalespeople);

            // A trailing semicolon, even one followed by comments, is removed because it cannot
            // appear inside a derived table.
            return "SELECT * FROM (\n"
                + RemoveTopLevelSemicolons(sql).TrimEnd() + "\n"
                + ") AS " + WrappedSqlAlias + "\n"
                + "WHERE " + string.Join("\n  AND ", restrictions);
        }

        private static bool CanWrapSql(string sql)
        {
            // TopLevelSql turns comments into spaces, so "SELECT 1; -- done" becomes "SELECT 1;"
            // after TrimEnd, and then "SELECT 1" after trimming the semicolon.
            string topLevelSql = TopLevelSql(sql).TrimEnd().TrimEnd(';');
            if (!Regex.IsMatch(topLevelSql, @"^\s*SELECT\b", RegexOptions.IgnoreCase))
                return false;
            // A semicolon still present at this point means more than one statement.
            if (topLevelSql.Contains(";"))
                return false;

            // Rejects clauses that cannot simply be nested inside a derived table. They are only
            // found at the top level, so "SELECT a FROM (SELECT TOP 5 b FROM t ORDER BY b) x"
            // still passes.
            return !Regex.IsMatch(topLevelSql, @"\bORDER\s+BY\b|\bOPTION\s*\(|\bFOR\s+(XML|JSON|BROWSE)\b|\bINTO\b", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Returns the text outside comments, literals, bracketed identifiers and parentheses. Each
        /// comment, literal or identifier is replaced by one space, and only the outermost pair of
        /// parentheses is kept. For example, "SELECT [a;b] FROM (SELECT 1) t" becomes "SELECT
        /// FROM () t".
        /// </summary>
        private static string TopLevelSql(string sql)
        {
            StringBuilder builder = new StringBuilder(sql.Length);
            int depth = 0;

            for (int index = 0; index < sql.Length; index++)
            {
                char current = sql[index];
                char next = index + 1 < sql.Length ? sql[index + 1] : '\0';

                if (current == '-' && next == '-')
                {
                    int lineEnd = sql.IndexOf('\n', index);
                    // Stops just before the newline, so the loop's increment lands on it and the
                    // newline is kept.
                    index = lineEnd < 0 ? sql.Length : lineEnd - 1;
                    builder.Append(' ');
                    continue;
                }

                if (current == '/' && next == '*')
                {
                    int commentEnd = sql.IndexOf("*/", index + 2, StringComparison.Ordinal);
                    index = commentEnd < 0 ? sql.Length : commentEnd + 1;
                    builder.Append(' ');
                    continue;
                }

                if (current == '\'' || current == '"' || current == '[')
                {
                    char quote = current == '[' ? ']' : current;
                    int position = index + 1;
                    while (position < sql.Length)
                    {
                        if (sql[position] == quote)
                        {
                            // A doubled closing character, such as '' or ]], is an escaped one and
                            // does not end the literal.
                            if (position + 1 < sql.Length && sql[position + 1] == quote)
                            {
                                position += 2;
                                continue;
                            }
                            break;
                        }
                        position++;
                    }
                    // index rests on the closing character, or past the end if there is none, so
                    // an unclosed literal swallows the rest of the text.
                    index = position;
                    builder.Append(' ');
                    continue;
                }

                if (current == '(')
                {
                    if (depth == 0)
                        builder.Append('(');
                    depth++;
                    continue;
                }

                if (current == ')')
                {
                    // Clamped so that a stray ')' cannot drive the depth negative and hide the
                    // rest of the text.
                    depth = Math.Max(0, depth - 1);
                    if (depth == 0)
                        builder.Append(')');
                    continue;
                }

                if (depth == 0)
                    builder.Append(current);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Removes semicolons outside comments, literals and brackets. Called only after CanWrapSql,
        /// so any such semicolon is a trailing one.
        /// </summary>
        private static string RemoveTopLevelSemicolons(string sql)
        {
            // Works from the end so earlier indexes stay valid after a removal.
            for (int index = sql.LastIndexOf(';'); index >= 0; index = index > 0 ? sql.LastIndexOf(';', index - 1) : -1)
            {
                // The prefix ends in ';' only when that semicolon is outside comments, literals
                // and parentheses; "SELECT 'a;b' FROM t;" loses only its last one.
                if (TopLevelSql(sql.Substring(0, index + 1)).EndsWith(";", StringComparison.Ordinal))
                    sql = sql.Remove(index, 1);
            }
            return sql;
        }

        private static string QuoteIdentifier(string name)
        {
            // Doubles any ']' so the name stays one identifier: "Sales]rep" becomes
            // "[Sales]]rep]".
            return "[" + name.Replace("]", "]]") + "]";
        }

        private static bool IsSalespersonColumn(string columnName)
        {
            // A missing Name attribute gives null, which never matches.
            return columnName != null
                && salespersonColumnNames.Contains(columnName.Trim(), StringComparer.OrdinalIgnoreCase);
        }

        private static string OperandName(XElement column)
        {
            // Name cannot be null here, because only columns that passed IsSalespersonColumn reach
            // this method.
            string name = ((string)column.Attribute("Name")).Trim();
            string table = (string)column.Attribute("Table");
            // A Table attribute qualifies the operand, as in "Orders.Salesperson"; otherwise the
            // bare name is used.
            return string.IsNullOrWhiteSpace(table) ? name : table.Trim() + "." + name;
        }
    }
}
