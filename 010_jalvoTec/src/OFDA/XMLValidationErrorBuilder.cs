using System.Text;
using System.Xml.Schema;

namespace jalvoTec.OFDA
{
    /// <summary>
    /// For the OFDA order import: collects the schema validation messages of
    /// a document, one line each with its severity and position, for the import to show.
    /// </summary>
    public class XMLValidationErrorBuilder
    {
        private readonly StringBuilder errors = new StringBuilder();

        /// <summary>Handler for XmlDocument.Validate and XmlReaderSettings.ValidationEventHandler.</summary>
        public void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            var position = e.Exception != null && e.Exception.LineNumber > 0
                ? $" (line {e.Exception.LineNumber}, position {e.Exception.LinePosition})"
                : "";
            errors.AppendLine($"{e.Severity}: {e.Message}{position}");
        }

        /// <summary>The messages collected so far; empty when the document is valid.</summary>
        public string GetErrors() => errors.ToString();
    }
}
