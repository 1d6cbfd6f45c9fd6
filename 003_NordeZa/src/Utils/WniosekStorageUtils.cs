using NordeZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace EKW.Classes.Utils
{
    /// <summary>
    /// Keeps each stored application (WniosekStorage) in its own XML file, WniosekStorage.FileName.
    /// </summary>
    public static class WniosekStorageUtils
    {
        public const string Rozszerzenie = ".xml";

        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(WniosekStorage));

        /// <summary>
        /// Writes the application to its file and stamps dataZapisu with the time of saving.
        /// </summary>
        public static void Zapisz(WniosekStorage wniosek)
        {
            wniosek.dataZapisu = DateTime.Now;
            using (FileStream fs = File.Create(wniosek.FileName))
            {
                serializer.Serialize(fs, wniosek);
            }
        }

        public static WniosekStorage Wczytaj(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                WniosekStorage wniosek = (WniosekStorage)serializer.Deserialize(fs);
                wniosek.FileName = fileName;
                return wniosek;
            }
        }

        /// <summary>
        /// Every application stored in the folder, oldest file name first.
        /// </summary>
        public static List<WniosekStorage> WczytajWszystkie(string folder)
        {
            Directory.CreateDirectory(folder);
            return Directory.GetFiles(folder, "*" + Rozszerzenie).OrderBy(x => x).Select(Wczytaj).ToList();
        }
    }
}
