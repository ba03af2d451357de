/*
 * Runs an import in two stages. ValidateAsync maps every table row through ContactImportMapper and
 * has the repository validate the list. ImportAsync then imports the rows in file order, each in
 * its own data context, and tallies the outcomes in a ContactImportSummary. Two caches, company
 * key to ID and zip code to ID, are filled as rows import so that later rows in the same run reuse
 * what earlier rows created. ValidateAsync clears them, so it marks the start of each run.
 * GetRunProblems is a static pre-check that collects every blocking problem at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    public class ContactImportSummary
    {
        public int ImportedWithContact { get; set; }
        public int ImportedCompanyOnly { get; set; }
        public int LeadsForExistingContacts { get; set; }
        public int Skipped { get; set; }
        public int Failed { get; set; }
        public bool Cancelled { get; set; }

        /// <summary>The counts as a multi-line message.</summary>
        public string ToMessage()
        {
            List<string> lines = new List<string>
            {
                string.Format("{0} companies/contacts imported", ImportedWithContact),
                string.Format("{0} companies imported without a contact", ImportedCompanyOnly),
                string.Format("{0} rows skipped (duplicates or errors)", Skipped),
                string.Format("{0} rows failed", Failed),
            };
            // Inserting at index 2 puts the leads line after the two "imported" lines, and only
            // when at least one lead was added.
            if (LeadsForExistingContacts > 0) lines.Insert(2, string.Format("{0} leads added to existing contacts", LeadsForExistingContacts));
            if (Cancelled) lines.Add("The import was cancelled before every row was processed.");
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>
    /// Validates and imports mapped rows, remembering the companies and zip codes created
    /// during a run so later rows reuse them, and counts the outcome.
    /// </summary>
    public class ContactImportRunner
    {
        /// <summary>
        /// Called once per imported row; each context is disposed after its row.
        /// </summary>
        private readonly Func<EMDataContext> _contextFactory;
        /// <summary>
        /// Keys come from the repository's CompanyKey and are compared exactly, whereas zip codes
        /// below ignore case.
        /// </summary>
        private readonly Dictionary<string, int> _createdCompanies = new Dictionary<string, int>();
        private readonly Dictionary<string, int> _createdZips = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public ContactImportRunner(Func<EMDataContext> contextFactory)
        {
            _contextFactory = contextFactory;
        }

        /// <summary>
        /// The checks that must pass before a run -- empty means the run can go ahead.
        /// </summary>
        public static List<string> GetRunProblems(ColumnMap map, ContactImportMapperOptions mapperOptions, EMContactImportOptions options)
        {
            List<string> problems = new List<string>();
            if (!map.IsMapped(ImportField.CompanyName)) problems.Add("Map a column to Company Name.");
            if (!map.IsMapped(ImportField.ZipCode)) problems.Add("Map a column to Zip Code.");
            if (options.CorporateDivisionID <= 0) problems.Add("Choose a corporate division.");
            if (!options.AllSalespeople && string.IsNullOrWhiteSpace(options.PrimarySalesperson))
                problems.Add("Choose a salesperson or check All Salespeople.");
            // A lead owner is required even when All Salespeople is checked.
            if (options.CreateLeads && string.IsNullOrWhiteSpace(options.PrimarySalesperson))
                problems.Add("Choose a salesperson to own the imported leads.");
            // With Tax Exempt mapped but no values set, every company would silently import as not
            // exempt.
            if (map.IsMapped(ImportField.TaxExempt) && (mapperOptions.TaxExemptValues == null || mapperOptions.TaxExemptValues.Count == 0))
                problems.Add("Set the Tax Exempt values before importing.");
            return problems;
        }

        /// <summary>
        /// Maps every row of the table and validates the result against the database,
        /// starting a new run.
        /// </summary>
        public async Task<List<EMContactImportRow>> ValidateAsync(DataTable table, ColumnMap map, ContactImportMapperOptions mapperOptions)
        {
            // Clearing the caches here means IDs from an earlier run are never reused.
            _createdCompanies.Clear();
            _createdZips.Clear();

            List<EMContactImportRow> rows = new List<EMContactImportRow>();
            // The loop index becomes RowIndex, which ImportAsync sorts on.
            for (int i = 0; i < table.Rows.Count; i++)
                rows.Add(ContactImportMapper.MapRow(table.Rows[i], i, map, mapperOptions));

            // The same row objects are handed to the repository and then returned.
            await EMContactImportRepository.ValidateAsync(_contextFactory, rows);
            return rows;
        }

        public async Task<ContactImportSummary> ImportAsync(IEnumerable<EMContactImportRow> rows, EMContactImportOptions options, IProgress<EMContactImportRow> progress, CancellationToken cancellationToken)
        {
            ContactImportSummary summary = new ContactImportSummary();

            // Rows are processed in file order.
            foreach (EMContactImportRow row in rows.OrderBy(r => r.RowIndex))
            {
                // Cancellation is checked only between rows, so a row already importing finishes.
                // Rows not reached are counted nowhere.
                if (cancellationToken.IsCancellationRequested) { summary.Cancelled = true; break; }

                if (!row.CanImport)
                {
                    // Rows that failed validation are skipped.
                    summary.Skipped++;
                    // Skipped rows are still reported, so progress covers every row processed.
                    progress?.Report(row);
                    continue;
                }

                // Already created earlier in this same run.
                string companyKey = EMContactImportRepository.CompanyKey(row.Company);
                // A row that validation saw as a new company may match one an earlier row in this
                // run has since created; it is pointed at that ID instead.
                if (!row.ExistingCompanyID.HasValue
                    && companyKey != null
                    && _createdCompanies.TryGetValue(companyKey, out int createdCompanyId))
                    row.ExistingCompanyID = createdCompanyId;

                EMZipCode zip = row.Company == null ? null : row.Company.ZipCodeInfo;
                // A zip with ID 0 takes the ID recorded for the same code earlier in this run,
                // ignoring case.
                if (zip != null && zip.ID == 0 && _createdZips.TryGetValue(zip.ZipCode, out int createdZipId))
                    zip.ID = createdZipId;

                bool createdCompany = !row.ExistingCompanyID.HasValue;
                // A zip is only counted as created along with a new company; a row for an existing
                // company never adds to the zip cache.
                bool createdZip = createdCompany && zip != null && zip.ID == 0;

                try
                {
                    // A fresh context per row keeps one row's failure from affecting the next.
                    using (EMDataContext context = _contextFactory())
                    {
                        await new EMContactImportRepository(context).ImportRowAsync(row, options);
                    }

                    row.Status = EMContactImportStatus.Imported;

                    // The caches are updated only after a successful import, so a failed row
                    // leaves no IDs behind.
                    if (createdCompany && companyKey != null && row.CompanyID.HasValue)
                        _createdCompanies[companyKey] = row.CompanyID.Value;
                    if (createdZip)
                        _createdZips[zip.ZipCode] = zip.ID;

                    // Precedence is existing contact (a lead was added), then new contact, then
                    // company only.
                    if (row.ExistingContactID.HasValue) summary.LeadsForExistingContacts++;
                    else if (row.ContactID.HasValue) summary.ImportedWithContact++;
                    else summary.ImportedCompanyOnly++;
                }
                catch (Exception ex)
                {
                    // The exception is caught per row, so one failure marks that row and the run
                    // continues.
                    row.Status = EMContactImportStatus.ImportFailed;
                    // Keep only the innermost error's message.
                    row.Messages.Add(Innermost(ex).Message);
                    summary.Failed++;
                }

                progress?.Report(row);
            }

            return summary;
        }

        /// <summary>
        /// Follows InnerException until the last one in the chain.
        /// </summary>
        private static Exception Innermost(Exception ex)
        {
            while (ex.InnerException != null) ex = ex.InnerException;
            return ex;
        }
    }
}
