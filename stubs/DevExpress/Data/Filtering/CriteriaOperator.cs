// Stand-in for DevExpress's CriteriaOperator (DevExpress is not served): the expression engine; here only its register of custom functions.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        private static readonly Dictionary<string, ICustomFunctionOperator> functions = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);
        public static void RegisterCustomFunction(ICustomFunctionOperator function) => functions[function.Name] = function;
        public static ICustomFunctionOperator GetCustomFunction(string name) => functions.TryGetValue(name, out var f) ? f : null;
    }
}
