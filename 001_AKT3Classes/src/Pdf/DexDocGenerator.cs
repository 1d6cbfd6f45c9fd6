/*
 * Fills a DOCX template in memory and keeps the resulting bytes for saving. ReplaceVariables
 * copies the template into a stream, edits the body, header and footer paragraphs there, and
 * stores the bytes. Save writes those bytes, and first runs ReplaceVariables if it has not run
 * yet. Values come from the objects in Data, read by reflection and searched in list order. Data
 * must be filled before the bytes are produced, because later changes are not applied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using AKT3.Classes.Extensions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace AKT3.Classes.Pdf
{
    /// <summary>
    /// Dokument z szablonu DOCX: pola {Nazwa} (albo {Nazwa.Pole}) w treści, nagłówkach i stopkach
    /// dostają wartość publicznego pola lub właściwości o tej nazwie z pierwszego obiektu Data,
    /// który ją ma; daty jako dd.MM.yyyy. Pole bez wartości zostaje, jak było.
    /// </summary>
    public class DexDocGenerator
    {
        readonly string szablon;
        /// <summary>
        /// Stays null until ReplaceVariables runs; Save treats null as "not filled yet".
        /// </summary>
        byte[] dokument;

        public List<object> Data { get; } = new List<object>();

        public DexDocGenerator(string template)
        {
            szablon = template;
        }

        public void ReplaceVariables()
        {
            using (var ms = new MemoryStream())
            {
                // The template is only read, so every edit happens on the in-memory copy and the
                // file on disk stays unchanged.
                byte[] plik = File.ReadAllBytes(szablon);
                ms.Write(plik, 0, plik.Length);
                using (WordprocessingDocument doc = WordprocessingDocument.Open(ms, true))
                {
                    MainDocumentPart main = doc.MainDocumentPart;
                    var czesci = new List<OpenXmlPart> { main };
                    czesci.AddRange(main.HeaderParts);
                    czesci.AddRange(main.FooterParts);
                    foreach (OpenXmlPart czesc in czesci)
                        foreach (Paragraph p in czesc.RootElement.Descendants<Paragraph>())
                            Wypelnij(p);
                }
                // Taken after the document is disposed, so its changes are already written into
                // the stream.
                dokument = ms.ToArray();
            }
        }

        /// <summary>
        /// Pola sprawdzane w tekście całego akapitu, bo Word dzieli tekst na przebiegi; wynik
        /// trafia do pierwszego przebiegu.
        /// </summary>
        void Wypelnij(Paragraph p)
        {
            List<Text> teksty = p.Descendants<Text>().ToList();
            string tekst = string.Concat(teksty.Select(t => t.Text));
            // Example: "{Klient.Nazwisko}", with a Data object whose Klient has Nazwisko "Nowak",
            // becomes "Nowak". A name no object resolves keeps its braces, because Wartosc returns
            // null.
            string nowy = Regex.Replace(tekst, @"\{([\w.]+)\}", m => Wartosc(m.Groups[1].Value) ?? m.Value);
            if (nowy == tekst)
                return;
            // All of the paragraph's text now sits in the first Text element. Preserve keeps its
            // leading and trailing spaces.
            teksty[0].Text = nowy;
            teksty[0].Space = SpaceProcessingModeValues.Preserve;
            foreach (Text t in teksty.Skip(1))
                t.Text = "";
        }

        string Wartosc(string nazwa)
        {
            foreach (object o in Data)
            {
                object v = o;
                bool jest = true;
                foreach (string czlon in nazwa.Split('.'))
                {
                    // A null value part-way along the path gives no member, so the next Data
                    // object is tried.
                    MemberInfo m = v?.GetType().GetMember(czlon).FirstOrDefault(x => x is PropertyInfo || x is FieldInfo);
                    if (m == null)
                    {
                        jest = false;
                        break;
                    }
                    v = m is PropertyInfo pi ? pi.GetValue(v) : ((FieldInfo)m).GetValue(v);
                }
                // A path that resolves to a null value still counts as found, and Convert.ToString
                // turns it into "".
                if (jest)
                    return v is DateTime d ? d.ToStringPL(false) : Convert.ToString(v);
            }
            return null;
        }

        /// <summary>
        /// Zapis wypełnionego dokumentu; tylko tryb Docx.
        /// </summary>
        public void Save(string file, DexDocxGenerationMode mode)
        {
            if (mode != DexDocxGenerationMode.Docx)
                throw new NotSupportedException("Tryb " + mode + " nie jest obsługiwany; zapis tylko jako Docx.");
            if (dokument == null)
                ReplaceVariables();
            File.WriteAllBytes(file, dokument);
        }
    }
}
