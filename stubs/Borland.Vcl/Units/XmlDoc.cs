// Stands in for the VCL for .NET unit class of XMLDoc (Borland.Vcl.Units.XmlDoc): LoadXMLDocument
// and NewXMLDocument.
namespace Borland.Vcl.Units
{
    public static class XmlDoc
    {
        /// <summary>The document read from the file.</summary>
        public static IXMLDocument LoadXMLDocument(string FileName)
        {
            TXMLDocument doc = new TXMLDocument(null);
            doc.Document.Load(FileName);
            return doc;
        }

        /// <summary>An empty document with an XML declaration of that version.</summary>
        public static IXMLDocument NewXMLDocument(string Version)
        {
            TXMLDocument doc = new TXMLDocument(null);
            doc.Document.AppendChild(doc.Document.CreateXmlDeclaration(Version, "UTF-8", null));
            return doc;
        }
    }
}
