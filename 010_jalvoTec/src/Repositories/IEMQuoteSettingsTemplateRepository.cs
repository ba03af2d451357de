/*
 * Extends the generic EMQuoteSettingsTemplate store with a parameterless full list and a single
 * dealer-default lookup.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMQuoteSettingsTemplateRepository : IEMObjectRepository<EMQuoteSettingsTemplate>
    { 
        List<EMQuoteSettingsTemplate> GetAll();
        EMQuoteSettingsTemplate GetDealerDefault();

    }
}
