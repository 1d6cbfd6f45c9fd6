/*
 * Builds a risk summary over the surveys in Ankiety and writes it into a Word template. Generate
 * fills the counter fields from each survey's answers. It then adds this object as the data of a
 * DexDocGenerator before replacing the template variables, so the derived properties below can
 * feed the document. All ratios, risk levels and formatted strings are worked out anew on each
 * read from those counters, so they are only meaningful after Generate has run.
 */
using AKT3.Classes.Configuration;
using AKT3.Classes.Converters;
using AKT3.Classes.Extensions;
using AKT3.Classes.Pdf;
using AKT3.Classes.XPO.Database;
using DevExpress.XtraScheduler;
using FluentNHibernate.Utils;
using System;
using System.Data;
using System.Linq;

namespace AKT3.Classes.GiiF.Ankieta
{
    public class ZestAnkieta1 : ZestAnkietaBase
    {
        /// <summary>
        /// Ilosc is the total number of surveys and the divisor of every ratio. With no surveys
        /// each ratio is 0.0/0.0 = NaN; NaN &gt;= 0.2 is false, so Ryzyko then gives Niskie.
        /// </summary>
        public int Ilosc;

        /// <summary>
        /// Each P count uses an odd group with a positive answer value, and the matching N count
        /// uses the next even group with a negative value.
        /// </summary>
        public int Ilosc1P;
        public int Ilosc1N;

        public int Ilosc2P;
        public int Ilosc2N;

        public int Ilosc3P;
        public int Ilosc3N;

        public int Ilosc4P;
        public int Ilosc4N;

        public int Ilosc5P;
        public int Ilosc5N;

        /// <summary>
        /// One survey can be counted in both the P and the N count, so a sum such as Ilosc1 can
        /// exceed Ilosc and its ratio can exceed 1.
        /// </summary>
        public int Ilosc1 => Ilosc1P + Ilosc1N;

        public int Ilosc2 => Ilosc2P + Ilosc2N;

        public int Ilosc3 => Ilosc3P + Ilosc3N;

        public int Ilosc4 => Ilosc4P + Ilosc4N;

        public int Ilosc5 => Ilosc5P + Ilosc5N;

        public int IloscMityganty;
        public double SumaMitygantow;

        public string WynikCzynnik1S => ((double)Ilosc1 / (double)Ilosc).ToStringPL(2);

        public string WynikCzynnik2S => ((double)Ilosc2 / (double)Ilosc).ToStringPL(2);

        public string WynikCzynnik3S => ((double)Ilosc3 / (double)Ilosc).ToStringPL(2);

        public string WynikCzynnik4S => ((double)Ilosc4 / (double)Ilosc).ToStringPL(2);

        public string WynikCzynnik5S => ((double)Ilosc5 / (double)Ilosc).ToStringPL(2);

        public string WynikCzynnik6S => ((double)IloscMityganty / (double)Ilosc).ToStringPL(2);

        /// <summary>
        /// The weights add up to 1.0. Example: Ilosc=10, Ilosc1=4, Ilosc2=2, IloscMityganty=5 and
        /// the rest 0 give 0.4*0.3 + 0.2*0.3 + 0.5*0.15 = 0.255.
        /// </summary>
        public double RyzykoStandardowe => ((double)Ilosc1 / (double)Ilosc) * 0.3 +
                        ((double)Ilosc2 / (double)Ilosc) * 0.3 +
                        ((double)Ilosc3 / (double)Ilosc) * 0.15 +
                        ((double)Ilosc4 / (double)Ilosc) * 0.05 +
                        ((double)Ilosc5 / (double)Ilosc) * 0.05 +
                        ((double)IloscMityganty / (double)Ilosc) * 0.15;

        public string RyzykoStandardoweS => RyzykoStandardowe.ToStringPL(2);

        public string Ryzyko
        {
            get
            {
                // The bands are below 0.2 for Niskie, 0.2 up to but not including 0.75 for
                // Średnie, and 0.75 or more for Wysokie; the example score 0.255 is Średnie.
                if (RyzykoStandardowe >= 0.2)
                {
                    if (RyzykoStandardowe >= 0.75)
                    {
                        return "Wysokie";
                    }
                    else
                    {
                        return "Średnie";
                    }
                }
                else
                {
                    return "Niskie";
                }
            }
        }

        public string SumaMitygantowS => SumaMitygantow.ToStringPL(2);

        /// <summary>
        /// The standard-risk band is combined with SumaMitygantow. In the high band, 85 or more
        /// gives Średnie. In the middle band, 90 or more gives Niskie and 80 to below 90 gives
        /// Średnie. In the low band, 90 or more gives Niskie and 70 to below 90 gives Średnie.
        /// Anything lower gives Wysokie, so a score of 0.255 with a sum of 82 gives Średnie.
        /// </summary>
        public string RyzykoRezydualne
        {
            get
            {
                if (RyzykoStandardowe >= 0.2)
                {
                    if (RyzykoStandardowe >= 0.75)
                    {
                        if (SumaMitygantow >= 85)
                        {
                            return "Średnie";
                        }
                        else
                        {
                            return "Wysokie";
                        }
                    }
                    else
                    {
                        if (SumaMitygantow >= 80)
                        {
                            if (SumaMitygantow >= 90)
                                return "Niskie";
                            else
                                return "Średnie";
                        }
                        else
                        {
                            return "Wysokie";
                        }
                    }
                }
                else
                {
                    if (SumaMitygantow >= 70)
                    {
                        if (SumaMitygantow >= 90)
                            return "Niskie";
                        else
                            return "Średnie";
                    }
                    else
                    {
                        return "Wysokie";
                    }
                }
            }
        }

        /// <summary>
        /// The base receives the validity range and the default template file name. SzablonFull is
        /// then set to the configured template path, and the factory falls back to the default name
        /// when that path is missing.
        /// </summary>
        public ZestAnkieta1() : base(new DateTime(2025, 10, 1), new DateTime(2099, 01, 01), "notaris-ocena-ryzyka_od20251001.docx")
        {
            this.SzablonFull = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonAnkietaPodsumowanie1Docx;
        }

        public override void Generate()
        {
            Ilosc = Ankiety.Count;

            // Each count is the number of surveys with at least one matching answer, not the
            // number of matching answers. Answers with no question are skipped.
            Ilosc1P = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 1 && o.Pytanie.Selectable && o.Pytanie.Wartosc > 0));
            Ilosc1N = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 2 && o.Pytanie.Selectable && o.Pytanie.Wartosc < 0));

            Ilosc2P = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 3 && o.Pytanie.Selectable && o.Pytanie.Wartosc > 0));
            Ilosc2N = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 4 && o.Pytanie.Selectable && o.Pytanie.Wartosc < 0));

            Ilosc3P = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 5 && o.Pytanie.Selectable && o.Pytanie.Wartosc > 0));
            Ilosc3N = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 6 && o.Pytanie.Selectable && o.Pytanie.Wartosc < 0));

            Ilosc4P = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 7 && o.Pytanie.Selectable && o.Pytanie.Wartosc > 0));
            Ilosc4N = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 8 && o.Pytanie.Selectable && o.Pytanie.Wartosc < 0));

            Ilosc5P = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 9 && o.Pytanie.Selectable && o.Pytanie.Wartosc > 0));
            Ilosc5N = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && o.Pytanie.Grupa == 10 && o.Pytanie.Selectable && o.Pytanie.Wartosc < 0));

            // Any selectable answer with a positive value in groups 1 to 10 counts here, so these
            // surveys overlap with the P counts.
            IloscMityganty = Ankiety.Count(a => a.Odpowiedzi.Any(o => o.Pytanie != null && (o.Pytanie.Grupa.In(1, 2, 3, 4, 5, 6, 7, 8, 9, 10)) && o.Pytanie.Selectable && o.Pytanie.Wartosc > 0));

            // Adds the Waga of each distinct group-7 question answered in any survey; the grouping
            // by Oid adds each question only once. Selectable is not checked here. Example:
            // question A (Waga 40) answered in three surveys and B (Waga 45) in one give 85.
            SumaMitygantow = Ankiety.SelectMany(a => a.Odpowiedzi).Where(o => o.Pytanie != null && o.Pytanie.Grupa == 7).GroupBy(o => o.Pytanie.Oid).Sum(g => g.First().Pytanie.Waga);

            string plik = outFile();

            var dex = new DexDocGenerator(SzablonFull);

            // The generator receives this object before ReplaceVariables, so the replacement can
            // read the properties above.
            dex.Data.Add(this);

            dex.ReplaceVariables();

            dex.Save(plik, DexDocxGenerationMode.Docx);

            checkOpenFile(plik);
        }
    }
}
