// Stand-in for Infragistics's SaveSettingsFormat (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win
{
    public enum SaveSettingsFormat
    {
        Binary,
        Xml
    }
}
