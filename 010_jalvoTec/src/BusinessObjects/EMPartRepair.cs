namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// A part's repair (spare part) record: its user-defined type and that type's description, which the LYNX pricing
    /// handler passes on as a priced part's spare type. No table of this version holds it, so nothing loads one.
    /// </summary>
    public class EMPartRepair
    {
        public string UDType1 { get; set; }
        public string UDType1Description { get; set; }
    }
}
