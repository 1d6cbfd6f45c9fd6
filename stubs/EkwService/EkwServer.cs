// Stand-in for the land-register registry's web service (see Program.cs): reads ImportujWniosek
// from the SOAP request into the EKW types, checks the application and its documents, and
// answers a Wynik listing each fault found.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace EkwService
{
    public sealed class EkwServer : IDisposable
    {
        public const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string EkwNs = "http://ms.gov.pl/ekw/epw/2015/01";
        private const string SciezkaWniosku = "wniosek/trescWniosku/wniosekNotariusza";

        private readonly HttpListener listener = new HttpListener();
        private Thread watek;

        public string Adres { get; private set; }

        public EkwServer(int port)
        {
            Adres = "http://127.0.0.1:" + port + "/ImportWnioskuService";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            watek = new Thread(Obsluguj) { IsBackground = true };
            watek.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Obsluguj()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    byte[] zadanie;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ctx.Request.InputStream.CopyTo(ms);
                        zadanie = ms.ToArray();
                    }
                    Wyslij(ctx, 200, ImportujWniosek(zadanie));
                }
                catch (Exception ex)
                {
                    Wyslij(ctx, 500, Koperta(w =>
                    {
                        w.WriteStartElement("soap", "Fault", SoapNs);
                        w.WriteElementString("faultcode", "soap:Client");
                        w.WriteElementString("faultstring", ex.Message);
                        w.WriteEndElement();
                    }));
                }
            }
        }

        private static void Wyslij(HttpListenerContext ctx, int status, byte[] tresc)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = tresc.Length;
            ctx.Response.OutputStream.Write(tresc, 0, tresc.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// Answers one SOAP request; a request that is not ImportujWniosek throws and becomes a
        /// SOAP fault.
        /// </summary>
        public static byte[] ImportujWniosek(byte[] zadanie)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(zadanie));
            XmlElement body = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "Body" && x.NamespaceURI == SoapNs);
            XmlElement metoda = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (metoda == null || metoda.LocalName != "ImportujWniosek")
                throw new InvalidOperationException("Oczekiwano ImportujWniosek");

            string idWniosku = "";
            Wniosek wniosek = null;
            List<DokumentElektroniczny> dokumenty = new List<DokumentElektroniczny>();
            List<BladWalidacji> bledy = new List<BladWalidacji>();
            foreach (XmlElement el in metoda.ChildNodes.OfType<XmlElement>())
            {
                try
                {
                    if (el.LocalName == "idWniosku")
                        idWniosku = el.InnerText;
                    if (el.LocalName == "wniosek")
                        wniosek = Czytaj<Wniosek>(el);
                    if (el.LocalName == "dokumentyElektroniczne")
                        dokumenty.Add(Czytaj<DokumentElektroniczny>(el));
                }
                catch (InvalidOperationException ex)
                {
                    bledy.Add(Blad(2, "Element nie odpowiada schematowi: " + (ex.InnerException ?? ex).Message, el.LocalName));
                }
            }
            if (bledy.Count == 0)
                Sprawdz(wniosek, dokumenty, bledy);
            if (bledy.Count == 0)
                idWniosku = "EKW-" + Hex(SHA256.Create().ComputeHash(zadanie)).Substring(0, 16);

            Wynik wynik = new Wynik() { bledyWalidacji = bledy.ToArray() };
            return Koperta(w =>
            {
                w.WriteStartElement("ImportujWniosekResponse", EkwNs);
                new XmlSerializer(typeof(Wynik), new XmlRootAttribute("wynik") { Namespace = "" }).Serialize(w, wynik);
                w.WriteStartElement("idWniosku", "");
                w.WriteString(idWniosku);
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        /// <summary>
        /// The checks the registry makes before it takes an application: a notary's application
        /// with a named header and at least one request, and every electronic document it lists
        /// sent along with a matching SHA-512.
        /// </summary>
        private static void Sprawdz(Wniosek wniosek, List<DokumentElektroniczny> dokumenty, List<BladWalidacji> bledy)
        {
            WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wn = wniosek == null || wniosek.trescWniosku == null ? null
                : wniosek.trescWniosku.Item as WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza;
            if (wn == null)
            {
                bledy.Add(Blad(3, "Brak wniosku notariusza", "wniosek/trescWniosku"));
                return;
            }
            if (wn.naglowekWniosku == null || string.IsNullOrWhiteSpace(wn.naglowekWniosku.nazwaWniosku))
                bledy.Add(Blad(4, "Brak nazwy wniosku w nagłówku", SciezkaWniosku + "/naglowekWniosku/nazwaWniosku"));
            if (wn.zadaniaDoWniosku == null || wn.zadaniaDoWniosku.Length == 0)
                bledy.Add(Blad(5, "Wniosek nie zawiera żadnego żądania", SciezkaWniosku + "/zadaniaDoWniosku"));

            DokumentElektronicznyTyp[] wymienione = wn.zalaczoneDokumenty == null || wn.zalaczoneDokumenty.dokumentyElektroniczne == null
                ? new DokumentElektronicznyTyp[0] : wn.zalaczoneDokumenty.dokumentyElektroniczne;
            foreach (DokumentElektronicznyTyp d in wymienione)
            {
                string sciezka = SciezkaWniosku + "/zalaczoneDokumenty/dokumentyElektroniczne[" + d.lp + "]";
                DokumentElektroniczny plik = dokumenty.FirstOrDefault(x => x.nazwaPliku == d.nazwaPliku);
                if (plik == null)
                    bledy.Add(Blad(6, "Brak pliku " + d.nazwaPliku + " wśród przesłanych dokumentów", sciezka + "/nazwaPliku"));
                else if (!string.Equals(Hex(SHA512.Create().ComputeHash(plik.tresc ?? new byte[0])), d.skrotDokumentuSHA512, StringComparison.OrdinalIgnoreCase))
                    bledy.Add(Blad(7, "Skrót SHA-512 dokumentu " + d.nazwaPliku + " nie zgadza się z treścią pliku", sciezka + "/skrotDokumentuSHA512"));
            }
        }

        private static BladWalidacji Blad(int kod, string opis, string sciezka)
        {
            return new BladWalidacji() { kodBledu = kod, opisBledu = opis, sciezka = sciezka };
        }

        private static T Czytaj<T>(XmlElement el)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T), new XmlRootAttribute(el.LocalName) { Namespace = el.NamespaceURI });
            return (T)xs.Deserialize(new XmlNodeReader(el));
        }

        private static string Hex(byte[] bajty)
        {
            return string.Concat(bajty.Select(b => b.ToString("X2")));
        }

        private static byte[] Koperta(Action<XmlWriter> tresc)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                tresc(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }
    }
}
