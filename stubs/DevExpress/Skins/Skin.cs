// Stand-in for DevExpress's Skin (DevExpress is not served): a look-and-feel skin; skins are not drawn by the stand-ins; only called members.
using System;

namespace DevExpress.Skins
{
    public class Skin
    {
    }
}
