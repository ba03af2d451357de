namespace jalvoTec.BusinessObjects {
    /// <summary>
    /// One BOM line placed on a quote. It holds both the IDs and the attached parent objects, and
    /// nothing here keeps the two in step.
    /// </summary>
    public class EMQuotePart : EMObject {
        public int QuoteID { get; set; }
        public int OptionID { get; set; }
        public int PhaseID { get; set; }
        public int BOMID { get; set; }
        public int BOMPartID { get; set; }
        public short Sort { get; set; }
        public int LineNumber { get; set; }
        public string PricingType { get; set; }
        public int ProjectID { get; set; }

        public bool IncludeWeightAndCubes { get; set; }
        /// <summary>
        /// The line's preference (alternate) number, by which the LYNX pricing handler matches the reply's lines. No
        /// stored column holds it, so a loaded line has 0.
        /// </summary>
        public int PreferenceNumber { get; set; }
        /// <summary>The line's part in the parts master, where a caller loads it (GetBOMItemsOnPricingQuote does not).</summary>
        public EMMasterPart Part { get; set; }

        public EMPart BOMItem { get; set; }
        public EMOption ParentOption { get; set; }
        public EMPhase ParentPhase { get; set; }
        public EMBillOfMaterials ParentBOM { get; set; }
        public EMQuote EMQuote { get; set; }
    }
}
