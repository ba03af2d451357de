/*
 * Holds a GST/PST tax template as a business object and converts it to and from a Gstpsttemplates
 * row. The two ConvertBaseProperties overloads copy the fields one to one and cast the rates
 * between decimal and double. Reading a row also copies the two tax-account ids; writing leaves
 * those ids and the relationships unset on the row.
 */
namespace jalvoTec.BusinessObjects
{

    public class EMCanadianTaxProfile
    {
        #region Properties

        public int ID { get; set; }
        public string Name { get; set; }
        public DateTime CreateDate { get; set; }
        public decimal GST { get; set; }
        public decimal PST { get; set; }
        public int? GSTHSTId { get; set; }// Uniquely Canadian
        public int? PSTQSTId { get; set; }// Uniquely Canadian
        public bool PayableDefault { get; set; }

        #endregion

        #region Relationships

        public EMUser CreatedBy { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }

        #endregion

        #region Conversion Methods

        public static EMCanadianTaxProfile ConvertBaseProperties(Gstpsttemplates input)
        {
            return new EMCanadianTaxProfile()
            {
                ID = input.GstpsttemplateId,
                Name = input.TemplateName,
                CreateDate = input.CreateDate,
                GST = (decimal)input.Gst,
                PST = (decimal)input.Pst,                
                GSTHSTId = input.GsthsttaxAccountId,
                PSTQSTId = input.PstqsttaxAccountId,
                PayableDefault = input.PayableDefault
            };
        }
        public static Gstpsttemplates ConvertBaseProperties(EMCanadianTaxProfile input)
        {
            return new Gstpsttemplates()
            {
                GstpsttemplateId = input.ID,
                TemplateName = input.Name,
                CreateDate = input.CreateDate,
                Gst = (double)input.GST,
                Pst = (double)input.PST,
                PayableDefault = input.PayableDefault
            };
        }
        #endregion
    }
}
