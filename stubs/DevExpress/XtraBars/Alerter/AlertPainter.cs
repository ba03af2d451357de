// Stand-in for DevExpress's AlertPainter (DevExpress is not served): paints an alert window's content; only called members.
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertPainter
    {
        public AlertPainter(AlertFormCore form) { Owner = form; }
        public AlertFormCore Owner { get; }
        internal void Draw(GraphicsCache cache) => DrawContent(cache, null);
        protected virtual void DrawContent(GraphicsCache graphicsCache, Skin skin) { }
    }
}
