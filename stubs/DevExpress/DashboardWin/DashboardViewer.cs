// Stand-in for DevExpress's DashboardViewer (DevExpress is not served): a viewer of a dashboard's XML definition: it keeps the definition; it draws no dashboard items and loads no data, so its data events are not raised; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.DashboardWin
{
    public class DashboardViewer : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DashboardViewer() { }
        public DashboardViewer(IContainer container) { container?.Add(this); }
        public bool AsyncMode { get; set; }
        public object DashboardSource { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public string DashboardXml { get; private set; }
        public event DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;
        public event DevExpress.DataAccess.CustomFilterExpressionEventHandler CustomFilterExpression;
        public event DevExpress.DashboardCommon.CustomParametersEventHandler CustomParameters;
        public void LoadDashboard(System.IO.Stream stream) { using (var reader = new System.IO.StreamReader(stream)) DashboardXml = reader.ReadToEnd(); }
    }
}
