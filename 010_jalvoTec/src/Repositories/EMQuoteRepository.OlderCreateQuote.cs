/*
 * Creates and saves a project quote from a settings template and returns it as an EMQuote. When
 * options are requested, an option is created first so its ids become the quote's defaults. The
 * quote gets a ShortId that is unique among the project's quotes with the same name. The quote is
 * saved before its default print options, which need its id. Any exception is logged and an empty
 * EMQuote is returned, so callers do not see the exception.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using Intuit.Ipp.QueryFilter;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {

        public async Task<EMQuote> CreateQuoteAsync(EMQuoteSettingsTemplate selectedTemplate, bool createOptions, string priceType, string phaseName, string optName, EMProject project)
        {
            var quoteRepo = this;
            try
            {
                var newQuote = new ProjectQuotes
                {
                    Active = 1,
                    CreatedBy = Globals.LoggedInUser.ID,
                    NumVersions = 1,
                    CompanyId = project.ClientID,
                    QuoteName = selectedTemplate.TemplateName,
                    OriginalVersionNumber = 0,
                    BasePriceColumn = priceType,
                    TemplateId = selectedTemplate.ProjectQuoteID,
                    IncludeSubSections = selectedTemplate.IncludeSubSections,
                    ProjectId = project.ProjectID,
                };

                var newOption = new EMOption();
                // Only the trimmed phaseName is used to name the new option.
                if (createOptions)
                {
                    newOption.OptionName = phaseName.Trim();
                    // The awaited call returns the option id, and DefaultPhaseID is read from
                    // newOption only after that call completes.
                    var optionId = await quoteRepo._optionRepo.addOptionsPhasesAsync(newOption);
                    newQuote.DefaultOptionId = optionId;
                    newQuote.DefaultPhaseId = newOption.DefaultPhaseID;
                }

                // Every quote in this project with the same name is loaded, so the ShortId can be
                // worked out in memory.
                var qryEMPojectQuotes = await _context.ProjectQuotes
                .Where(p => p.ProjectId == project.ProjectID && p.QuoteName == newQuote.QuoteName)
                .ToListAsync();

                // determine max of (count, MAX(ShortID))
                int maxCountMax = qryEMPojectQuotes.Count == 0
                    ? 0
                    : qryEMPojectQuotes.Max(p => p.ShortId) + 1;

                // The new ShortId is the larger of the row count and one more than the highest
                // ShortId among quotes of this project with the same name. For example, three
                // quotes with ShortIds 0, 1 and 2 give 3, while two quotes with ShortIds 0 and 5 give 6.
                int maxCount = Math.Max(qryEMPojectQuotes.Count, maxCountMax);

                newQuote.ShortId = maxCount;

                // ProjectQuoteId here is the value from before the save, and it is set again once
                // the quote has been saved.
                var printOption = new BOMPrintOptions
                {
                    PrintProjectId = 0,
                    PrintSell = 1,
                    CreatedBy = Globals.LoggedInUser.ID,
                    ProjectQuoteId = newQuote.ProjectQuoteId
                };

                // The quote is saved first so its generated id can be stored on its default print
                // options, which are saved afterwards.
                _context.ProjectQuotes.Add(newQuote);
                await _context.SaveChangesAsync();
                printOption.ProjectQuoteId = newQuote.ProjectQuoteId;
                _context.BOMPrintOptions.Add(printOption);
                await _context.SaveChangesAsync();

                // This runs only after both saves have succeeded.
                QuotePerformanceMetrics(newQuote);

                var result = newQuote.ConvertBaseProperties();
                result.PrintOption = printOption;
                // DefaultPhase is left unset when no option was created.
                if (createOptions)
                    result.DefaultPhase = newOption.Phase;
                return result;
            }
            catch (Exception ex)
            {
                // Only the message and stack trace are logged, and the empty quote that is
                // returned has none of the saved values.
                emSettings.LogError(ex.Message + "    " + ex.StackTrace);
                return new EMQuote();
            }
        }

        /// <summary>
        /// HTML-encode to prevent breaking the generated HTML.
        /// </summary>
        private static string HtmlEncode(string? s)
        {
            // A null input gives an empty string rather than an exception.
            if (s == null)
                return string.Empty;
            return System.Net.WebUtility.HtmlEncode(s);
        }
    }
}
