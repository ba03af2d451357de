using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace mirevik.MailMerge
{
    // Where the merge gets its data: one DataTable per run.
    //
    // Each recipient gets exactly one row, from the view that fits its record type. The table's
    // schema is the union of the columns of every view involved plus the author columns, all as text.
    public sealed class MergeDataSourceBuilder
    {
        private readonly string _connectionString;

        public MergeDataSourceBuilder(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentException("A connection string is required.", nameof(connectionString));

            _connectionString = connectionString;
        }

        // One row per recipient, in recipient order. Recipients with no matching row, or whose
        // query fails, are reported in `skipped` and left out.
        public DataTable Build(IReadOnlyList<MergeRecipient> recipients,
                               MergeAuthor author,
                               out IReadOnlyList<MergeRecipientResult> skipped)
        {
            if (recipients == null) throw new ArgumentNullException(nameof(recipients));
            // An empty list is rejected here instead of producing an empty table that the engine
            // would report as fatal.
            if (recipients.Count == 0) throw new ArgumentException("No recipients.", nameof(recipients));

            var skippedList = new List<MergeRecipientResult>();

            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();

                // Distinct views only, so a schema query runs once per record type rather than
                // once per recipient.
                var schema = LoadSchema(connection, recipients.Select(ViewFor).Distinct());
                // Author columns are added after the views, so a view column with the same name
                // keeps its position and the author value overwrites it.
                AddAuthorColumns(schema);

                foreach (var recipient in recipients)
                {
                    var view = ViewFor(recipient);
                    try
                    {
                        if (!AppendRow(connection, view, recipient, author, schema))
                        {
                            skippedList.Add(MergeRecipientResult.Failed(recipient,
                                $"No merge data found for contact {recipient.ContactId} in {view.ViewName}."));
                        }
                    }
                    catch (Exception ex)
                    {
                        // One recipient's query failure is recorded and the loop carries on with
                        // the rest.
                        skippedList.Add(MergeRecipientResult.Failed(recipient, ex.Message));
                    }
                }

                skipped = skippedList;
                // Rows are in recipient order with skipped recipients left out, which
                // RecipientsWithData relies on to pair rows with recipients by index.
                return schema;
            }
        }

        // Project first, then lead, then service agreement; otherwise the plain contact view.
        internal static MergeView ViewFor(MergeRecipient recipient)
        {
            // A recipient with several ids set uses only the first view in this order; the other
            // ids are ignored.
            if (recipient.ProjectId > 0) return MergeView.Project;
            if (recipient.LeadId > 0) return MergeView.Lead;
            if (recipient.ServiceAgreementId > 0) return MergeView.ServiceAgreement;
            return MergeView.Contact;
        }

        // The union of the columns of the views involved, each added once, as text.
        private static DataTable LoadSchema(SqlConnection connection, IEnumerable<MergeView> views)
        {
            var table = new DataTable("MergeData");

            foreach (var view in views)
            {
                var shape = new DataTable();
                // The view and key names are fixed strings from MergeView, never user input, which
                // is what makes interpolating them acceptable.
                using (var command = new SqlCommand($"select * from {view.ViewName} where {view.KeyColumn} = 0", connection))
                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.FillSchema(shape, SchemaType.Source);
                }

                foreach (DataColumn column in shape.Columns)
                {
                    // Columns shared by several views are matched by name and added once, so the
                    // first view's copy decides the column order.
                    if (!table.Columns.Contains(column.ColumnName))
                        table.Columns.Add(column.ColumnName, typeof(string));
                }
            }

            return table;
        }

        private static void AddAuthorColumns(DataTable table)
        {
            foreach (var column in MergeAuthor.Columns.Keys)
            {
                if (!table.Columns.Contains(column)) table.Columns.Add(column, typeof(string));
            }
        }

        private static bool AppendRow(SqlConnection connection, MergeView view, MergeRecipient recipient,
                                      MergeAuthor author, DataTable table)
        {
            using (var command = new SqlCommand(view.SelectSql, connection))
            {
                view.AddParameters(command, recipient);

                using (var reader = command.ExecuteReader(CommandBehavior.SingleRow))
                {
                    // SingleRow means that if there are several matching rows, only the first is
                    // merged.
                    if (!reader.Read()) return false;

                    var row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var name = reader.GetName(i);
                        // Columns not in the union schema are skipped rather than made to fail the
                        // row.
                        if (!table.Columns.Contains(name))
                        {
                            // Not part of the schema.
                            continue;
                        }

                        row[name] = Format(reader.IsDBNull(i) ? null : reader.GetValue(i));
                    }

                    // The author is stamped into every row, because each merge record is filled
                    // from its own row.
                    if (author != null)
                    {
                        foreach (var column in MergeAuthor.Columns)
                            row[column.Key] = Format(column.Value(author));
                    }

                    table.Rows.Add(row);
                    return true;
                }
            }
        }

        // All values as text. Two things matter:
        //  - dates: DateTime.ToString() carries a time of day ("10/17/2003 12:00:00 AM")
        //  - fixed-width char columns come back padded with trailing spaces
        private static string Format(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            // Short date in the current culture, e.g. "10/17/2003" under en-US.
            if (value is DateTime dt) return dt.ToShortDateString();
            // Also trims padding from fixed-width char columns, e.g. "Smith     " becomes "Smith".
            return value.ToString().TrimEnd();
        }
    }
}
