/*
 * Extends the generic EMTextBuilder store with a list query keyed by a typeName string.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMTextBuilderRepository : IEMObjectRepository<EMTextBuilder>
    {
          List<EMTextBuilder> GetForTextField(string typeName);

    }
}
