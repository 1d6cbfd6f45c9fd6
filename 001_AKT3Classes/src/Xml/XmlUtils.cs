using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace AKT3.Classes.Xml
{
    /// <summary>
    /// XmlSerializer round trip between objects and XML text.
    /// </summary>
    public static class XmlUtils
    {
        public static string Serialize<T>(T obj)
        {
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(sw, obj);
                return sw.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            using (StringReader sr = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
            }
        }

        /// <summary>
        /// The XML indented, one element a line, its declaration kept.
        /// </summary>
        public static string FormatXml(string xml)
        {
            XDocument doc = XDocument.Parse(xml);
            return (doc.Declaration != null ? doc.Declaration + Environment.NewLine : "") + doc;
        }
    }
}
