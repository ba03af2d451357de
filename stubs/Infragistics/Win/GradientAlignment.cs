// Stand-in for Infragistics's GradientAlignment enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum GradientAlignment
    {
        Default, Element,
        Container,
        Client,
        Form,
    }
}
