/*
 * Reads EMDocument data from SQL Server through three independent methods: image bytes for
 * documents filed under a 'Pre-Authorization' parent folder, every document linked to a record by
 * id and link type, and a test of whether such a record has any document size. Each method opens
 * its own connection from AppGlobal.ConnectionString and uses parameterized, prepared commands, so
 * no state passes between calls.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace jalvoTec.Repositories;

public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
{
    public async Task<Dictionary<int, byte[]>> GetDocumentsPreAuthsAsync(List<int> ids) {
        var result = new Dictionary<int, byte[]>();

        // A null or empty id list returns an empty dictionary without opening a connection.
        if (ids == null || ids.Count == 0)
            return result;

        // A document qualifies only when its folder's parent folder is named 'Pre-Authorization';
        // ISNULL turns a NULL image into empty binary, so the cast below gets an empty array
        // instead of DBNull.
        string sql = "Select DocumentId, ISNULL(DocImage, 0x) AS DocImage from dbo.emDocument WHERE FolderListID in (Select FolderListId from fldFolderList where parentFolderListId in (Select FolderListId from fldFolderList where Folder = 'Pre-Authorization')) AND DocumentID = @Id;";

        using SqlConnection conn = new(AppGlobal.ConnectionString);
        await conn.OpenAsync();

        using var command = conn.CreateCommand();
        command.CommandText = sql;

        var parm = new SqlParameter();
        parm.ParameterName = "@Id";
        parm.SqlDbType = SqlDbType.Int;
        parm.SetTypedValue<int>(0);
        command.Parameters.Add(parm);
        // The command is prepared once and reused for every id; only the parameter value changes
        // inside the loop.
        command.Prepare();

        foreach (var id in ids)
        {
            parm.SetTypedValue(id);

            byte[] value = null;
            using (SqlDataReader reader = await command.ExecuteReaderAsync()) {
                // Ids with no matching row are left out of the result, and only the first row per
                // id is read; a repeated id just rewrites the same key.
                if (reader.HasRows)
                {
                    await reader.ReadAsync();
                    int index2 = reader.GetOrdinal("DocImage");
                    value = (byte[])reader.GetValue(index2);

                    result[id] = value;
                }
            }
        }
        conn.Close();

        return result;
    }

    public async Task<List<EMDocument>> SelectAllForARecordAsync(int recordId, string type, CancellationToken ct = default) {
        // initialize variables
        List<EMDocument> result = new();

        // execute SQL
        string sqlStmt = $"SELECT DocumentID, JobID, TaskHeaderID, DocumentSetId, FolderListID, DocSource, DocPK, DocName, DocType, DocSize, DocDescr, DocImage, ApprovedDate, ApprovedBy, LastChanged, LastChangedBy, PostedToEDD, TreDocId, EdocLinkID FROM EMDocument WHERE LinkID = @recordId AND LinkType = @type;";
        using SqlConnection conn = new(AppGlobal.ConnectionString);
        await conn.OpenAsync(ct);
        // A cancellation noticed right after opening returns an empty list instead of throwing.
        if (ct.IsCancellationRequested) return result;

        SqlCommand cmd = new(sqlStmt, conn);

        SqlParameter customerNameParameter = new("@recordId", SqlDbType.Int, 4);
        customerNameParameter.Value = recordId;
        cmd.Parameters.Add(customerNameParameter);

        // The parameter is sized to one character, so a longer type string is cut to its first
        // character.
        SqlParameter locationParameter = new("@type", SqlDbType.Char, 1);
        locationParameter.Value = type;
        cmd.Parameters.Add(locationParameter);
        cmd.Prepare();

        using var reader = await cmd.ExecuteReaderAsync(ct);
        if (ct.IsCancellationRequested) return result;

        // A cancellation while reading returns the rows read so far; other failures propagate.
        try {
            while (await reader.ReadAsync(ct)) {
                if (ct.IsCancellationRequested) break;

                EMDocument entity = new(AppGlobal.Repository);
                // Deserialize fills the entity from the current reader row.
                Deserialize(reader, entity);

                result.Add(entity);
            }
        } catch when (ct.IsCancellationRequested) {
            // cancelled: return the rows read so far
        }

        return result;
    }

    public async Task<bool> HasDocumentsAsync(int recordId, string type) {
        // Null and blank types get separate exceptions so callers can tell them apart.
        if (type == null) throw new ArgumentNullException(nameof(type));
        if (string.IsNullOrWhiteSpace(type)) throw new ArgumentException("The value cannot be an empty string or composed entirely of whitespace.", nameof(type));

        // execute SQL
        string sqlStmt = $"SELECT SUM(DocSize) AS Size FROM EMDocument WHERE LinkID = @recordId AND LinkType = @type;";
        using SqlConnection conn = new(AppGlobal.ConnectionString);
        conn.Open();

        using SqlCommand cmd = new(sqlStmt, conn);

        SqlParameter linkIdParameter = new("@recordId", SqlDbType.Int, 4);
        linkIdParameter.Value = recordId;
        cmd.Parameters.Add(linkIdParameter);

        SqlParameter linkTypeParameter = new("@type", SqlDbType.Char, 1);
        linkTypeParameter.Value = type;
        cmd.Parameters.Add(linkTypeParameter);
        cmd.Prepare();

        object result = await cmd.ExecuteScalarAsync();

        // SUM over no matching rows gives NULL, which arrives as DBNull and yields false; a zero
        // total is also false.
        return result is int i && i > 0;
    }
}
