using System.Xml;

namespace CalendarMaker
{
    /// <summary>
    /// Reads values out of an XML document by node path, such as config/ad1/title.
    /// </summary>
    public class XmlControl
    {
        XmlDocument doc = new XmlDocument();

        public void loadDoc(string xml)
        {
            doc.LoadXml(xml);
        }

        public void Load(string path)
        {
            doc.Load(path);
        }

        /// <summary>
        /// The inner text of the node at path. A missing node throws, so a caller never reads a
        /// made-up value.
        /// </summary>
        public string GetData(string path)
        {
            return doc.SelectSingleNode(path).InnerText;
        }
    }
}
