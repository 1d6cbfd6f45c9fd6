using NordeZa.WnioskiStorage;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace NordeZa.Typy
{
    /// <summary>
    /// The rules of one simple type of the application's schema, found by its name (a type, or
    /// "Typ.pole" for one field): text length, whether it may be empty, a pattern for the whole
    /// text, and for numbers their digits in all and after the point (0: no limit).
    /// </summary>
    public class DictElement
    {
        public string Typ = "";
        public int LenMin, LenMax;
        public bool Optional = true;
        public string Pattern = "";
        public int TotalDigits, FractionDigits;
    }

    public class TypDictionary
    {
        public List<DictElement> List = new List<DictElement>();
    }

    public static class EkwDict
    {
        private static TypDictionary notarialny;

        /// <summary>
        /// The type rules of the notary's application, read on first use from TypyNotarialne.csv
        /// built into this library: a line of column names, then
        /// Typ;LenMin;LenMax;Optional(0/1);Pattern;TotalDigits;FractionDigits.
        /// </summary>
        public static TypDictionary Notarialny
        {
            get
            {
                if (notarialny == null)
                {
                    TypDictionary d = new TypDictionary();
                    using (StreamReader r = new StreamReader(typeof(EkwDict).Assembly.GetManifestResourceStream("NordeZa.Typy.TypyNotarialne.csv"), Encoding.UTF8))
                    {
                        foreach (string[] p in r.ReadToEnd().Split('\n').Skip(1).Where(x => x.Trim().Length > 0).Select(x => x.TrimEnd('\r').Split(';')))
                        {
                            d.List.Add(new DictElement()
                            {
                                Typ = p[0],
                                LenMin = int.Parse(p[1]),
                                LenMax = int.Parse(p[2]),
                                Optional = p[3] == "1",
                                Pattern = p[4],
                                TotalDigits = int.Parse(p[5]),
                                FractionDigits = int.Parse(p[6])
                            });
                        }
                    }
                    notarialny = d;
                }
                return notarialny;
            }
        }

        /// <summary>
        /// The persons offered for copying besides those handed over by the calling program: the
        /// main window points it at the applicants and participants of the open application.
        /// </summary>
        public static IEnumerable<DaneOsobowe> DaneOsoboweExt { get; set; } = new DaneOsobowe[0];
    }
}
