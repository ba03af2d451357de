using System;
using System.Linq;
using jalvoTec.BusinessObjects.User;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using mirevik;

/// <summary>
/// Starts the session user as the login does: em7User.Initialize with the user's saved settings (the data
/// layer's settings row), then StartSession. Initialize ends by reading the user's rights over SQL Server,
/// which is not here: that read fails (no connection string, or no server behind the one a test set),
/// and the user keeps no rights.
/// </summary>
internal static class SignIn
{
    public static em7User As(InitUserSettingsV7 settings)
    {
        var user = new em7User();
        try { user.Initialize(EMInitUserSettings.ConvertBaseProperties(settings)); }
        catch (Exception ex) when (ex is InvalidOperationException || ex is System.Data.Common.DbException) { }
        em7User.StartSession(user);
        return user;
    }

    /// <summary>Stores the rows, their unset NOT NULL text columns (by the data layer's model) left empty.</summary>
    public static void AddRows(this evneNix.Tests.TestDatabase db, params object[] rows)
    {
        using (var context = db.Context())
            foreach (object row in rows)
                foreach (var column in context.Model.FindEntityType(row.GetType()).GetProperties().Where(c => c.ClrType == typeof(string) && !c.IsNullable && c.PropertyInfo?.GetValue(row) == null))
                    column.PropertyInfo.SetValue(row, "");
        db.Add(rows);
    }
}
