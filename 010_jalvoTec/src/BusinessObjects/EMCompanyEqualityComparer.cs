using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Written from its callers: two companies are the same company when their IDs match.
    /// </summary>
    public class EMCompanyEqualityComparer : IEqualityComparer<EMCompany>
    {
        public bool Equals(EMCompany x, EMCompany y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;
            return x.ID == y.ID;
        }

        public int GetHashCode(EMCompany obj) => obj.ID.GetHashCode();
    }
}
