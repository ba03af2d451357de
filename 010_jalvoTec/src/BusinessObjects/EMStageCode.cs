namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Written from its caller (EMBOMWorkspace's freight pass): a phase's stage, by its code.
    /// </summary>
    public class EMStageCode
    {
        public int StageCode { get; set; }
    }
}
