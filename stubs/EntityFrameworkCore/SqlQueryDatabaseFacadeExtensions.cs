// Stand-in for Entity Framework Core's Database.SqlQuery<T> and SqlQueryRaw<T> (later versions only):
// runs the SQL with its values as parameters and maps each row to T (columns to properties by name; a
// scalar T takes the column "Value", else the first column).
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Query;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlQueryDatabaseFacadeExtensions
    {
        public static IQueryable<TResult> SqlQuery<TResult>(this DatabaseFacade databaseFacade, FormattableString sql)
            => new RawSqlQuery<TResult>(databaseFacade, sql.Format, sql.GetArguments());

        public static IQueryable<TResult> SqlQueryRaw<TResult>(this DatabaseFacade databaseFacade, string sql, params object[] parameters)
            => new RawSqlQuery<TResult>(databaseFacade, sql, parameters);
    }
}
