// Stand-in for DevExpress's ContextItemViewInfo (DevExpress is not served): a shown context button and the click on it; only called members.
namespace DevExpress.Utils
{
    public class ContextItemViewInfo
    {
        public ContextItemViewInfo(ContextItemHitInfo hitInfo) { HitInfo = hitInfo; }
        public ContextItemHitInfo HitInfo { get; }
    }
}
