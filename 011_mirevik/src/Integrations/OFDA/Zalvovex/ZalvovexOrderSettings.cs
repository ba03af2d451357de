#region usings

// Using the DevExpress namespaces for the different editors that we will use.
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Windows;
using DevExpress.Utils.Svg;
using jalvoTec;
using mirevik.Integrations.Zalvovex;
using DevExpress.XtraWaitForm;
using DevExpress.Utils.Animation;
using Microsoft.EntityFrameworkCore;

#endregion usings

namespace mirevik.Integrations.OFDA.Zalvovex
{
    public partial class ZalvovexOrderSettings : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
