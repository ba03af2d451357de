// Stand-in for Infragistics's ScaleImage enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum ScaleImage
{
    Default,
    Never,
    OnlyWhenNeeded
}
}
