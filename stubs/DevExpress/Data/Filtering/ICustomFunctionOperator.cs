// Stand-in for DevExpress's ICustomFunctionOperator (DevExpress is not served): a function expressions may call.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }
}
