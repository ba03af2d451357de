// Stand-in for DevExpress's ErrorType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None, Default, Critical
,Warning, Information
    }
}
