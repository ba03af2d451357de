namespace mirevik.My.Resources;

[global::Microsoft.VisualBasic.HideModuleNameAttribute()]
internal partial class Resources
{
}
