// Stand-in for the CC2 service (see Program.cs). Each document in the folder (name.doc, name.docx,
// name.pdf; a doc and a pdf of one name together) is one activity with the id "name", the date of
// the file and, as the short content the AI would write, the text of name.txt if there is one.
// POST auth {login, haslo} gives a token; GET activities?skip&take&orderBy&descending lists the
// activities; DELETE activities/{id} removes one. Both need "Authorization: Bearer <token>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CC2Service
{
    public sealed class CC2Server : IDisposable
    {
        public sealed class Aktywnosc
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

        private readonly HttpListener listener = new HttpListener();
        private readonly List<Aktywnosc> aktywnosci = new List<Aktywnosc>();
        private readonly HashSet<string> tokeny = new HashSet<string>();
        private readonly string login, haslo;
        private Thread watek;

        public string Adres { get; }

        public CC2Server(int port, string folder, string login, string haslo)
        {
            this.login = login;
            this.haslo = haslo;
            Adres = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Adres);
            foreach (var pliki in Directory.GetFiles(folder).Where(f => new[] { ".doc", ".docx", ".pdf" }.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .GroupBy(f => Path.GetFileNameWithoutExtension(f)).OrderBy(g => g.Key))
            {
                string doc = pliki.FirstOrDefault(f => !f.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase));
                string pdf = pliki.FirstOrDefault(f => f.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase));
                string txt = Path.Combine(folder, pliki.Key + ".txt");
                DateTime czas = pliki.Max(f => File.GetLastWriteTime(f));
                aktywnosci.Add(new Aktywnosc
                {
                    id = pliki.Key,
                    data = czas.Date,
                    created = czas,
                    krotkaTrescCzynnosci = File.Exists(txt) ? File.ReadAllText(txt, Encoding.UTF8).Trim() : "",
                    nazwaPliku = Path.GetFileName(doc ?? pdf),
                    plikDoc = doc == null ? null : File.ReadAllBytes(doc),
                    nazwaPlikuDoc = doc == null ? null : Path.GetFileName(doc),
                    plikPdf = pdf == null ? null : File.ReadAllBytes(pdf),
                    nazwaPlikuPdf = pdf == null ? null : Path.GetFileName(pdf)
                });
            }
        }

        public int Liczba
        {
            get { lock (aktywnosci) return aktywnosci.Count; }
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
                int status;
                string odp;
                try
                {
                    lock (aktywnosci)
                        status = Odpowiedz(ctx.Request, out odp);
                }
                catch (Exception ex)
                {
                    status = 400;
                    odp = JsonConvert.SerializeObject(new { blad = ex.Message });
                }
                byte[] b = Encoding.UTF8.GetBytes(odp);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = b.Length;
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
        }

        private int Odpowiedz(HttpListenerRequest r, out string odp)
        {
            string sciezka = r.Url.AbsolutePath.Trim('/');
            odp = "{}";
            if (r.HttpMethod == "POST" && sciezka == "auth")
            {
                JObject konto = JObject.Parse(new StreamReader(r.InputStream, Encoding.UTF8).ReadToEnd());
                if ((string)konto["login"] != login || (string)konto["haslo"] != haslo)
                    return 401;
                string token = Guid.NewGuid().ToString("N");
                tokeny.Add(token);
                odp = JsonConvert.SerializeObject(new { token });
                return 200;
            }
            string naglowek = r.Headers["Authorization"] ?? "";
            if (!naglowek.StartsWith("Bearer ") || !tokeny.Contains(naglowek.Substring(7)))
                return 401;
            if (r.HttpMethod == "GET" && sciezka == "activities")
            {
                var pole = typeof(Aktywnosc).GetProperties().First(p => p.Name.Equals(r.QueryString["orderBy"] ?? "created", StringComparison.OrdinalIgnoreCase));
                IEnumerable<Aktywnosc> lista = r.QueryString["descending"] == "true" ? aktywnosci.OrderByDescending(a => pole.GetValue(a)) : aktywnosci.OrderBy(a => pole.GetValue(a));
                odp = JsonConvert.SerializeObject(lista.Skip(int.Parse(r.QueryString["skip"] ?? "0")).Take(int.Parse(r.QueryString["take"] ?? "100")));
                return 200;
            }
            if (r.HttpMethod == "DELETE" && sciezka.StartsWith("activities/"))
                return aktywnosci.RemoveAll(a => a.id == Uri.UnescapeDataString(sciezka.Substring(11))) > 0 ? 200 : 404;
            return 404;
        }
    }
}
