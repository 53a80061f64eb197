using System.Xml;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    public interface IBasicXmlSerializable
    {
        /// <summary>
        /// Returns the name of the node this element should be represented in when serialized.
        /// </summary>
        /// <returns></returns>
        string GetXmlNodeName();

        /// <summary>
        /// Serializes this instance into XML. The writer provides generic support, e.g. for managing
        /// unique identifiers.
        /// </summary>
        /// <param name="writer"></param>
        /// <returns></returns>
        XmlNode ToXml(IBasicXmlWriter writer);

        /// <summary>
        /// Initializes this instance from the node provided.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="node"></param>
        void FromXml(IBasicXmlReader reader, XmlNode node);
    }
}
