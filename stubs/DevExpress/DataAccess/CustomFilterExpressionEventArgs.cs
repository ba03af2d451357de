// Stand-in for DevExpress's CustomFilterExpressionEventArgs (DevExpress is not served): the filter of one query of a data source; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.DataAccess
{
    public class CustomFilterExpressionEventArgs : EventArgs
    {
        public CustomFilterExpressionEventArgs(string queryName) { QueryName = queryName; }
        public string QueryName { get; }
        public DevExpress.Data.Filtering.CriteriaOperator FilterExpression { get; set; }
    }
}
