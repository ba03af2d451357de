using System;
using System.Data;
using System.Reflection;
using System.Threading.Tasks;

namespace jalvoTec.DataHelpers
{
    /// <summary>
    /// For the OFDA web-service window: the first row a data helper method returns.
    /// The type argument names the kind of key the helper is asked about; the callers read only Row.
    /// </summary>
    public class DataRow<T>
    {
        public DataRow(System.Data.DataRow row) { Row = row; }

        /// <summary>The row, or null when the helper returned no rows.</summary>
        public System.Data.DataRow Row { get; }

        /// <summary>
        /// Runs the named static method of the helper type, which gives a DataTable (directly or as a task),
        /// and keeps its first row.
        /// </summary>
        public static async Task<DataRow<T>> RunHelperMethodAsync(Type helperType, string methodName, params object[] args)
        {
            MethodInfo method = helperType.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static)
                ?? throw new MissingMethodException(helperType.Name, methodName);
            object result = method.Invoke(null, args);
            DataTable table = result is Task<DataTable> task ? await task : (DataTable)result;
            return new DataRow<T>(table.Rows.Count > 0 ? table.Rows[0] : null);
        }
    }
}
