// Stand-in for DevExpress's IConnectionStorageService (DevExpress is not served): where the report designer keeps connections.
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Model;
using System;
using System.Collections.Generic;

namespace DevExpress.DataAccess.Wizard.Services
{
    public interface IConnectionStorageService
    {
        bool CanSaveConnection { get; }
        bool Contains(string connectionName);
        IEnumerable<SqlDataConnection> GetConnections();
        void SaveConnection(string connectionName, IDataConnection connection, bool saveCredentials);
    }
}
