// Stand-in for DevExpress's IConnectionProviderService (DevExpress is not served): how the report designer opens a connection by name.
using DevExpress.DataAccess.Sql;
using System;

namespace DevExpress.DataAccess.Wizard.Services
{
    public interface IConnectionProviderService
    {
        SqlDataConnection LoadConnection(string connectionName);
    }
}
