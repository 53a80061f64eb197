using System;
using System.Xml;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    public interface IBasicXmlWriter : IDisposable
    {
        /// <summary>
        /// Root element that serialized nodes are attached under.
        /// </summary>
        XmlElement DocumentRoot { get;}
        /// <summary>
        /// Appends the given node as a child to this XML document.
        /// </summary>
        /// <param name="child"></param>
        /// <returns></returns>
        XmlNode AppendChild(XmlNode child);
        XmlElement CreateElement(string nodeName);
        object CreateInstance(string tag);
        /// <summary>
        /// Saves the document to the openend file or to the underlying stream.
        /// </summary>
        void Save();
        XmlAttribute AddAttribute(XmlNode node, string attrName, string value);
        /// <summary>
        /// Lets optional values be omitted instead of written as empty attributes.
        /// </summary>
        XmlAttribute AddAttributeIfNonNull(XmlNode node, string attrName, string value);
    }
}
