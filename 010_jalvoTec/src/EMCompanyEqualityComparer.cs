using System.Collections.Generic;

namespace jalvoTec
{
    /// <summary>
    /// Two companies are the same company when their IDs match.
    /// </summary>
    public class EMCompanyEqualityComparer : IEqualityComparer<BusinessObjects.EMCompany>
    {
        public bool Equals(BusinessObjects.EMCompany x, BusinessObjects.EMCompany y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;
            return x.ID == y.ID;
        }

        public int GetHashCode(BusinessObjects.EMCompany obj) => obj.ID.GetHashCode();
    }
}
