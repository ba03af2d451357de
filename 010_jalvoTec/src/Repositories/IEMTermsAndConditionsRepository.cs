/*
 * Extends the generic EMTermsAndConditions store with two parameterless list queries, one named as
 * excluding documents.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMTermsAndConditionsRepository : IEMObjectRepository<EMTermsAndConditions>
    {
        List<EMTermsAndConditions> GetAllWithoutDocuments();
        List<EMTermsAndConditions> GetAll();

    }
}
