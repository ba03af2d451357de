// Stand-in for DevExpress's Expression (DevExpress is not served): a query parameter value given as an expression and its type.
using System;

namespace DevExpress.DataAccess
{
    public class Expression
    {
        public Expression() { }
        public Expression(string expressionString, Type resultType) { ExpressionString = expressionString; ResultType = resultType; }
        public string ExpressionString { get; set; }
        public Type ResultType { get; set; }
    }
}
