using System;
using System.IO;
using System.Reflection;
using lorleVo;

/// <summary>
/// Signs a user in as the login does once the database has answered: the data layer's globals,
/// the program's Functions, and the session's user with one QuickBooks division whose company
/// file is a temporary file, so the QuickBooks stand-in opens a session on it. Nothing is read
/// from a database: the connection string names a port on this machine where none listens.
/// </summary>
internal static class Session
{
    public const int Division = 3;
    public const string NoDatabase = "Server=localhost,1;Database=none;User Id=sa;Password=x;Connect Timeout=1";

    public static string SignIn()
    {
        string companyFile = Path.GetTempFileName();
        jalvoTec.BusinessObjects.Globals.ConnectionString = NoDatabase;
        jalvoTec.BusinessObjects.Globals.LoggedInUser = new jalvoTec.BusinessObjects.EMUser { ID = 1, CorporateDivisions = new[] { new jalvoTec.BusinessObjects.EMCorporateDivision { ID = Division, Name = "Main" } } };
        var functions = typeof(em7User).Assembly.GetType("lorleVo.Functions");
        functions.GetField("ADONet").SetValue(null, NoDatabase);
        functions.GetField("ignoreLogout").SetValue(null, true);
        functions.GetField("qbC").SetValue(null, null);
        functions.GetField("ShowExplorer").SetValue(null, new NewExplorer63());
        QBPIntegration.QBOProxy.qboActive = false;

        var user = new em7User();
        var divisions = new CorporateDivisionCollection();
        divisions.Add(new CorporateDivision(Division, "Main", "", true, false, true, 0m, 0, "", "", companyFile, 0m, "", 0, false));
        typeof(em7User).GetField("_corporatedivisions", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(user, divisions);
        typeof(em7User).GetField("_userID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(user, 1);
        em7User.StartSesion(user);
        return companyFile;
    }

    /// <summary>Every request set the QuickBooks stand-in was handed, as QuickBooks' XML.</summary>
    public static string SentXml() =>
        string.Join("\n", QBPIntegration.qbfunc.qbC.SessionManager.RequestSets.ConvertAll(r => r.ToXMLString()));
}
