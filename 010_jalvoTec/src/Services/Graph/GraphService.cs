using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Broker;
using Microsoft.Identity.Client.Extensions.Msal;
using Microsoft.Kiota.Abstractions.Authentication;

namespace jalvoTec.Services.Graph
{
    /// <summary>
    /// Graph via the Windows Web Account Manager broker so any signed-in Entra account can act as a mail source, by address.
    /// </summary>
    public static class GraphService
    {
        private const string ClientId = "00000000-0000-0000-0000-000000000000";

        private static readonly string[] scopes = new[]
        {
            "GroupMember.Read.All",
            "Mail.ReadWrite.Shared",    // .Shared so mail can be read and changed in accounts other than the signing-in user's own.
            "Mail.Send.Shared",         // .Shared so mail can go out from accounts other than the signing-in user's own.
            "MailboxSettings.Read",
            "User.Read.All"
        };

        [DllImport("user32.dll")]
        private static extern bool IsWindow(IntPtr hWnd);

        // A handle that names a live window is used as given; otherwise the window remembered by SetDefaultParentWindow is used.
        private static IntPtr ResolveParentWindow(IntPtr requested)
        {
            // A nonzero handle that names no window, for example one from a form that has since
            // closed, falls back to the default. IntPtr.Zero also falls back, and the default may
            // itself be zero.
            if (requested != IntPtr.Zero && IsWindow(requested))
            {
                return requested;
            }

            return _defaultParentWindow;
        }

        // Both set once, by InitializeAsync, and then only ever read.
        private static IPublicClientApplication? _pca;
        private static HttpClient? _http;

        // The single shared init task. Every caller awaits this one TASK instead of merely checking whether "init"
        // has finished: a per-caller flag would let a second concurrent call skip the work that is still running and
        // go straight on to touch the not-yet-built _pca and _http.
        private static Task? _initTask;
        private static readonly object _initGate = new();

        // Remembered so calls that arrive with a stale or dead parent window can still be parented to a live app form.
        // See ResolveParentWindow.
        private static IntPtr _defaultParentWindow;

        private static IReadOnlyList<(string groupName, string email)>? _addresses;
        private static Dictionary<string, IAccount>? _accountsByAddress;

        /// <summary>
        /// Called by the host app with the Handle of its main form, used as the parent of sign-in windows
        /// whenever a call does not name a live window of its own.
        /// </summary>
        public static void SetDefaultParentWindow(IntPtr handle) => _defaultParentWindow = handle;

        public static async Task<GraphServiceClient> GetClientForAsync(string email, IntPtr parentWindow, CancellationToken ct = default)
        {
            IAccount? account = null;

            await EnsureInitializedAsync(parentWindow).ConfigureAwait(false);

            // The address map is built only on first use or after InvalidateAddressCache. An
            // account whose group memberships change is not seen until the cache is cleared.
            if (_accountsByAddress is null)
            {
                await ListAddressesAsync(parentWindow, ct).ConfigureAwait(false);
            }

            // The lookup uses the dictionary's default comparer, so the address must match the
            // case that Graph or the token cache returned.
            if (_accountsByAddress?.TryGetValue(email, out account) ?? false)
            {
                return GetClientFor(account!, parentWindow);
            }

            throw new InvalidOperationException($"No signed-in account can send from '{email}'.");
        }

        private static GraphServiceClient GetClientFor(IAccount account, IntPtr parentWindow)
        {
            if (account is null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            // The token provider is asked for a token on each request, so an expired token is
            // renewed silently, or interactively, mid-session.
            var baseBearerTokenAuthenticationProvider = new BaseBearerTokenAuthenticationProvider(new MsalAccessTokenProvider(account, parentWindow));
            return new GraphServiceClient(_http!, baseBearerTokenAuthenticationProvider, null);
        }

        /// <summary>
        /// Every address any signed-in account can send as: each mail-enabled group the account belongs to (directly or
        /// through other groups), plus the account's own username. A group address reached through several accounts is
        /// kept once, with the first account that returned it.
        /// </summary>
        public static async Task<IReadOnlyList<(string groupName, string email)>> ListAddressesAsync(IntPtr parentWindow, CancellationToken ct = default)
        {
            IReadOnlyList<IAccount> accounts = await ListAccountsAsync(parentWindow).ConfigureAwait(false);

            // The accounts' group lookups run in parallel.
            var outerTasks = accounts.Select(async account =>
            {
                try
                {
                    var client = GetClientFor(account, parentWindow);
                    var response = await client.Me.TransitiveMemberOf.GraphGroup.GetAsync(config =>
                    {
                        // Only groups that have a mail address can be sent from.
                        config.QueryParameters.Filter = "mailEnabled eq true and mail ne null";
                        config.QueryParameters.Select = new[] { "displayName", "mail", "id" };
                        // The filter on mail is an advanced query; Graph accepts it only with
                        // $count and the ConsistencyLevel eventual header, both set here.
                        config.QueryParameters.Count = true;
                        config.Headers.Add("ConsistencyLevel", "eventual");
                    }, ct).ConfigureAwait(false);

                    // Only the first page of the response is read. A null response or Value counts
                    // as no groups.
                    var memberOf = response?.Value ?? new List<Group>();

                    return memberOf
                        .Where(group => group is not null && !string.IsNullOrEmpty(group.Mail))
                        .Select(group => (groupName: group.DisplayName, email: group.Mail, account));
                }
                catch (Exception)
                {
                    // ct cancellation is also swallowed here, so a cancelled listing returns only
                    // the accounts' own usernames.
                    return Enumerable.Empty<(string groupName, string email, IAccount account)>(); // a single failing account must not fail the whole list
                }
            });

            // Flatten the per-account sequences into one.
            var groups = (await Task.WhenAll(outerTasks).ConfigureAwait(false)).SelectMany(x => x);

            // Several accounts can return the same group address; only the first account's entry
            // is kept, so one sending account is picked for that address. The accounts' own
            // usernames are then appended without de-duplication.
            var groupPairs = groups
                .GroupBy(x => x.email)
                .Select(g => g.First())
                .Concat(accounts.Select(acct => (groupName: string.Empty, email: acct.Username, account: acct)))
                .ToArray();

            // The cached list and the map are assigned separately without a lock, so a concurrent
            // reader can briefly see one rebuilt before the other.
            _addresses = groupPairs.Select(x => (x.groupName, x.email)).ToArray();

            // ToDictionary throws on a repeated key, so an account username that equals a group
            // address, or two accounts with the same username, makes this call throw instead of
            // building the map.
            _accountsByAddress = groupPairs.ToDictionary(x => x.email, x => x.account);

            return _addresses;
        }

        /// <summary>
        /// Clears the address cache so the next ListAddressesAsync rebuilds it from Graph.
        /// </summary>
        private static void InvalidateAddressCache()
        {
            _addresses = null;
            _accountsByAddress = null;
        }

        /// <summary>
        /// Every account currently known to the token cache.
        /// </summary>
        public static async Task<IReadOnlyList<IAccount>> ListAccountsAsync(IntPtr parentWindow)
        {
            await EnsureInitializedAsync(parentWindow).ConfigureAwait(false);
            return (await _pca!.GetAccountsAsync().ConfigureAwait(false)).ToList();
        }

        /// <summary>
        /// Interactively signs another account in; the address cache is invalidated so the next lookup picks this account up.
        /// Returns null when the sign-in does not complete.
        /// </summary>
        public static async Task<IAccount?> AddAccountAsync(IntPtr parentWindow, CancellationToken ct = default)
        {
            await EnsureInitializedAsync(parentWindow).ConfigureAwait(false);

            try
            {
                var result = await _pca!
                    .AcquireTokenInteractive(scopes)
                    .WithUseEmbeddedWebView(true)
                    .WithParentActivityOrWindow(ResolveParentWindow(parentWindow))
                    .ExecuteAsync(ct)
                    .ConfigureAwait(false);

                // The cache is cleared only after a sign-in succeeds; a cancelled or failed one
                // leaves it intact.
                InvalidateAddressCache();

                return result.Account;
            }
            catch (Exception)
            {
                return null; // user cancelled the sign-in, or it failed
            }
        }

        /// <summary>
        /// Removes an account from the token cache.
        /// </summary>
        public static async Task RemoveAccountAsync(IAccount account, IntPtr parentWindow)
        {
            if (account is null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            await EnsureInitializedAsync(parentWindow).ConfigureAwait(false);
            await _pca!.RemoveAsync(account).ConfigureAwait(false);

            // The cache is cleared after removal so a later GetClientForAsync rebuilds the map and
            // no longer resolves addresses to the removed account.
            InvalidateAddressCache();
        }

        /// <summary>
        /// The one and only path to initialization, shared by every public method above -
        /// If a call has already started this returns the very same task instead of starting InitializeAsync a second time.
        /// </summary>
        private static Task EnsureInitializedAsync(IntPtr parentWindow)
        {
            lock (_initGate)
            {
                // A faulted or cancelled previous attempt is discarded and retried; a still-running or
                // already-successful one is simply awaited instead.
                if (_initTask is null || _initTask.IsFaulted || _initTask.IsCanceled)
                {
                    // InvalidateAddressCache is called under the lock, but the task is started
                    // there and awaited outside it. The lock guards only the choice of task, not
                    // the work itself.
                    _initTask = InitializeAsync(parentWindow);
                }

                return _initTask;
            }
        }

        /// <summary>
        /// Builds the client application with the broker, registers the persistent token cache, creates the shared HttpClient
        /// and then either signs a first account in interactively or refreshes every known account's token silently.
        /// </summary>
        private static async Task InitializeAsync(IntPtr parentWindow)
        {
            _pca = PublicClientApplicationBuilder
                .Create(ClientId)
                .WithAuthority(AadAuthorityAudience.AzureAdMultipleOrgs, true)
                .WithBroker(new BrokerOptions(BrokerOptions.OperatingSystems.Windows)
                {
                    Title = "e-manage|ONE"
                })
                .WithRedirectUri("http://localhost")
                .Build();

            string cacheDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "emanage");

            // The helper expects the folder to exist. CreateDirectory does nothing when it is
            // already there.
            Directory.CreateDirectory(cacheDir);

            var msalCache = await MsalCacheHelper
                .CreateAsync(new StorageCreationPropertiesBuilder("msal.cache", cacheDir).Build(), null)
                .ConfigureAwait(false);

            // The helper keeps the token cache in the file across runs. Without this registration,
            // every start would find no accounts and ask for sign-in again.
            msalCache.RegisterCache(_pca.UserTokenCache);

            // One HttpClient is shared by every GraphServiceClient that GetClientFor builds, which
            // avoids opening a new connection pool per client.
            _http = GraphClientFactory.Create();

            IEnumerable<IAccount> accounts = await _pca.GetAccountsAsync().ConfigureAwait(false);

            // First run: give the user a chance to sign one account in.
            if (!accounts.Any())
            {
                try
                {
                    await _pca
                        .AcquireTokenInteractive(scopes)
                        .WithUseEmbeddedWebView(true)
                        .WithParentActivityOrWindow(ResolveParentWindow(parentWindow))
                        .ExecuteAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // user cancelled - later token calls will ask again
                }
            }
            else
            {
                foreach (IAccount account in accounts)
                {
                    try
                    {
                        await _pca
                            .AcquireTokenSilent(scopes, account)
                            .WithTenantId(account.HomeAccountId.TenantId)
                            .ExecuteAsync().ConfigureAwait(false);
                    }
                    catch (MsalUiRequiredException)
                    {
                        // this account needs interaction; it is asked for when the account is used
                    }
                    catch (Exception)
                    {
                        // a single failing account must not stop the others
                    }
                }
            }
        }

        private sealed class MsalAccessTokenProvider : IAccessTokenProvider
        {
            private readonly IAccount _account;
            private readonly IntPtr _parentWindow;

            public MsalAccessTokenProvider(IAccount account, IntPtr parentWindow)
            {
                _account = account;
                _parentWindow = parentWindow;
            }

            /// <summary>
            /// Tokens are handed out only for requests to this host, so a bearer token is not
            /// attached to a call to any other host.
            /// </summary>
            public AllowedHostsValidator AllowedHostsValidator { get; } = new(new[] { "graph.microsoft.com" });

            public async Task<string> GetAuthorizationTokenAsync(Uri uri, Dictionary<string, object>? additionalAuthenticationContext = null, CancellationToken cancellationToken = default)
            {
                // A silent token is tried first. Only MsalUiRequiredException leads to the
                // interactive prompt; any other failure propagates to the Graph request.
                try { return (await _pca!.AcquireTokenSilent(scopes, _account).WithTenantId(_account.HomeAccountId.TenantId).ExecuteAsync(cancellationToken).ConfigureAwait(false)).AccessToken; }
                catch (MsalUiRequiredException)
                {
                    // WithAccount preselects the cached account, so the user re-authenticates that
                    // account rather than choosing a different one.
                    return (await _pca!.AcquireTokenInteractive(scopes).WithAccount(_account).WithTenantId(_account.HomeAccountId.TenantId).WithUseEmbeddedWebView(true).WithParentActivityOrWindow(ResolveParentWindow(_parentWindow)).ExecuteAsync(cancellationToken).ConfigureAwait(false)).AccessToken;
                }
            }
        }
    }
}
