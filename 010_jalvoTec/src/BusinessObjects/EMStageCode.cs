namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// For EMBOMWorkspace's freight pass: a phase's stage, by its code.
    /// </summary>
    public class EMStageCode
    {
        public int StageCode { get; set; }
    }
}
