// Stand-in for ComponentOne's TabSizeModeEnum (ComponentOne is not served).
namespace C1.Win.C1Command
{
    public enum TabSizeModeEnum { Normal, Fit }
}
