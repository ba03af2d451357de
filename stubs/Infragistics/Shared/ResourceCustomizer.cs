// Stand-in for Infragistics's ResourceCustomizer (Infragistics is not served): holds a library's text overrides; no member is called yet.
namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
    }
}
