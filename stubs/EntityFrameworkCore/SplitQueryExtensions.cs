// Stand-in for Entity Framework Core's AsSplitQuery (later versions only): 3.1 loads a query's included
// collections in one query, which gives the same rows, so the query is returned as it is.
using System.Linq;

namespace Microsoft.EntityFrameworkCore
{
    public static class SplitQueryExtensions
    {
        public static IQueryable<TEntity> AsSplitQuery<TEntity>(this IQueryable<TEntity> source) where TEntity : class => source;
    }
}
