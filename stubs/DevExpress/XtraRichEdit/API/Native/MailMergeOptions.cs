// Stand-in for DevExpress's MailMergeOptions (DevExpress is not served): what a mail merge reads: the records and which of them; only called members.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class MailMergeOptions
    {
        public object DataSource { get; set; }
        public MergeMode MergeMode { get; set; }
        public int FirstRecordIndex { get; set; }
        public int LastRecordIndex { get; set; } = -1;
    }
}
