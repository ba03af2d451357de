// Stand-in for DevExpress's SurfaceMaterial (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public enum SurfaceMaterial
    {
        SolidColor, Acrylic
    }
}
