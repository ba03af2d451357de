using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace mirevik.NewAnalysis.AnalysisOptions
{
  /// <summary>
  /// Builds the key-prefiltered SQL batch for analysis queries.
  /// </summary>
  public static class AnalysisQueryBuilder
  {
    /// <summary>
    /// Matches a single-quoted string literal, including doubled quotes inside it.
    /// </summary>
    private static readonly Regex StringLiteral = new Regex(
      "'(?:[^']|'')*'",
      RegexOptions.Compiled);

    private static readonly Regex ForbiddenInWhere = new Regex(
      @"\b(ORDER\s+BY|GROUP\s+BY|HAVING|UNION)\b",
      RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// Lazy groups with the anchored end let WHERE absorb everything up to an optional trailing
    /// semicolon; the schema prefix and brackets around the view name are optional.
    /// </summary>
    private const string ShapePattern =
      @"^\s*SELECT\s+(?<select>.+?)\s+FROM\s+(?:\[?dbo\]?\.)?\[?{0}\]?\s*" +
      @"(?:WHERE\s+(?<where>.+?))?\s*;?\s*$";

    /// <summary>
    /// Splits a query of the supported shape into its raw select list and raw WHERE clause
    /// (empty when there is no WHERE). Returns false for anything that does not match
    /// the supported shape; the caller must then fall back to the original query unchanged.
    /// </summary>
    public static bool TrySplit(string query, string viewName, out string selectList, out string whereClause)
    {
      selectList = null;
      whereClause = null;

      if (string.IsNullOrWhiteSpace(query) || string.IsNullOrWhiteSpace(viewName))
        return false;

      // The view name is escaped so characters such as dots or brackets in it match literally.
      var re = new Regex(
        string.Format(ShapePattern, Regex.Escape(viewName)),
        RegexOptions.IgnoreCase | RegexOptions.Singleline);
      var m = re.Match(query);
      if (!m.Success)
        return false;

      string select = m.Groups["select"].Value.Trim();
      string where = m.Groups["where"].Success ? m.Groups["where"].Value.Trim() : string.Empty;

      // String literals are blanked out before scanning so that keywords inside
      // quoted values are not mistaken for query structure.
      string selectScan = StringLiteral.Replace(select, "''");
      string whereScan = StringLiteral.Replace(where, "''");

      // A FROM left in the select list means the view match split the query at the wrong FROM.
      if (Regex.IsMatch(selectScan, @"\bFROM\b", RegexOptions.IgnoreCase))
        return false; // subselect / joined table inside the select list

      if (ForbiddenInWhere.IsMatch(whereScan))
        return false; // ORDER BY / GROUP BY / HAVING / UNION inside the where clause

      selectList = select;
      whereClause = where;
      return true;
    }

    /// <summary>
    /// Produces a batch that
    /// 1) collects the distinct keys matching the WHERE clause and extra filters into a
    ///    table variable;
    /// 2) selects the given column list restricted to those keys, with OPTION (RECOMPILE).
    /// </summary>
    public static string BuildKeyPrefilterBatch(
      string selectList,
      string viewName,
      string keyColumn,
      string whereClause,
      IEnumerable<string> extraFilters)
    {
      var filters = new List<string>();
      if (!string.IsNullOrWhiteSpace(whereClause))
        filters.Add("(" + whereClause.Trim() + ")");
      if (extraFilters != null)
        filters.AddRange(extraFilters.Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => f.Trim()));

      // Example: where "a=1 OR b=2" plus extra "c=3" gives " WHERE (a=1 OR b=2) AND c=3"; no
      // filters gives no WHERE at all.
      string where = filters.Count > 0 ? " WHERE " + string.Join(" AND ", filters) : string.Empty;

      var sb = new StringBuilder();
      sb.AppendLine("SET NOCOUNT ON;");
      // The primary key means a key column holding NULL or a value not convertible to int makes
      // the insert fail; DISTINCT prevents duplicate-key errors.
      sb.AppendLine("DECLARE @ids TABLE (id int PRIMARY KEY);");
      sb.AppendLine("INSERT @ids SELECT DISTINCT " + keyColumn + " FROM " + viewName + where + ";");
      sb.AppendLine("SELECT " + selectList + " FROM " + viewName +
                    " WHERE " + keyColumn + " IN (SELECT id FROM @ids) OPTION (RECOMPILE);");
      return sb.ToString();
    }
  }
}
