/*
 * Wraps one basis-document record and turns it into five display strings: Lp, Rodzaj, Nazwa, Dane
 * and Polozenie. The constructor stores the record and fills the strings straight away through
 * Wczytaj, so they show the record as it was at construction. Later changes to the record do not
 * reach the strings. The setters can overwrite any string afterwards.
 */
using System;
using System.Linq;

namespace NordeZa
{
    public class DokumentPodstawowyRozszerzony
    {
        private string lp;
        private string rodzaj;
        private string nazwa;
        private string dane;
        private string polozenie;

        /// <summary>
        /// Set only by the constructor and exposed read-only through Dokument, so the source record
        /// stays the one the strings were built from.
        /// </summary>
        private DokumentPodstawyNotariuszTyp dokument;

        public string Lp { get => lp; set => lp = value; }
        public string Rodzaj { get => rodzaj; set => rodzaj = value; }
        public string Nazwa { get => nazwa; set => nazwa = value; }
        public string Dane { get => dane; set => dane = value; }
        public string Polozenie { get => polozenie; set => polozenie = value; }
        public DokumentPodstawyNotariuszTyp Dokument { get => dokument; }

        public DokumentPodstawowyRozszerzony(DokumentPodstawyNotariuszTyp _dokument)
        {
            dokument = _dokument;
            // Wczytaj runs once, here, so nothing re-reads the record after construction.
            Wczytaj();
        }

        private void Wczytaj()
        {
            // With a null record every string stays null, including Lp.
            if(dokument != null)
            {
                lp = dokument.lp.ToString();
                // Strings and KW numbers are appended in list order with no separator, starting
                // from null.
                if (dokument.Items != null && dokument.Items.Count() > 0)
                {
                    // Polozenie gets both plain text and formatted book numbers from the same
                    // list. It stays null if no item qualifies.
                    foreach(object o in dokument.Items)
                    {
                        if (o is string)
                        {
                            polozenie += (string)o;
                        }
                        // A book number whose kodWydzialu is null or empty adds nothing to
                        // Polozenie.
                        if (o is NumerKWTypPodstawowy && ((NumerKWTypPodstawowy)o).kodWydzialu != null && ((NumerKWTypPodstawowy)o).kodWydzialu != "")
                        {
                            polozenie += Helpers.GetKWNString((NumerKWTypPodstawowy)o);
                        }
                    }
                }

                // Each document kind sets the same three strings. If Item matches none of the five
                // checked types, Rodzaj, Nazwa and Dane stay null.
                if(dokument.Item is DokumentAktNotarialnyTyp)
                {
                    DokumentAktNotarialnyTyp element = (DokumentAktNotarialnyTyp)dokument.Item;
                    rodzaj = "AKT NOTARIALNY";
                    nazwa = element.tytulAktu;
                    dane = element.numerRepA;
                }
                if (dokument.Item is DokumentInnaPodstawaTyp)
                {
                    DokumentInnaPodstawaTyp element = (DokumentInnaPodstawaTyp)dokument.Item;
                    rodzaj = "INNA PODSTAWA";
                    nazwa = element.wskazaniePodstawy;
                    dane = element.sygnatura;
                }
                if (dokument.Item is DokumentOrzeczenieSaduTyp)
                {
                    DokumentOrzeczenieSaduTyp element = (DokumentOrzeczenieSaduTyp)dokument.Item;
                    rodzaj = "ORZECZENIE SĄDU";
                    nazwa = element.rodzajOrzeczenia;
                    dane = element.sygnaturaAkt;
                }
                if (dokument.Item is DokumentPodstawaOznaczeniaTyp)
                {
                    DokumentPodstawaOznaczeniaTyp element = (DokumentPodstawaOznaczeniaTyp)dokument.Item;
                    rodzaj = "PODSTAWA OZNACZENIA";
                    nazwa = element.podstawaOznaczeniaNazwa;
                    dane = element.nazwaOrganu;
                }
                if (dokument.Item is DokumentDecyzjaAdministracyjnaTyp)
                {
                    DokumentDecyzjaAdministracyjnaTyp element = (DokumentDecyzjaAdministracyjnaTyp)dokument.Item;
                    rodzaj = "DECYZJA ADMINISTRACYJNA";
                    nazwa = element.rodzajDecyzji;
                    // The number and the organ are joined by one space, so "12/2020" and "X" give
                    // "12/2020 X". A null part concatenates as empty, so the space is still there.
                    dane = element.numerDecyzji + " " + element.oznaczenieOrganu;
                }
            }
        }
    }
}
