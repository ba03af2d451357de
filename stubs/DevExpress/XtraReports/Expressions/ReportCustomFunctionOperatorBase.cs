// Stand-in for DevExpress's ReportCustomFunctionOperatorBase (DevExpress is not served): the base of a report expression function.
using DevExpress.Data.Filtering;
using System;

namespace DevExpress.XtraReports.Expressions
{
    public abstract class ReportCustomFunctionOperatorBase : ICustomFunctionOperator
    {
        public abstract string Name { get; }
        public abstract string FunctionCategory { get; }
        public abstract string Description { get; }
        public abstract int MinOperandCount { get; }
        public abstract int MaxOperandCount { get; }
        public abstract bool IsValidOperandCount(int count);
        public abstract bool IsValidOperandType(int operandIndex, int operandCount, Type type);
        public abstract Type ResultType(params Type[] operands);
        public abstract object Evaluate(params object[] operands);
    }
}
