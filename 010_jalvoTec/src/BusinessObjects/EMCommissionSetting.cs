using System.Configuration;
using System.Globalization;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// The commission rates of a division's own members, for the orders listed for
    /// commissions: the application settings "ManagerCommissionRate" and "AccountRepCommissionRate",
    /// 0 when a setting is not there.
    /// </summary>
    public static class EMCommissionSetting
    {
        public static decimal ManagerCommissionRate => Rate("ManagerCommissionRate");

        public static decimal AccountRepCommissionRate => Rate("AccountRepCommissionRate");

        private static decimal Rate(string name)
            => decimal.TryParse(ConfigurationManager.AppSettings[name], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal rate) ? rate : 0m;
    }
}
