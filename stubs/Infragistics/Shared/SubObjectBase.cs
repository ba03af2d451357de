// Stand-in for Infragistics's SubObjectBase (Infragistics is not served): the base of the suite's objects that carry a Tag; only called members.
namespace Infragistics.Shared
{
    public class SubObjectBase
    {
        public virtual object Tag { get; set; }
    }
}
