// Stand-in for the QBFC 13 request and response objects of QuickBooks Desktop (a COM library of a host program these
// machines lack): one node of a request or response set, reached through any of the QBFC13Lib interfaces by a proxy.
// A node keeps the values the code sets, the sub-objects it reaches, and the items it appends, and writes them as XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Xml;

namespace QuickBooksDesktop
{
    public class RequestNode
    {
        private readonly bool _grows;
        private readonly Dictionary<Type, object> _proxies = new Dictionary<Type, object>();
        private object _value;
        private bool _isSet;

        /// <param name="grows">True in a request set: reading a sub-object the code has not reached yet makes it.
        /// False in a response set: what was not answered reads as null.</param>
        public RequestNode(string name, bool grows)
        {
            Name = name;
            _grows = grows;
        }

        public string Name { get; }

        /// <summary>The value set on this node, or null.</summary>
        public object NodeValue => _value;

        /// <summary>The value of a member (such as "ListID"), or of a member's member ("NameFilter.Name"), or null.</summary>
        public object ValueOf(string path)
        {
            RequestNode node = this;
            foreach (string part in path.Split('.'))
                node = node?.Members.FirstOrDefault(m => m.Key == part).Value as RequestNode;
            return node?._value;
        }

        /// <summary>This node and every node below it.</summary>
        public IEnumerable<RequestNode> Nodes() =>
            new[] { this }.Concat(Members.Select(m => m.Value).Concat(Items).OfType<RequestNode>().SelectMany(n => n.Nodes()));

        /// <summary>Sub-objects and values by member name, in the order the code first reached them.</summary>
        public List<KeyValuePair<string, object>> Members { get; } = new List<KeyValuePair<string, object>>();

        /// <summary>Appended requests, list items and strings, in order.</summary>
        public List<object> Items { get; } = new List<object>();

        /// <summary>A value node of a response, such as the response's type.</summary>
        public static RequestNode Value(string name, object value) => new RequestNode(name, false) { _value = value, _isSet = true };

        public static RequestNode Of(object proxy) => ((NodeProxy)RemotingServices.GetRealProxy(proxy)).Node;

        public void Set(string member, object value)
        {
            int i = Members.FindIndex(m => m.Key == member);
            if (i >= 0) Members[i] = new KeyValuePair<string, object>(member, value);
            else Members.Add(new KeyValuePair<string, object>(member, value));
        }

        public object ProxyFor(Type type)
        {
            if (!_proxies.TryGetValue(type, out var proxy))
                _proxies[type] = proxy = new NodeProxy(this, type).GetTransparentProxy();
            return proxy;
        }

        private object Wrap(object value, Type type) => value is RequestNode node ? node.ProxyFor(type) : value;

        private static object Default(Type type) => type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;

        internal object Call(MethodInfo method, object[] args)
        {
            string name = method.Name;
            Type ret = method.ReturnType;
            switch (name)
            {
                case "SetValue":
                    // A value given in parts (such as hour, minute, second) is kept as its named parts.
                    _value = args.Length == 1 ? args[0] : string.Join(" ", method.GetParameters().Select((p, i) => p.Name + "=" + Text(args[i])));
                    _isSet = true;
                    return null;
                case "GetValue": return !_isSet ? Default(ret) : ret.IsEnum && _value is string s ? Enum.Parse(ret, s) : _value;
                case "GetAsString": return _isSet ? Text(_value) : null;
                case "IsSet": return _isSet;
                case "ToXMLString": return ToXml();
                case "get_Count": return Items.Count;
                case "GetAt": return Wrap(Items[(int)args[0]], ret);
                case "Add": Items.Add(args[0]); return null;
                case "Append": return NewItem(ret.Name.Substring(1), ret);
            }
            if (name.StartsWith("Append") && name.EndsWith("Rq"))
                return NewItem(name.Substring("Append".Length), ret);
            if (name.StartsWith("get_"))
            {
                string member = name.Substring(4);
                var found = Members.FirstOrDefault(m => m.Key == member);
                if (found.Key != null) return Wrap(found.Value, ret);
                if (!_grows || !ret.IsInterface) return Default(ret);
                var child = new RequestNode(member, true);
                Members.Add(new KeyValuePair<string, object>(member, child));
                return child.ProxyFor(ret);
            }
            if (name.StartsWith("set_"))
            {
                Set(name.Substring(4), args[0]);
                return null;
            }
            throw new NotSupportedException(method.DeclaringType.Name + "." + name + " is not answered by the QuickBooks Desktop stand-in.");
        }

        private object NewItem(string name, Type type)
        {
            var item = new RequestNode(name, _grows);
            Items.Add(item);
            return item.ProxyFor(type);
        }

        private bool IsEmpty => !_isSet && Items.Count == 0 && Members.All(m => m.Value is RequestNode n && n.IsEmpty);

        public string ToXml()
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("QBXML");
                Write(w);
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        private void Write(XmlWriter w)
        {
            w.WriteStartElement(Name);
            foreach (var m in Members.Where(m => m.Value != null && !(m.Value is RequestNode)))
                w.WriteAttributeString(m.Key, Text(m.Value));
            foreach (var node in Members.Select(m => m.Value).OfType<RequestNode>().Where(n => !n.IsEmpty))
                node.Write(w);
            if (_isSet) w.WriteString(Text(_value));
            foreach (var item in Items)
            {
                if (item is RequestNode node) node.Write(w);
                else w.WriteElementString("Item", Text(item));
            }
            w.WriteEndElement();
        }

        private static string Text(object value)
        {
            switch (value)
            {
                case null: return "";
                case DateTime d: return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case bool b: return b ? "true" : "false";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        private class NodeProxy : RealProxy, IRemotingTypeInfo
        {
            public NodeProxy(RequestNode node, Type type) : base(type) { Node = node; }

            public RequestNode Node { get; }

            public string TypeName { get; set; }

            // An answer's detail comes as a base interface (IQBBase) that the code casts to the record's own
            // interface, named after the node (an "EmployeeRet" node is an IEmployeeRet).
            public bool CanCastTo(Type fromType, object o) =>
                fromType.IsInterface && (fromType.Name == "I" + Node.Name || fromType.IsAssignableFrom(GetProxiedType()));

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                try
                {
                    var result = Node.Call((MethodInfo)call.MethodBase, call.Args);
                    return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, call);
                }
            }
        }
    }
}
