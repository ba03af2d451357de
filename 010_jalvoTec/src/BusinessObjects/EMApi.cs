using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.Repositories;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// The program's web API as the install calendar calls it (Globals.API): the pending-implementation filter
    /// lists, one installation and one pending item. These calls read the data through the data layer:
    /// each list is the division's active drop-down list of the name
    /// given beside it (an absent list comes back empty).
    /// </summary>
    public class EMApi
    {
        private static async Task<Dictionary<string, EMDropDownListItemData>> ListsAsync(int corporateDivisionId, params string[] names)
        {
            using var db = new EMDataContext();
            return await new EMDropDownValues(db).GetActiveDropDownValuesCombinedAsync(names, corporateDivisionId);
        }

        private static List<string> Items(Dictionary<string, EMDropDownListItemData> lists, string name) =>
            lists.TryGetValue(name, out var list) && list?.Items != null ? list.Items : new List<string>();

        public async Task<EMPendingImplementationDropDownListData> NewGetEMPendingImplementationDropDownListData(int corporateDivisionId, int customizationType)
        {
            var lists = await ListsAsync(corporateDivisionId, "Intended Date", "Sales Type", "Item", "Salesman Upgrade", "Upgrade Type",
                "Roof Type", "Agency", "System Type", "Salespeople", "Designers", "Installers", "Completing Electrician",
                "DCWS Installer", "YouSUN Installer", "Solaris Installer");
            return new EMPendingImplementationDropDownListData
            {
                intendedDateItem = lists["Intended Date"],
                salesTypeItem = lists["Sales Type"],
                itemItem = lists["Item"],
                salesmanUpgrade = Items(lists, "Salesman Upgrade"),
                upgradeType = Items(lists, "Upgrade Type"),
                roofType = Items(lists, "Roof Type"),
                agencytItem = Items(lists, "Agency"),
                systemType = Items(lists, "System Type"),
                salesperson = Items(lists, "Salespeople"),
                designer = Items(lists, "Designers"),
                installer = Items(lists, "Installers"),
                completingeletrician = Items(lists, "Completing Electrician"),
                DCWSInstaller = Items(lists, "DCWS Installer"),
                YouSUNInstaller = Items(lists, "YouSUN Installer"),
                SolarisInstaller = Items(lists, "Solaris Installer"),
            };
        }

        /// <summary>The pending implementation item kinds (the division's "Item" list).</summary>
        public async Task<List<string>> NewGetEMPendingImplementationItemListData(int corporateDivisionId, int customizationType) =>
            Items(await ListsAsync(corporateDivisionId, "Item"), "Item");

        public async Task<EMPendingImplementationSaleAndItemLists> NewGetEMPendingImplementationSaleAndItemLists(int corporateDivisionId, int customizationType, bool includeInactive)
        {
            var lists = await ListsAsync(corporateDivisionId, "Salespeople", "Installers");
            return new EMPendingImplementationSaleAndItemLists { salesPersons = Items(lists, "Salespeople"), foreman = Items(lists, "Installers") };
        }

        /// <summary>The installer lists, by list name.</summary>
        public async Task<Dictionary<string, List<string>>> NewGetEMPendingImplementationInstallerLists(int corporateDivisionId)
        {
            var lists = await ListsAsync(corporateDivisionId, "Installers", "Completing Electrician", "DCWS Installer", "YouSUN Installer", "Solaris Installer");
            return lists.ToDictionary(l => l.Key, l => Items(lists, l.Key));
        }

        /// <summary>One installation (null when there is none). Runs off the caller's thread and waits for it.</summary>
        public EMProjectInstallationSchedule GetEMProjectInstallationSchedule(int installationId) =>
            Task.Run(async () =>
            {
                using var db = new EMDataContext();
                var installs = await new EMProjectInstallationRepository(db).GetInstallationsForCalendarReloadAsync(installationId, 0, null);
                return installs.FirstOrDefault();
            }).GetAwaiter().GetResult();

        /// <summary>One pending implementation item, of any type (null when there is none). Runs off the caller's thread and waits for it.</summary>
        public EMPendingImplementationItem NewGetEMPendingImplementationItem(int pendingItemId) =>
            Task.Run(async () =>
            {
                using var db = new EMDataContext();
                return await new EMProjectInstallationRepository(db).GetPendingItemForCalendarAsync(pendingItemId, null);
            }).GetAwaiter().GetResult();
    }
}
