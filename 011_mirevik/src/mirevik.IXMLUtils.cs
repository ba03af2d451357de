/*
 * Contract for stripping all namespaces from an XML document passed as a string.
 */
#pragma warning disable 1591

namespace mirevik
{
    public interface IXMLUtils
    {
        string RemoveAllNamespaces(string xmlDocument);
    }
}
