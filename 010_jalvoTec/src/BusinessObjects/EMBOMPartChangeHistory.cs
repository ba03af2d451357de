/*
 * Plain record of one change to a BOM part. It stores where the change happened as nullable
 * project, item, BOM, phase and option IDs with their names, and who made it and when. The changed
 * column's old and new values are held as strings, with the column's key, caption and data type
 * kept alongside.
 */
using System;

namespace jalvoTec.BusinessObjects {

    public class EMBOMPartChangeHistory : EMObject {
        public int? ProjectID { get; set; }
        public int? ItemID { get; set; }
        public int? BOMID { get; set; }
        public int? PhaseID { get; set; }
        public int? OptionID { get; set; }
        public string BOMName { get; set; }
        public string PhaseName { get; set; }
        public string OptionName { get; set; }
        public int? UserID { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ChangeMade { get; set; }
        public string ChangeMadeBy { get; set; }
        public DateTime? ChangeDate { get; set; }
        public string ChangeColumnKey { get; set; }
        public string ChangeColumnCaption { get; set; }
        public string ChangeColumnDataType { get; set; }
        public string ChangedFromValue { get; set; }
        public string ChangedToValue { get; set; }
        public bool BetaBOM { get; set; }

        public EMPart BOMPart { get; set; }
    }
}
