using System;
using System.Data.SqlClient;

namespace mirevik.MailMerge
{
    // One (view, key, query) set per record type. The merge fields in the templates must match the
    // column names of these views exactly.
    internal sealed class MergeView
    {
        /// <summary>
        /// Each view binds exactly the parameters its own SelectSql names.
        /// </summary>
        private readonly Action<SqlCommand, MergeRecipient> _addParameters;

        private MergeView(string viewName, string keyColumn, string selectSql,
                          Action<SqlCommand, MergeRecipient> addParameters)
        {
            ViewName = viewName;
            KeyColumn = keyColumn;
            SelectSql = selectSql;
            _addParameters = addParameters;
        }

        public string ViewName { get; }

        // The column the view is keyed on, interpolated into a `select * … where <key> = 0` used
        // only to learn the union schema — the rowset is never kept.
        public string KeyColumn { get; }

        /// <summary>
        /// Parameterised with the recipient's ids; the schema query uses KeyColumn instead.
        /// </summary>
        public string SelectSql { get; }

        public void AddParameters(SqlCommand command, MergeRecipient recipient) => _addParameters(command, recipient);

        public static readonly MergeView Contact = new MergeView(
            "WordMerge1", "contactid",
            "select * from WordMerge1 where contactID = @contact",
            (cmd, r) => cmd.Parameters.AddWithValue("@contact", r.ContactId));

        /// <summary>
        /// Both the contact and the project must match, so a contact not on that project yields no
        /// row.
        /// </summary>
        public static readonly MergeView Project = new MergeView(
            "WordMerge2", "contactid",
            "select * from WordMerge2 where contactID = @contact and mrgprojectid = @project",
            (cmd, r) =>
            {
                cmd.Parameters.AddWithValue("@contact", r.ContactId);
                cmd.Parameters.AddWithValue("@project", r.ProjectId);
            });

        /// <summary>
        /// Keyed on the lead alone; ContactId is not used to pick the row.
        /// </summary>
        public static readonly MergeView Lead = new MergeView(
            "WordMerge3", "SalesLeadID",
            "select * from WordMerge3 where SalesLeadID = @lead",
            (cmd, r) => cmd.Parameters.AddWithValue("@lead", r.LeadId));

        /// <summary>
        /// Both the contact and the agreement must match, so a contact not linked to that agreement
        /// yields no row.
        /// </summary>
        public static readonly MergeView ServiceAgreement = new MergeView(
            "ServiceAgreementContactView", "contactid",
            "select * from ServiceAgreementContactView where contactID = @contact and mrgServiceAgreementID = @service",
            (cmd, r) =>
            {
                cmd.Parameters.AddWithValue("@contact", r.ContactId);
                cmd.Parameters.AddWithValue("@service", r.ServiceAgreementId);
            });
    }
}
