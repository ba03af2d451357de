// Stand-in for DevExpress's BaseButtonEventHandler delegate (DevExpress is not served): the event handler the code hooks up.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
