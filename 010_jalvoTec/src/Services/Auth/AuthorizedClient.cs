/*
 * Calls the authentication web API through one static HttpClient shared by every caller. Login or
 * ApplyExistingJWT stores the token in _jwt and sets it as that client's bearer header, so later
 * Post, Get and SendAsync calls carry it until another token replaces it. Each request checks its
 * status with EnsureSuccessOrThrowAsync before reading the body, and JWT turns a token into its
 * required claims.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace jalvoTec.Services.Auth;

class JWTParser
{
    /// <summary>
    /// Reads claims without checking the signature; a claim type that appears twice keeps its
    /// last value.
    /// </summary>
    public static IDictionary<string, string> Parse(string jwt)
    {
        if (string.IsNullOrEmpty(jwt))
        {
            throw new ArgumentException("JWT cannot be null or empty.", nameof(jwt));
        }
        var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();

        // CanReadToken only checks that the string has the compact JWT shape, so an expired token
        // still passes.
        if (!handler.CanReadToken(jwt))
        {
            throw new ArgumentException("The provided token is not a valid JWT.", nameof(jwt));
        }

        var token = handler.ReadJwtToken(jwt);

        var claims = new Dictionary<string, string>();

        foreach (var claim in token.Claims)
        {
            claims[claim.Type] = claim.Value;
        }

        return claims;
    }
}

/// <summary>
/// Holds the four claims the rest of the code reads; construction throws ArgumentException unless
/// database, name, sub and iss are all present.
/// </summary>
public readonly struct JWT
{
    public string Database { get; }
    public string UserFullName { get; }
    public int UserID { get; }
    public string Issuer { get; }
    public string Token { get; }

    public JWT(string jwt)
    {
        Token = jwt;
        var claims = JWTParser.Parse(jwt);
        if (claims.ContainsKey("database"))
        {
            Database = claims["database"];
        }
        else
        {
            throw new ArgumentException("JWT does not contain a database claim.", nameof(jwt));
        }
        if (claims.ContainsKey("name"))
        {
            UserFullName = claims["name"];
        }
        else
        {
            throw new ArgumentException("JWT does not contain a name claim.", nameof(jwt));
        }
        if (claims.ContainsKey("sub"))
        {
            // The sub claim must be an integer string: a non-numeric value makes int.Parse throw
            // FormatException, and a value beyond int range throws OverflowException.
            UserID = int.Parse(claims["sub"]);
        }
        else
        {
            throw new ArgumentException("JWT does not contain a sub claim.", nameof(jwt));
        }
        if (claims.ContainsKey("iss"))
        {
            Issuer = claims["iss"];
        }
        else
        {
            throw new ArgumentException("JWT does not contain an iss claim.", nameof(jwt));
        }
    }
}



public static class AuthorizedClient
{
    private static Uri AUTH_API = new("https://auth-api.example/ws/");
    private static readonly HttpClient _httpClient = new HttpClient();

    /// <summary>
    /// Represents the endpoints available in the AUTH API.
    /// </summary>
    public readonly struct Endpoints
    {
        private readonly string _endpoint;

        private Endpoints(string endpoint)
        {
            _endpoint = endpoint;
        }


        /// <summary>
        /// Resolves the route against AUTH_API. Because the base path ends in a slash, the name is
        /// added after it rather than replacing its last segment.
        /// </summary>
        public static implicit operator Uri(Endpoints e) => new Uri(AUTH_API, e._endpoint);

        /// <summary>
        /// This route is built directly as a Uri because the user id is part of the path; for user
        /// 42 the route is changePasswordForUser/42.
        /// </summary>
        public static Uri ChangePasswordForUser(int userId) => new Uri(AUTH_API, $"changePasswordForUser/{userId}");

        public static readonly Endpoints AuthenticateBasic = new("authenticateBasic");
        public static readonly Endpoints CreatePasswordHash = new("createPasswordHash");
        public static readonly Endpoints ChangePassword = new("changePassword");
        public static readonly Endpoints InitiateMFA = new("initiateMFA");
        public static readonly Endpoints VerifyMFACode = new("verifyMFACode");
    }

    /// <summary>
    /// Posts the credentials, the client id and a database alias derived from the connection string
    /// as one JSON object.
    /// </summary>
    public static async Task<JWT> Login(string username, string password, string connectionString, Clients client)
    {
        var res = (await _httpClient.PostAsJsonAsync(Endpoints.AuthenticateBasic,
            new Dictionary<string, string>()
            {
                { "username", username },
                { "password", password },
                { "clientId", client.ClientId },
                {"dbId", GetDBAliasFromConnectionString(connectionString) }
            }));
        await res.EnsureSuccessOrThrowAsync();
        // The token is stored without surrounding quotes, since the
        // body may be a JSON string.
        _jwt = (await res.Content.ReadAsStringAsync()).Trim().Trim('"');
        _httpClient.SetBearerToken(_jwt);

        // The stored token is parsed here, so a token without the required claims makes Login
        // throw even though the request itself succeeded.
        return new JWT(_jwt);
    }

    /// <summary>
    /// Turns the name/value pairs into a dictionary that is serialised as a JSON object. Repeating
    /// a name makes ToDictionary throw ArgumentException before anything is sent. Returns the raw
    /// response body.
    /// </summary>
    public static async Task<string> Post(Endpoints endpoint, params (string,string)[]? body)
    {
        var res = (await _httpClient.PostAsJsonAsync(endpoint,
            body.ToDictionary(tup => tup.Item1, tup=> tup.Item2)));
        await res.EnsureSuccessOrThrowAsync();
        return await res.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// Logs the exception message to the console and rethrows, so callers still see failures such
    /// as ApiException or a JSON error.
    /// </summary>
    public static async Task<TResponse> SendAsync<TResponse>(HttpRequestMessage request, JsonSerializerOptions? jsonSerializerOptions = null)
    {
        try
        {
            var res = await _httpClient.SendAsync(request);
            await res.EnsureSuccessOrThrowAsync();

            jsonSerializerOptions ??= new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            return JsonSerializer.Deserialize<TResponse>(await res.Content.ReadAsStringAsync(), jsonSerializerOptions);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            throw;
        }
    }

    /// <summary>
    /// Unlike the generic overload, this returns false on any exception, including network errors
    /// and a non-success status, after logging the message.
    /// </summary>
    public static async Task<bool> SendAsync(HttpRequestMessage request, JsonSerializerOptions? jsonSerializerOptions = null)
    {
        try
        {
            var res = await _httpClient.SendAsync(request);
            await res.EnsureSuccessOrThrowAsync();
            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return false;
        }
    }



    public static async Task<string> Post(Uri endpoint, params (string,string)[]? body)
    {
        var res = (await _httpClient.PostAsJsonAsync(endpoint,
            body.ToDictionary(tup => tup.Item1, tup=> tup.Item2)));
        await res.EnsureSuccessOrThrowAsync();
        return await res.Content.ReadAsStringAsync();
    }

    public static Task<string> ChangePasswordForUser(int userId, string newPassword)
    {
        return Post(Endpoints.ChangePasswordForUser(userId), ("newPassword", newPassword));
    }

    public static async Task<TResponse> Get<TResponse>(Uri endpoint, JsonSerializerOptions? jsonSerializerOptions = null)
    {
        var res = (await _httpClient.GetAsync(endpoint));
        await res.EnsureSuccessOrThrowAsync();

        jsonSerializerOptions ??= new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        var string_content = await res.Content.ReadAsStringAsync();
        // A string result is returned as the raw body, because JSON deserialisation would require
        // it to be a quoted JSON string.
        if (typeof(TResponse) == typeof(string))
        {
            return (TResponse)(object)string_content;
        }
        else
        {
            return JsonSerializer.Deserialize<TResponse>(string_content, jsonSerializerOptions);
        }
    }

    /// <summary>
    /// Builds the dbId value sent at login. Keys match case-insensitively, and Server wins over
    /// Data Source. Example: Server=tcp:db.host,1433;Initial Catalog=Sales drops tcp:, cuts the
    /// port at the comma, appends -Sales, turns dots into dashes and lowercases the result to
    /// db-host-sales.
    /// </summary>
    private static string GetDBAliasFromConnectionString(string connectionString)
    {
        var dict = connectionString
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .ToDictionary(s => s.Split('=')[0].Trim(), s => s.Split('=')[1].Trim(), StringComparer.OrdinalIgnoreCase);
        if (dict.ContainsKey("Server") || dict.ContainsKey("Data Source"))
        {
            var server = (dict.ContainsKey("Server") ? dict["Server"] : dict["Data Source"])
                .Replace("tcp:", "")
                .Split(',')[0];

            if (dict.ContainsKey("Initial Catalog"))
            {
                server += "-" + dict["Initial Catalog"];
            }

            server = server.Replace('.', '-').ToLower();

            // One particular server alias is mapped to the fixed name TestDB instead of being sent
            // as built.
            if (server == "dbserver-example-furniture-test")
            {
                return "TestDB";
            }
            return server;
        }
        else if (dict.ContainsKey("Initial Catalog"))
        {
            return dict["Initial Catalog"].Replace('.', '-').ToLower();
        }
        else
        {
            throw new Exception("Unable to create db alias");
        }
    }

    private static string _jwt;

    public static JWT ApplyExistingJWT(string jwt)
    {
        _jwt = jwt;
        _httpClient.SetBearerToken(_jwt);
        return new JWT(jwt);
    }
}
