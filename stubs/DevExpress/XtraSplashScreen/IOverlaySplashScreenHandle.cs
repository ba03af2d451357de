// Stand-in for DevExpress's IOverlaySplashScreenHandle (DevExpress is not served): the handle of an overlay shown over a control; only called members.
using System;

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle
    {
    }
}
