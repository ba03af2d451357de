// Stand-in for Outlook interop's OlGender enumeration (Office interop is not served): only the values the code names.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlGender
    {
        olUnspecified,
        olFemale,
        olMale
    }
}
