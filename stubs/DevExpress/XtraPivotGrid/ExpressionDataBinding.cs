// Stand-in for DevExpress's ExpressionDataBinding (DevExpress is not served): a pivot field computed by an expression; only called members.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class ExpressionDataBinding : DataBindingBase
    {
        public ExpressionDataBinding(string expression) { Expression = expression; }
        public string Expression { get; }
    }
}
