/*
 * Holds one numbered quote line with its part, bill of materials, phase and option, and carries
 * data only.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMExcelQuoteLine
    {
        public int LineNumber { get; set; }

        public EMPart Part { get; set; }

        public EMBillOfMaterials BOM { get; set; }

        public EMPhase Phase { get; set; }

        public EMOption Option { get; set; }
    }
}
