/*
 * Binds XML documents to IXMLFileType on the root element "file". Each of the four functions
 * obtains a document (passed in, loaded from a file name, read from a stream, or newly created)
 * and asks it for that binding.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace StorageXmlIndexUnit.Units
{
    #region base classes

    public sealed class StorageXmlIndexUnit
    {
        #region Declarations

        /// <summary>
        /// Every GetDocBinding call below passes this empty string, so "file" is bound with no
        /// namespace URI.
        /// </summary>
        public const string TargetNamespace = "";
        #endregion

        #region Global functions

        public static IXMLFileType Getfile(IXMLDocument Doc)
        {
            return (IXMLFileType)Doc.GetDocBinding("file", TXMLFileType.ClassRef, TargetNamespace);
        }

        public static IXMLFileType Loadfile(string FileName)
        {
            return (IXMLFileType)XmlDoc.LoadXMLDocument(FileName).GetDocBinding("file", TXMLFileType.ClassRef, TargetNamespace);
        }

        public static IXMLFileType Loadstream(TStream Stream)
        {
            // A null owner component is passed, whitespace is preserved while parsing, and the
            // encoding is given as unknown when loading from the stream.
            IXMLDocument Doc = new TXMLDocument((System.ComponentModel.Component)null);
            Doc.SetParseOptions(TParseOptions.poPreserveWhiteSpace);
            Doc.LoadFromStream(Stream, TXMLEncodingType.xetUnknown);
            return (IXMLFileType)Doc.GetDocBinding("file", TXMLFileType.ClassRef, TargetNamespace);
        }

        public static IXMLFileType Newfile()
        {
            return (IXMLFileType)XmlDoc.NewXMLDocument("1.0").GetDocBinding("file", TXMLFileType.ClassRef, TargetNamespace);
        }
        #endregion;
    };

    #endregion
};
