using System.Linq;
using System.Xml.Linq;
namespace mirevik
{
    public class CTLRemoveNSFromXML
    {
        // Strips all namespaces from an XML string
        public static string RemoveAllNamespaces(string xmlDocument)
        {
            // Parse throws on empty or malformed XML.
            XElement xmlDocumentWithoutNs = RemoveAllNamespaces(XElement.Parse(xmlDocument));

            return xmlDocumentWithoutNs.ToString();
        }

        // Core recursion function

        private static XElement RemoveAllNamespaces(XElement xmlDocument)
        {
            XElement returnedDocument;
            // A childless element keeps its text and attributes. An element with children is
            // rebuilt from its attributes and child nodes, with child elements processed
            // recursively.
            if (!xmlDocument.HasElements)
            {
                returnedDocument = new XElement(xmlDocument.Name.LocalName);
                returnedDocument.Value = xmlDocument.Value;
                // Attributes are added by local name; namespace declarations are skipped.
                foreach (var attribute in xmlDocument.Attributes().Where(a => !a.IsNamespaceDeclaration))
                    returnedDocument.Add(new XAttribute(attribute.Name.LocalName, attribute.Value));
            }
            else
                returnedDocument =
                    new XElement(xmlDocument.Name.LocalName,
                        xmlDocument.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => new XAttribute(a.Name.LocalName, a.Value)),
                        xmlDocument.Nodes().Select(n => n is XElement ? (object)RemoveAllNamespaces((XElement)n) : n));
            return returnedDocument;
        }
    }
}
