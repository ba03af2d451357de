// Stand-in for DevExpress's MaskSettings<T> (DevExpress is not served): an editor's mask settings by name (mask, manager type, placeholders); only called members.
using System.Collections.Generic;

namespace DevExpress.Data.Mask.Internal
{
    public class MaskSettings<TMaskType>
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
        public object Get(string name) => values.TryGetValue(name, out var value) ? value : null;
    }
}
