using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using AKT3.Classes.Configuration;
using Newtonsoft.Json;

namespace AKT3.Classes.CCApi
{
    /// <summary>
    /// Adresy usług. CC2Service - usługa CC2; program może go zmienić, domyślnie usługa na tym
    /// komputerze.
    /// </summary>
    public static class ServiceUrl
    {
        public static string CC2Service { get; set; } = "http://127.0.0.1:8736/";
    }

    /// <summary>
    /// Czynność, którą usługa CC2 zrobiła z dokumentu aktu, z plikami tego dokumentu.
    /// </summary>
    public class ActivityElement
    {
        public string id { get; set; }
        public DateTime data { get; set; }
        public DateTime created { get; set; }
        public string krotkaTrescCzynnosci { get; set; }
        public string nazwaPliku { get; set; }
        public byte[] plikDoc { get; set; }
        public string nazwaPlikuDoc { get; set; }
        public byte[] plikPdf { get; set; }
        public string nazwaPlikuPdf { get; set; }
    }

    public class ActivityListResult
    {
        public bool Ok { get; set; }
        public List<ActivityElement> Values { get; set; }
    }

    /// <summary>
    /// Klient REST usługi CC2: POST auth {login, haslo} daje token, z którym (Bearer, wspólny dla
    /// wszystkich CC2Api) idą GET activities i DELETE activities/{id}.
    /// </summary>
    public class CC2Api
    {
        static string token;
        readonly string adres;

        public CC2Api(string adres)
        {
            this.adres = adres.TrimEnd('/') + "/";
        }

        /// <summary>
        /// Loguje kontem z ustawień (RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI);
        /// false, gdy usługa konta nie przyjmie albo nie odpowie.
        /// </summary>
        public bool Authenticate()
        {
            var konto = RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI;
            try
            {
                string odp = Wyslij("POST", "auth", JsonConvert.SerializeObject(new { login = konto.Login, haslo = konto.Haslo }), 30000);
                token = JsonConvert.DeserializeAnonymousType(odp, new { token = "" }).token;
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Czynności od skip, najwyżej take, w kolejności pola orderBy (malejąco, gdy descending);
        /// timeout w ms. Ok false, gdy usługa odmówi (np. bez zalogowania) albo nie odpowie.
        /// </summary>
        public ActivityListResult ActivityList(int skip, int take, int timeout, bool descending, string orderBy)
        {
            try
            {
                string odp = Wyslij("GET", "activities?skip=" + skip + "&take=" + take + "&orderBy=" + Uri.EscapeDataString(orderBy)
                    + "&descending=" + (descending ? "true" : "false"), null, timeout);
                return new ActivityListResult { Ok = true, Values = JsonConvert.DeserializeObject<List<ActivityElement>>(odp) };
            }
            catch (WebException)
            {
                return new ActivityListResult { Ok = false };
            }
        }

        /// <summary>
        /// Usuwa czynność w usłudze; false, gdy jej tam nie ma, usługa odmówi albo nie odpowie.
        /// </summary>
        public bool ActivityDelete(string id)
        {
            try
            {
                Wyslij("DELETE", "activities/" + Uri.EscapeDataString(id), null, 30000);
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        string Wyslij(string metoda, string sciezka, string json, int timeout)
        {
            var r = (HttpWebRequest)WebRequest.Create(adres + sciezka);
            r.Method = metoda;
            r.Timeout = timeout;
            if (token != null)
                r.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
            if (json != null)
            {
                byte[] b = Encoding.UTF8.GetBytes(json);
                r.ContentType = "application/json";
                using (Stream s = r.GetRequestStream())
                    s.Write(b, 0, b.Length);
            }
            using (var odp = (HttpWebResponse)r.GetResponse())
            using (var sr = new StreamReader(odp.GetResponseStream(), Encoding.UTF8))
                return sr.ReadToEnd();
        }
    }
}
