// Stand-in for the ERP runtime: the X++ XML classes (XmlDocument, XmlNode, XmlNodeList, XmlNamedNodeMap)
// with their lowercase members, over System.Xml.
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum XmlNodeType
    {
        None = 0, Element = 1, Attribute = 2, Text = 3, CDATA = 4, EntityReference = 5, Entity = 6,
        ProcessingInstruction = 7, Comment = 8, Document = 9, DocumentType = 10, DocumentFragment = 11, Notation = 12
    }

    public class XmlNode : XppObjectBase
    {
        private static readonly ConditionalWeakTable<System.Xml.XmlNode, XmlNode> wrappers = new ConditionalWeakTable<System.Xml.XmlNode, XmlNode>();

        internal readonly System.Xml.XmlNode Node;

        protected XmlNode(System.Xml.XmlNode _node) { Node = _node; }

        /// <summary>The one X++ object of a System.Xml node, or null for none.</summary>
        internal static XmlNode Wrap(System.Xml.XmlNode _node)
        {
            if (_node == null) return null;
            return wrappers.GetValue(_node, n => n is System.Xml.XmlDocument ? new XmlDocument((System.Xml.XmlDocument)n) : new XmlNode(n));
        }

        public XmlDocument ownerDocument() { return (XmlDocument)Wrap(Node as System.Xml.XmlDocument ?? Node.OwnerDocument); }

        public XmlNode appendChild(XmlNode _child)
        {
            if (_child.Node is System.Xml.XmlAttribute) return Wrap(Node.Attributes.Append((System.Xml.XmlAttribute)_child.Node));
            return Wrap(Node.AppendChild(_child.Node));
        }

        public XmlNamedNodeMap attributes() { return Node.Attributes == null ? null : new XmlNamedNodeMap(Node.Attributes); }

        public string text(string _text)
        {
            Node.InnerText = _text;
            return _text;
        }

        public string innerText() { return Node.InnerText; }

        public string nodeName() { return Node.Name; }

        public string name() { return Node.Name; }

        public string nodeValue() { return Node.Value; }

        public string nodeValue(string _value)
        {
            Node.Value = _value;
            return _value;
        }

        public string outerXml() { return Node.OuterXml; }

        public XmlNode parentNode() { return Wrap(Node is System.Xml.XmlAttribute ? ((System.Xml.XmlAttribute)Node).OwnerElement : Node.ParentNode); }

        public XmlNode selectSingleNode(string _xpath) { return Wrap(Node.SelectSingleNode(_xpath)); }

        public XmlNodeList selectNodes(string _xpath) { return new XmlNodeList(Node.SelectNodes(_xpath)); }
    }

    public class XmlDocument : XmlNode
    {
        private System.Xml.XmlDocument Document => (System.Xml.XmlDocument)Node;

        public XmlDocument() : this(new System.Xml.XmlDocument()) { }

        internal XmlDocument(System.Xml.XmlDocument _document) : base(_document) { }

        public bool loadXml(string _xml)
        {
            // Malformed XML makes System.Xml throw XmlException here, so this stub never answers
            // false, whereas X++ XmlDocument.loadXml answers false and reports the problem through
            // parseError.
            Document.LoadXml(_xml);
            return true;
        }

        public XmlNode documentElement() { return Wrap(Document.DocumentElement); }

        public XmlNode createNode(XmlNodeType _type, string _name, string _namespace)
        {
            return Wrap(Document.CreateNode((System.Xml.XmlNodeType)(int)_type, _name, _namespace ?? ""));
        }

        public XmlNode createAttribute(string _name) { return Wrap(Document.CreateAttribute(_name)); }

        public XmlNode createCDataSection(string _text) { return Wrap(Document.CreateCDataSection(_text)); }
    }

    public class XmlNodeList : XppObjectBase
    {
        private readonly System.Xml.XmlNodeList list;
        internal XmlNodeList(System.Xml.XmlNodeList _list) { list = _list; }

        public int length() { return list.Count; }

        public XmlNode item(int _index) { return XmlNode.Wrap(list.Item(_index)); }
    }

    /// <summary>Steps through the nodes of a node list.</summary>
    public class xMLNodeListIterator : XppObjectBase
    {
        private readonly XmlNodeList list;
        private int position;

        public xMLNodeListIterator(XmlNodeList _list) { list = _list; }

        public bool moreValues() { return position < list.length(); }

        public XmlNode value() { return list.item(position); }

        public void nextValue() { position++; }
    }

    public class XmlNamedNodeMap : XppObjectBase
    {
        private readonly System.Xml.XmlAttributeCollection map;

        internal XmlNamedNodeMap(System.Xml.XmlAttributeCollection _map) { map = _map; }

        public XmlNode setNamedItem(XmlNode _node) { return XmlNode.Wrap(map.SetNamedItem(_node.Node)); }
    }
}
