// Stand-in for ComponentOne's VisualStyle (ComponentOne is not served).
namespace C1.Win.C1Command
{
    public enum VisualStyle { Custom, System }
}
