/*
 * Keeps saved connection profiles, each a name and an encrypted string, in one current-user
 * registry value and in a static list cache. The value holds alternating name and encrypted
 * entries separated by ^^^. Get parses them into pairs and Save writes them back, and once the
 * cache is non-empty, Get skips the registry.
 */
namespace jalvoTec.Services.ConnectionProfiles;


using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public class EncryptedConnection
{
    public string name { get; set; }
    public string encr { get; set; }
}

public class ConnectionProfileService
{
    private static List<EncryptedConnection> _connections = new List<EncryptedConnection>();
    private const string regKey = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\mirevik\startup";

    public static List<EncryptedConnection> GetConnectionProfiles()
    {
        if (_connections.Any())
        {
            return _connections;
        }
        
        var regValue = Registry.GetValue(regKey, "Connections2", "") as string;

        // Returns null, not an empty list, when nothing is stored, and likewise below when the
        // entries do not pair up.
        if (string.IsNullOrWhiteSpace(regValue))
        {
            return null;
        }

        // Example: A^^^x^^^B^^^y^^^ splits into A, x, B, y, because the trailing empty piece is
        // dropped, giving profiles A and B. An empty or ^^^-containing entry shifts the pairing.
        var parts = regValue.Split(new[] { "^^^" }, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length % 2 != 0)
        {
            return null;
        }

        _connections = new List<EncryptedConnection>(parts.Length / 2);
        for (int i = 0; i < parts.Length; i += 2)
        {
            _connections.Add(new EncryptedConnection
            {
                name = parts[i].Trim(),
                encr = parts[i + 1].Trim()
            });
        }

        return _connections;
    }

    public static List<EncryptedConnection> SaveConnectionProfiles(List<EncryptedConnection> connections)
    {
        // The caller's list becomes the cache itself, so later changes to that list show up in Get
        // without another save.
        _connections = connections;
        var sb = new StringBuilder();
        foreach (var connection in _connections)
        {
            sb.Append(connection.name)
                .Append("^^^")
                .Append(connection.encr)
                .Append("^^^");
        }

        string regValue = sb.ToString();
        Registry.SetValue(regKey, "Connections2", regValue);
        Registry.SetValue(regKey, "TimeoutApplied", "1");
        return _connections;
    }

    public static void UpdateLastConnectionProfile(EncryptedConnection con)
    {
        Registry.SetValue(regKey, "LastProfile", con.name);

    }

    public static List<EncryptedConnection> RemoveConnectionProfile(EncryptedConnection con)
    {
        // Remove matches by reference, so con must be the instance taken from the cached list.
        _connections.Remove(con);
        SaveConnectionProfiles(_connections);
        return _connections;
    }

    public static string GetLastConnectionProfile()
    {
        // Convert.ToString turns a missing key's null into an empty string.
        return Convert.ToString(Registry.GetValue(regKey, "LastProfile", ""));
    }
}
