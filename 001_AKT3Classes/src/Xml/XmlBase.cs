using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace AKT3.Classes.Xml
{
    /// <summary>
    /// Schemat importowany przez schemat dokumentu: jego przestrzeń nazw i tekst XSD, więc
    /// sprawdzanie nie sięga do sieci.
    /// </summary>
    public class OfflineXsd
    {
        public string Link { get; set; } = "";
        public string Xsd { get; set; } = "";
    }

    /// <summary>
    /// Dokument XML typu T sprawdzany przy zapisie ze schematem XsdSchema i schematami, które on
    /// importuje (XsdRequired).
    /// </summary>
    public abstract class XmlBase<T> where T : new()
    {
        protected T document = new T();
        protected string XsdSchema = "";
        protected List<OfflineXsd> XsdRequired = new List<OfflineXsd>();

        /// <summary>
        /// XML dokumentu z deklaracją UTF-8 (do zapisu w pliku w tym kodowaniu); gdy nie przechodzi
        /// schematu, XmlSchemaValidationException z wszystkimi błędami, wiersz po wierszu.
        /// </summary>
        public virtual string Serialize()
        {
            string xml;
            using (var ms = new MemoryStream())
            {
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    new XmlSerializer(typeof(T)).Serialize(w, document);
                xml = Encoding.UTF8.GetString(ms.ToArray());
            }
            var bledy = new List<string>();
            var ustawienia = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = Schemas() };
            ustawienia.ValidationEventHandler += (s, e) => bledy.Add(e.Message);
            using (XmlReader r = XmlReader.Create(new StringReader(xml), ustawienia))
                while (r.Read())
                {
                }
            if (bledy.Count > 0)
                throw new XmlSchemaValidationException(string.Join("\n", bledy));
            return xml;
        }

        internal XmlSchemaSet Schemas()
        {
            var set = new XmlSchemaSet { XmlResolver = null };
            foreach (OfflineXsd x in XsdRequired)
                set.Add(x.Link, XmlReader.Create(new StringReader(x.Xsd)));
            set.Add(null, XmlReader.Create(new StringReader(XsdSchema)));
            set.Compile();
            return set;
        }
    }
}
