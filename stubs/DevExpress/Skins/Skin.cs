// Stand-in for DevExpress's Skin (DevExpress is not served): skins are not drawn here, so it holds nothing.
namespace DevExpress.Skins
{
    public class Skin { }
}
