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
            // Only a childless element keeps its text and attributes. An element with children is
            // rebuilt from its child elements alone, so its own attributes and any mixed text are
            // dropped.
            if (!xmlDocument.HasElements)
            {
                returnedDocument = new XElement(xmlDocument.Name.LocalName);
                returnedDocument.Value = xmlDocument.Value;
                // Attributes are added as they are, with their names unchanged.
                foreach (var attribute in xmlDocument.Attributes())
                    returnedDocument.Add(attribute);
            }
            else
                returnedDocument =
                    new XElement(xmlDocument.Name.LocalName, xmlDocument.Elements().Select(el => RemoveAllNamespaces(el)));
            return returnedDocument;
        }
    }
}
