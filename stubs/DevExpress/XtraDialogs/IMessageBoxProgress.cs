// Stand-in for DevExpress's IMessageBoxProgress (DevExpress is not served): a shown progress message that the caller closes; only called members.
namespace DevExpress.XtraDialogs
{
    public interface IMessageBoxProgress
    {
        bool AllowCancel { get; set; }
        void Close();
    }
}
