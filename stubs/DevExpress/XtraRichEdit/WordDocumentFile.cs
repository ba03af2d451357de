// Part of the RichEditDocumentServer stand-in (DevExpress is not served): reads the text and fields of a Word (Office Open
// XML) document or template, and writes text as one, with the zip support of the framework; the binary Word 97 formats
// are not read.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    internal static class WordDocumentFile
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>Fills the document with the package's paragraphs; simple and complex fields become fields of the document.</summary>
        public static void Read(byte[] package, Document document)
        {
            XDocument xml;
            using (var zip = new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read))
            {
                var entry = zip.GetEntry("word/document.xml") ?? throw new InvalidDataException("The package holds no word/document.xml.");
                using (var stream = entry.Open()) xml = XDocument.Load(stream);
            }
            var text = new StringBuilder();
            var fields = new List<Field>();
            bool firstParagraph = true;
            foreach (var paragraph in xml.Descendants(W + "p"))
            {
                if (!firstParagraph) text.Append('\n');
                firstParagraph = false;
                string instruction = null;
                bool inResult = false;
                foreach (var node in paragraph.Descendants())
                {
                    if (node.Name == W + "fldSimple")
                    {
                        fields.Add(new Field(text.Length, (string)node.Attribute(W + "instr")));
                    }
                    else if (node.Name == W + "fldChar")
                    {
                        string type = (string)node.Attribute(W + "fldCharType");
                        if (type == "begin") { instruction = ""; inResult = false; }
                        else if (type == "separate") { if (instruction != null) fields.Add(new Field(text.Length, instruction)); inResult = true; instruction = null; }
                        else if (type == "end") { if (instruction != null) fields.Add(new Field(text.Length, instruction)); instruction = null; inResult = false; }
                    }
                    else if (node.Name == W + "instrText" && instruction != null)
                    {
                        instruction += node.Value;
                    }
                    else if (node.Name == W + "t" && !inResult && node.Ancestors(W + "fldSimple").FirstOrDefault() == null)
                    {
                        text.Append(node.Value);
                    }
                    else if (node.Name == W + "tab") text.Append('\t');
                    else if (node.Name == W + "br") text.Append('\n');
                }
            }
            document.Text = text.ToString();
            document.Fields.Clear();
            foreach (var field in fields.OrderBy(f => f.Position)) document.Fields.Create(new DocumentPosition(field.Position), field.Code.Trim());
        }

        /// <summary>A Word document with one paragraph per line; a form feed starts a new section.</summary>
        public static byte[] Write(string text)
        {
            var body = new XElement(W + "body");
            foreach (string section in (text ?? "").Replace("\r\n", "\n").Split('\f'))
            {
                if (body.HasElements) body.Add(new XElement(W + "p", new XElement(W + "pPr", new XElement(W + "sectPr"))));
                foreach (string line in section.Split('\n'))
                    body.Add(new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), line))));
            }
            var document = new XDocument(new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W.NamespaceName), body));
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    Add(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                    Add(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                    Add(zip, "word/document.xml", document.Declaration + document.ToString(SaveOptions.DisableFormatting));
                }
                return stream.ToArray();
            }
        }

        private static void Add(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) writer.Write(content);
        }
    }
}
