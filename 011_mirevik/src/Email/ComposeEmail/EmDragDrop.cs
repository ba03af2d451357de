/*
 * Moves email-related items through a Windows Forms IDataObject, both ways. Each kind of item has
 * a writer that stores a typed array under its own format and a reader that checks for that format
 * first. When that format is absent, the reader falls back to a chain of legacy decoders, and the
 * first decoder that returns a non-empty result wins. The legacy decoders handle drag text, a
 * record array held in the shared Functions state, Infragistics tree selections and WinForms tree
 * nodes. Readers return an empty array or list rather than null when nothing matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraBars;

namespace mirevik.Email.ComposeEmail;

public static class EmDragDrop
{
    public enum EmKind
    {
        Undefined,
        Project,
        Company,
        Contact,
        ServiceTicket,
        ServiceAgreement,
        ServiceableItem,
        HelpDeskItem,
        Lead,
        Asset
    }

    /// <summary>
    /// Stores the ids under a format built from the kind's name, for example "EmCompany", so ids of
    /// different kinds can sit side by side in one data object.
    /// </summary>
    public static void AddEmObjects(this IDataObject data, EmKind kind, params int[] ids)
        => data.SetData($"Em{kind}", ids);

    public static bool TryGetEmObjects(this IDataObject data, EmKind kind, out int[] ids)
    {
        // If the typed format is present but holds something other than an int[], the result is
        // empty and the legacy decoders are not tried.
        ids = data.GetDataPresent($"Em{kind}")
            ? data.GetData($"Em{kind}") as int[] ?? Array.Empty<int>()
            : ReadLegacyEmObjects(data, kind);

        return ids.Length > 0;
    }

    /// <summary>
    /// The format name comes from the DocumentKey type, but the stored value is a DocumentKey[],
    /// and the reader below expects that array.
    /// </summary>
    public static void AddEmDocuments(this IDataObject data, params DocumentKey[] ids)
        => data.SetData(typeof(DocumentKey), ids);

    public static bool TryGetEmDocuments(this IDataObject data, out DocumentKey[] keys)
    {
        keys = data.GetDataPresent(typeof(DocumentKey))
            ? data.GetData(typeof(DocumentKey)) as DocumentKey[] ?? Array.Empty<DocumentKey>()
            : ReadLegacyEmDocuments(data);

        return keys.Length > 0;
    }

    public static void SetEmMailMergeFields(this IDataObject data, params IReadOnlyDictionary<string, object>[] rows)
        => data.SetData(typeof(IReadOnlyDictionary<string, object>[]), rows);

    /// <summary>
    /// Builds the full row list on each call, just like GetEmMailMergeFields.
    /// </summary>
    public static bool HasEmMailMergeFields(this IDataObject data)
        => ReadMailMergeFields(data).Count > 0;

    public static IReadOnlyList<IReadOnlyDictionary<string, object>> GetEmMailMergeFields(this IDataObject data)
        => ReadMailMergeFields(data);

    private static IReadOnlyList<IReadOnlyDictionary<string, object>> ReadMailMergeFields(IDataObject data)
        => data.GetDataPresent(typeof(IReadOnlyDictionary<string, object>[]))
            ? (IReadOnlyDictionary<string, object>[])data.GetData(typeof(IReadOnlyDictionary<string, object>[]))
            : ReadLegacyMailMergeFields(data);

    /// <summary>
    /// Tries each decoder in a fixed order, so drag text takes precedence over the record array,
    /// and the record array over tree nodes.
    /// </summary>
    private static int[] ReadLegacyEmObjects(IDataObject data, EmKind kind)
    {
        if (TryDecodeText(data, kind, out var fromText))
            return fromText;

        if (TryDecodeRecordArray(data, kind, out var fromRecord))
            return fromRecord;

        if (TryDecodeInfragisticsNodeCollection(data, kind, out var fromNodes))
            return fromNodes;

        return Array.Empty<int>();
    }

    private static DocumentKey[] ReadLegacyEmDocuments(IDataObject data)
    {
        // Tries document sources in a fixed order, and the first one that yields at least one key
        // wins.
        if (TryDecodeEmanageDocuments(data, out var emanageKeys))
            return emanageKeys;

        if (TryDecodeMyCompanyDocument(data, out var myCompanyKeys))
            return myCompanyKeys;

        if (TryDecodeRecordArray(data, out var recordKeys))
            return recordKeys;

        if (TryDecodeInfragisticsNodeCollection(data, out var nodeKeys))
            return nodeKeys;

        if (TryDecodeWinFormsTreeNode(data, out var winFormsKeys))
            return winFormsKeys;

        return Array.Empty<DocumentKey>();
    }

    private static bool TryDecodeEmanageDocuments(IDataObject data, out DocumentKey[] keys)
    {
        keys = Array.Empty<DocumentKey>();

        if (!data.GetDataPresent("emanage.Document"))
            return false;

        var raw = data.GetData("emanage.Document");
        // Accepts a single Document or any sequence of them; any other payload gives no keys.
        var documents = raw switch
        {
            Document doc => new[] { doc },
            System.Collections.Generic.IEnumerable<Document> many => many.ToArray(),
            _ => Array.Empty<Document>()
        };

        keys = documents
            .Select(consolidated => ToDocumentKey(consolidated))
            .OfType<DocumentKey>()
            .ToArray();

        return keys.Length > 0;
    }

    private static bool TryDecodeMyCompanyDocument(IDataObject data, out DocumentKey[] keys)
    {
        keys = Array.Empty<DocumentKey>();

        if (!data.GetDataPresent("emanage.MyCompanyDocument"))
            return false;

        var doc = data.GetData("emanage.MyCompanyDocument") as Document;
        if (doc is not null && ToDocumentKey(doc) is { } key)
            keys = new[] { key };

        return keys.Length > 0;
    }

    private static bool TryDecodeText(IDataObject data, EmKind kind, out int[] ids)
    {
        ids = Array.Empty<int>();

        if (!data.GetDataPresent(DataFormats.Text))
            return false;

        var dragText = data.GetData(DataFormats.Text, true)?.ToString();
        if (string.IsNullOrEmpty(dragText) || dragText.Length < 3)
            return false;

        // The last three characters, in any case, pick the kind: "cmp" gives Company, and both
        // "svc" and "stk" give ServiceTicket.
        var suffix = dragText.Substring(dragText.Length - 3).ToLowerInvariant();
        var actual = suffix switch
        {
            "cmp" => EmKind.Company,
            "cnt" => EmKind.Contact,
            "lde" => EmKind.Lead,
            "prj" => EmKind.Project,
            "sag" => EmKind.ServiceAgreement,
            "svc" or "stk" => EmKind.ServiceTicket,
            "eqp" => EmKind.ServiceableItem,
            "ast" => EmKind.Asset,
            "hdi" => EmKind.HelpDeskItem,
            _ => EmKind.Undefined
        };

        // Text whose suffix names a different kind fails here, even if it carries a valid id.
        if (actual != kind || actual == EmKind.Undefined)
            return false;

        // The id is the run of leading digits and minus signs. "42cmp" gives 42, "-7cnt" gives -7,
        // and "x42cmp" gives an empty string, so parsing fails.
        var idText = new string(dragText.TakeWhile(c => char.IsDigit(c) || c == '-').ToArray());
        if (!int.TryParse(idText, out var id))
            return false;

        ids = new[] { id };
        return true;
    }

    /// <summary>
    /// Reads the ids from the shared Functions.RecordArray, not from the data object. The data
    /// object only has to advertise a format named after that array's runtime type.
    /// </summary>
    private static bool TryDecodeRecordArray(IDataObject data, EmKind kind, out int[] ids)
    {
        ids = Array.Empty<int>();
        var recordArray = Functions.RecordArray;
        if (recordArray is null || !data.GetDataPresent(recordArray.GetType().ToString()))
            return false;

        // The shared drag type's name must be an EmKind member and must equal the requested kind.
        if (!Enum.TryParse<EmKind>(Functions.PublicDragType.ToString(), out var actual) || actual != kind)
            return false;

        var values = new List<int?>();
        foreach (DictionaryEntry entry in recordArray)
        {
            // Entry keys that do not parse as int become null and are filtered out below.
            values.Add(int.TryParse(entry.Key?.ToString(), out var id) ? id : null);
        }

        ids = values.OfType<int>().ToArray();
        return ids.Length > 0;
    }

    private static bool TryDecodeRecordArray(IDataObject data, out DocumentKey[] keys)
    {
        keys = Array.Empty<DocumentKey>();
        var recordArray = Functions.RecordArray;
        if (recordArray is null || !data.GetDataPresent(recordArray.GetType().ToString()))
            return false;

        // Only a Document drag type is accepted, and only entries whose value is a DocumentNode
        // contribute keys.
        if (Functions.PublicDragType != DragRecordType.Document)
            return false;

        var values = new List<DocumentKey?>();
        foreach (DictionaryEntry entry in recordArray)
        {
            if (entry.Value is DocumentNode node)
                values.Add(ToDocumentKey(node.Doc));
        }

        keys = values.OfType<DocumentKey>().ToArray();
        return keys.Length > 0;
    }

    private static bool TryDecodeInfragisticsNodeCollection(IDataObject data, EmKind kind, out int[] ids)
    {
        ids = Array.Empty<int>();

        if (!data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            return false;

        var selected = (SelectedNodesCollection)data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
        var values = new List<int?>();

        foreach (UltraTreeNode node in selected)
        {
            // No node type here maps to Lead, so this decoder never returns Lead ids.
            var nodeKind = node switch
            {
                AssetNode => EmKind.Asset,
                CompanyNode => EmKind.Company,
                ContactNode => EmKind.Contact,
                HelpDeskNode => EmKind.HelpDeskItem,
                ProjectNode => EmKind.Project,
                ServiceableItemNode => EmKind.ServiceableItem,
                ServiceAgreementNode => EmKind.ServiceAgreement,
                ServiceTicketNode => EmKind.ServiceTicket,
                _ => EmKind.Undefined
            };

            if (nodeKind == kind)
                values.Add(int.TryParse(node.Tag?.ToString(), out var id) ? id : null);
        }

        ids = values.OfType<int>().ToArray();
        return ids.Length > 0;
    }

    private static bool TryDecodeInfragisticsNodeCollection(IDataObject data, out DocumentKey[] keys)
    {
        keys = Array.Empty<DocumentKey>();
        if (!data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            return false;

        var selected = (SelectedNodesCollection)data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
        var values = new List<DocumentKey?>();

        foreach (UltraTreeNode node in selected)
        {
            if (node is DocumentNode documentNode)
                values.Add(ToDocumentKey(documentNode.Doc));
        }

        keys = values.OfType<DocumentKey>().ToArray();
        return keys.Length > 0;
    }

    private static bool TryDecodeWinFormsTreeNode(IDataObject data, out DocumentKey[] keys)
    {
        keys = Array.Empty<DocumentKey>();
        if (!data.GetDataPresent("System.Windows.Forms.TreeNode"))
            return false;

        // Only a TreeNode whose Tag is a Document that maps to a key produces a result, and it is
        // always a single key.
        if (data.GetData("System.Windows.Forms.TreeNode") is TreeNode node &&
            node.Tag is Document doc &&
            ToDocumentKey(doc) is { } key)
        {
            keys = new[] { key };
        }

        return keys.Length > 0;
    }

    private static DocumentKey? ToDocumentKey(Document? doc)
    {
        if (doc is null)
            return null;

        // A positive briefcase id takes priority. With BriefcaseDocumentID 5, the key is
        // (Briefcase, 5) whatever the document map holds.
        if (doc.BriefcaseDocumentID > 0)
            return new DocumentKey(DocumentParentType.Briefcase, doc.BriefcaseDocumentID);

        var map = doc.DocumentMap;
        // As a fallback, the map needs a positive DocumentID and a Type whose name matches a
        // DocumentParentType member; otherwise the result is null.
        if (map is not null &&
            map.DocumentID > 0 &&
            Enum.TryParse<DocumentParentType>(map.Type.ToString(), out var parentType))
        {
            return new DocumentKey(parentType, map.DocumentID);
        }

        return null;
    }

    private static IReadOnlyList<IReadOnlyDictionary<string, object>> ReadLegacyMailMergeFields(IDataObject data)
    {
        // Mail-merge rows come from the shared record array under the same presence check as the
        // id decoders, but the drag type is not checked.
        var recordArray = Functions.RecordArray;
        if (recordArray is null || !data.GetDataPresent(recordArray.GetType().ToString()))
            return Array.Empty<IReadOnlyDictionary<string, object>>();

        var records = new List<IReadOnlyDictionary<string, object>>();
        foreach (DictionaryEntry entry in recordArray)
        {
            var dict = entry.Value switch
            {
                DataRow dataRow =>
                    dataRow.Table.Columns.Cast<DataColumn>()
                        .ToDictionary(c => c.ColumnName, c => (object)dataRow[c]),
                DataRowView dataRowView =>
                    dataRowView.Row.Table.Columns.Cast<DataColumn>()
                        .ToDictionary(c => c.ColumnName, c => (object)dataRowView[c.ColumnName]),
                UltraGridRow gridRow =>
                    gridRow.Cells.Cast<UltraGridCell>()
                        .Where(cell => cell.Column.DataType?.Name != "Image")
                        .ToDictionary(
                            cell => cell.Column.Key,
                            cell =>
                            {
                                // Null and DBNull become an empty string. Columns formatted "c" or
                                // "p" are rendered as currency or percent, and everything else
                                // uses ToString.
                                var cellText = cell.Value switch
                                {
                                    null or DBNull => string.Empty,
                                    _ when cell.Column.Format == "c" => string.Format("{0:C}", cell.Value),
                                    _ when cell.Column.Format == "p" => string.Format("{0:P}", cell.Value),
                                    _ => cell.Value.ToString()!
                                };

                                // Newlines become HTML line breaks so multi-line cell text keeps
                                // its breaks in the merged email.
                                return (object)cellText.Replace("\n", "<br />");
                            }),
                _ => new Dictionary<string, object>()
            };

            // Entries of an unrecognised type give an empty dictionary and are left out, so the
            // list can be shorter than the record array.
            if (dict.Count > 0)
                records.Add(dict);
        }

        return records;
    }
}
