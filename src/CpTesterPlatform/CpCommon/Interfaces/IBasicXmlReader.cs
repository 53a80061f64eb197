using System;
using System.Xml;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Classes implementing this interface can create instances of other classes.
    /// </summary>
    public interface IBasicXmlReader : IDisposable
    {
        /// <summary>
        /// Builds the object for an XML tag. Its fields are set afterwards by that object's own
        /// FromXml.
        /// </summary>
        object CreateInstance(string tag);
        /// <summary>
        /// Returns an instance of the class with the given name (the node's local name).
        /// Setting of fields has to be done by the respective class.  
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        object CreateInstance(XmlNode node);
    }
}
