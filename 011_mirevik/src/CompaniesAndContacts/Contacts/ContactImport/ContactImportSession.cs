using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using jalvoTec.BusinessObjects;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    /// <summary>
    /// Owns the imported contact data and the live DataTable behind the grid shown during a
    /// contact import. It is plain data plus the row/DataRow mapping and knows nothing about
    /// the import form itself.
    /// </summary>
    public class ContactImportSession
    {
        public DataTable Table { get; private set; }

        public bool HasData { get { return Table != null && Table.Rows.Count > 0; } }

        /// <summary>
        /// Stores the imported table, inserting "Import Status" and "Import Message" as the first
        /// two columns to carry each row's result straight into the source data.
        /// </summary>
        public void Load(DataTable table)
        {
            if (table == null) throw new ArgumentNullException("table");

            // put the status columns first so import results are immediately visible in the grid
            // - "Status" for quick scanning and "Message" for the full reason
            table.Columns.Add("Import Status", typeof(string)).SetOrdinal(0);
            table.Columns.Add("Import Message", typeof(string)).SetOrdinal(1);
            Table = table;

            // the rows the validator worked against belong to the previous table
            _validatedRows = null;
        }

        /// <summary>
        /// The names of every column in the source table - i.e. those that came from the
        /// imported file rather than the status columns Load() inserts - in table order, read
        /// straight off the DataColumns.
        /// </summary>
        public List<string> SourceColumns()
        {
            if (Table == null) return new List<string>();

            // The names here must match the two inserted in Load, or status columns would be
            // offered as source fields.
            return Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(n => n != "Import Status" && n != "Import Message").ToList();
        }

        /// <summary>
        /// Snapshots the rows in their current order, just before validation runs. A validator
        /// row's RowIndex is translated back to its DataRow through this snapshot.
        /// </summary>
        public void BeginValidation()
        {
            _validatedRows = Table == null ? null : Table.Rows.Cast<DataRow>().ToList();
        }

        // the rows the validator worked against, in the order they were snapshotted
        private List<DataRow> _validatedRows;

        /// <summary>
        /// Gives the live position, which differs from the snapshot index once rows have been
        /// deleted.
        /// </summary>
        public int IndexOf(DataRow row) => Table == null ? -1 : Table.Rows.IndexOf(row);

        /// <summary>
        /// Resolves a validator row to the live DataRow in the source table, or null where it
        /// cannot be resolved (no snapshot, the index is out of range, or the row is gone).
        /// </summary>
        public DataRow RowFor(EMContactImportRow row)
        {
            // The snapshot is what makes RowIndex usable after deletes: Table.Rows shifts indexes
            // when rows are removed, but the list keeps each validator row pointing at the same
            // DataRow.
            if (_validatedRows == null || row.RowIndex < 0 || row.RowIndex >= _validatedRows.Count) return null;

            var dr = _validatedRows[row.RowIndex];
            // A row deleted or detached since the snapshot still sits in the list; reading its
            // fields would throw, so it resolves to null.
            return dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached ? null : dr;
        }

        /// <summary>
        /// Writes a row's result into the source table: the status into the "Import Status"
        /// column and the message into the "Import Message" one.
        /// </summary>
        public void ShowStatus(EMContactImportRow row)
        {
            var dr = RowFor(row);
            if (dr == null) return;

            dr["Import Status"] = row.Status.ToString();
            dr["Import Message"] = row.Message;
        }

        /// <summary>
        /// Deletes from the source table every row that imported successfully, leaving the
        /// remaining rows in place as editable data, and accepts the changes on the table.
        /// Returns how many were deleted.
        /// </summary>
        public int DeleteImported(IEnumerable<EMContactImportRow> rows)
        {
            var deleted = 0;

            // ToList fixes the success set before any DataRow is deleted.
            foreach (var row in rows.Where(r => r.Status == EMContactImportStatus.Imported).ToList())
            {
                var dr = RowFor(row);
                if (dr == null) continue;

                dr.Delete();
                deleted++;
            }

            // AcceptChanges removes the rows marked Deleted, so the grid shows only the rows left
            // for correction.
            Table.AcceptChanges();
            // Indexes in the old snapshot no longer line up with a fresh validation run, so
            // BeginValidation must be called again before the next RowFor.
            _validatedRows = null;

            return deleted;
        }
    }
}
