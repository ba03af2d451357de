// Stand-in for DevExpress's RichEditViewRepository (DevExpress is not served): a rich edit control's views; only called members.
namespace DevExpress.XtraRichEdit
{
    public class RichEditViewRepository
    {
        public RichEditView DraftView { get; } = new RichEditView();
        public RichEditView PrintLayoutView { get; } = new RichEditView();
        public RichEditView SimpleView { get; } = new RichEditView();
    }
}
