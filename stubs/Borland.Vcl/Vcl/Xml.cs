// Stands in for VCL for .NET's XML data binding (units XMLIntf/XMLDoc): IXMLNode,
// IXMLNodeCollection, IXMLDocument and TXMLDocument, with TXMLNode and TXMLNodeCollection as the
// base classes that generated binding classes derive from. Backed by System.Xml.
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Xml;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>A node of an XML document.</summary>
    public interface IXMLNode
    {
        string NodeName { get; }
        /// <summary>The text content of the element.</summary>
        string Text { get; set; }
        /// <summary>The attribute's value, null when the element has no such attribute.</summary>
        string get_Attributes(string AttrName);
        void set_Attributes(string AttrName, string Value);
        /// <summary>The child element of that name, made when there is none yet.</summary>
        IXMLNode get_ChildNodes(string NodeName);
    }

    /// <summary>A node whose child elements of one tag form a list.</summary>
    public interface IXMLNodeCollection : IXMLNode
    {
        int GetCount();
    }

    [Flags]
    public enum TParseOptions
    {
        poPreserveWhiteSpace = 4
    }

    public enum TXMLEncodingType
    {
        xetUnknown
    }

    /// <summary>An XML document.</summary>
    public interface IXMLDocument
    {
        /// <summary>The document element (made with TagName when the document is empty), as an
        /// instance of the binding class DocNodeClass.</summary>
        IXMLNode GetDocBinding(string TagName, TClass DocNodeClass, string NamespaceURI);
        void SetParseOptions(TParseOptions Value);
        void LoadFromStream(TStream Stream, TXMLEncodingType EncodingType);
    }

    /// <summary>An element of a document, bound to a class. Binding classes take the element in their
    /// constructor and name the classes of their child elements with RegisterChildNode.</summary>
    public class TXMLNode : IXMLNode
    {
        private readonly Dictionary<string, Type> FChildNodeClasses = new Dictionary<string, Type>();

        public TXMLNode(XmlElement Element)
        {
            this.Element = Element;
        }

        /// <summary>The element underneath.</summary>
        public XmlElement Element { get; }

        public string NodeName => Element.Name;

        public string Text
        {
            get => Element.InnerText;
            set => Element.InnerText = value ?? "";
        }

        public string get_Attributes(string AttrName) => Element.HasAttribute(AttrName) ? Element.GetAttribute(AttrName) : null;

        public void set_Attributes(string AttrName, string Value)
        {
            if (Value == null) Element.RemoveAttribute(AttrName); else Element.SetAttribute(AttrName, Value);
        }

        public IXMLNode get_ChildNodes(string NodeName)
        {
            foreach (XmlNode child in Element.ChildNodes)
            {
                if (child is XmlElement element && element.Name == NodeName) return Bind(element);
            }
            XmlElement made = Element.OwnerDocument.CreateElement(NodeName, Element.NamespaceURI);
            Element.AppendChild(made);
            return Bind(made);
        }

        /// <summary>Child elements named TagName are bound to NodeClass (a class with a constructor
        /// taking the XmlElement).</summary>
        protected void RegisterChildNode(string TagName, Type NodeClass) => FChildNodeClasses[TagName] = NodeClass;

        /// <summary>The element bound to its registered class, or to TXMLNode.</summary>
        protected IXMLNode Bind(XmlElement element)
        {
            return FChildNodeClasses.TryGetValue(element.Name, out Type type)
                ? (IXMLNode)Activator.CreateInstance(type, element)
                : new TXMLNode(element);
        }
    }

    /// <summary>A bound element whose child elements named ItemTag form a list.</summary>
    public class TXMLNodeCollection : TXMLNode, IXMLNodeCollection
    {
        public TXMLNodeCollection(XmlElement Element) : base(Element)
        {
        }

        /// <summary>The tag of the list's elements.</summary>
        protected string ItemTag { get; set; }

        private List<XmlElement> Items()
        {
            List<XmlElement> items = new List<XmlElement>();
            foreach (XmlNode child in Element.ChildNodes)
            {
                if (child is XmlElement element && element.Name == ItemTag) items.Add(element);
            }
            return items;
        }

        public int GetCount() => Items().Count;

        /// <summary>The Index-th item (0-based).</summary>
        protected IXMLNode List(int Index) => Bind(Items()[Index]);

        /// <summary>Makes a new item at Index (-1 appends) and returns it.</summary>
        protected IXMLNode AddItem(int Index)
        {
            List<XmlElement> items = Items();
            XmlElement made = Element.OwnerDocument.CreateElement(ItemTag, Element.NamespaceURI);
            if (Index < 0 || Index >= items.Count) Element.AppendChild(made);
            else Element.InsertBefore(made, items[Index]);
            return Bind(made);
        }
    }

    /// <summary>An XML document read from a file or stream, or made new.</summary>
    public class TXMLDocument : Component, IXMLDocument
    {
        private readonly XmlDocument FDocument = new XmlDocument();

        public TXMLDocument(Component AOwner)
        {
            TComponentHelper.Create(this, AOwner);
        }

        internal XmlDocument Document => FDocument;

        public IXMLNode GetDocBinding(string TagName, TClass DocNodeClass, string NamespaceURI)
        {
            XmlElement root = FDocument.DocumentElement;
            if (root == null)
            {
                root = FDocument.CreateElement(TagName, NamespaceURI ?? "");
                FDocument.AppendChild(root);
            }
            return (IXMLNode)Activator.CreateInstance(DocNodeClass.InstanceType, root);
        }

        public void SetParseOptions(TParseOptions Value)
        {
            FDocument.PreserveWhitespace = (Value & TParseOptions.poPreserveWhiteSpace) != 0;
        }

        /// <summary>Reads the document from the stream's current position; the encoding is taken from
        /// the document itself.</summary>
        public void LoadFromStream(TStream Stream, TXMLEncodingType EncodingType) => FDocument.Load(Stream.Stream);
    }
}
