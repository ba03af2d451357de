using System;

namespace jalvoTec.BusinessObjects
{
    // The auto part's flex fields as the criterion saves keep them: a flex field is one of the
    // part's yes/no columns, named by the criterion.
    public static class FlexFieldLedgerEntry
    {
        // Writes the value into the part's flex field of that name.
        public static void Touch(AutoParts part, string fieldName, bool value)
        {
            typeof(AutoParts).GetProperty(fieldName).SetValue(part, value);
        }
    }

    // The factor rows' entries: a row that is written is current, a row that is taken out is
    // stamped deactivated on that day.
    public static class FactorRowLedgerEntry
    {
        public static void Touch(AutoPartFactors row)
        {
            row.DeactivatedOn = null;
            row.DeactivatedBy = null;
        }

        public static void Remove(AutoPartFactors row)
        {
            row.DeactivatedOn = DateTime.Now;
        }
    }
}
