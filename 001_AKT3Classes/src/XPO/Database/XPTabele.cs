using DevExpress.Xpo;

namespace AKT3.Classes.XPO.Database
{
    // Klasy tabel, które ConnectionHelper wymienia w persistentTypes, jeszcze bez pól: żaden kod ich nie czyta.

    [Persistent("faktura")]
    public class XPFaktura : XPObject, XpoSqlI
    {
        public XPFaktura(Session session) : base(session) { }
    }

    [Persistent("dane_karty_notariusza")]
    public class XPDane_karty_notariusza : XPObject, XpoSqlI
    {
        public XPDane_karty_notariusza(Session session) : base(session) { }
    }

    [Persistent("edkodygmin")]
    public class XPEdkodygmin : XPObject, XpoSqlI
    {
        public XPEdkodygmin(Session session) : base(session) { }
    }

    [Persistent("edstatus_deklaracji")]
    public class XPEdstatus_deklaracji : XPObject, XpoSqlI
    {
        public XPEdstatus_deklaracji(Session session) : base(session) { }
    }

    [Persistent("informacja")]
    public class XPInformacja : XPObject, XpoSqlI
    {
        public XPInformacja(Session session) : base(session) { }
    }

    [Persistent("karta_transakcji")]
    public class XPKarta_transakcji : XPObject, XpoSqlI
    {
        public XPKarta_transakcji(Session session) : base(session) { }
    }

    [Persistent("klient_archiwum")]
    public class XPKlient_archiwum : XPObject, XpoSqlI
    {
        public XPKlient_archiwum(Session session) : base(session) { }
    }

    [Persistent("kodus")]
    public class XPKodus : XPObject, XpoSqlI
    {
        public XPKodus(Session session) : base(session) { }
    }

    [Persistent("kpkw")]
    public class XPKpkw : XPObject, XpoSqlI
    {
        public XPKpkw(Session session) : base(session) { }
    }

    [Persistent("kpkw_wiersz")]
    public class XPKpkw_wiersz : XPObject, XpoSqlI
    {
        public XPKpkw_wiersz(Session session) : base(session) { }
    }

    [Persistent("kurs_euro")]
    public class XPKurs_euro : XPObject, XpoSqlI
    {
        public XPKurs_euro(Session session) : base(session) { }
    }

    [Persistent("edytorlistaoplat")]
    public class XPEdytorListaOplat : XPObject, XpoSqlI
    {
        public XPEdytorListaOplat(Session session) : base(session) { }
    }

    [Persistent("edytorlistaoplatwiersz")]
    public class XPEdytorListaOplatWiersz : XPObject, XpoSqlI
    {
        public XPEdytorListaOplatWiersz(Session session) : base(session) { }
    }

    [Persistent("naglowek")]
    public class XPNaglowek : XPObject, XpoSqlI
    {
        public XPNaglowek(Session session) : base(session) { }
    }

    [Persistent("numerwydzialukw")]
    public class XPNumerwydzialukw : XPObject, XpoSqlI
    {
        public XPNumerwydzialukw(Session session) : base(session) { }
    }

    [Persistent("oplata")]
    public class XPOplata : XPObject, XpoSqlI
    {
        public XPOplata(Session session) : base(session) { }
    }

    [Persistent("osoba_giif")]
    public class XPOsoba_giif : XPObject, XpoSqlI
    {
        public XPOsoba_giif(Session session) : base(session) { }
    }

    [Persistent("ostatnie_id")]
    public class XPOstatnie_id : XPObject, XpoSqlI
    {
        public XPOstatnie_id(Session session) : base(session) { }
    }

    [Persistent("p_xtb_klient")]
    public class XPP_xtb_klient : XPObject, XpoSqlI
    {
        public XPP_xtb_klient(Session session) : base(session) { }
    }

    [Persistent("platnosc")]
    public class XPPlatnosc : XPObject, XpoSqlI
    {
        public XPPlatnosc(Session session) : base(session) { }
    }

    [Persistent("plik")]
    public class XPPlik : XPObject, XpoSqlI
    {
        public XPPlik(Session session) : base(session) { }
    }

    [Persistent("podatekstawki")]
    public class XPPodatekStawki : XPObject, XpoSqlI
    {
        public XPPodatekStawki(Session session) : base(session) { }
    }

    [Persistent("powiazanie_czynnosc_dokument")]
    public class XPPowiazanie_czynnosc_dokument : XPObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_dokument(Session session) : base(session) { }
    }

    [Persistent("fakturawiersz")]
    public class XPFakturaWiersz : XPObject, XpoSqlI
    {
        public XPFakturaWiersz(Session session) : base(session) { }
    }

    [Persistent("czynnoscklientarchiwum")]
    public class XPCzynnoscKlientArchiwum : XPObject, XpoSqlI
    {
        public XPCzynnoscKlientArchiwum(Session session) : base(session) { }
    }

    [Persistent("powiazanie_czynnosc_poprawka")]
    public class XPPowiazanie_czynnosc_poprawka : XPObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_poprawka(Session session) : base(session) { }
    }

    [Persistent("powiazanie_czynnosc_rodzaj")]
    public class XPPowiazanie_czynnosc_rodzaj : XPObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_rodzaj(Session session) : base(session) { }
    }

    [Persistent("czynnoscwypis")]
    public class XPCzynnoscWypis : XPObject, XpoSqlI
    {
        public XPCzynnoscWypis(Session session) : base(session) { }
    }

    [Persistent("przelew")]
    public class XPPrzelew : XPObject, XpoSqlI
    {
        public XPPrzelew(Session session) : base(session) { }
    }

    [Persistent("rodzaj")]
    public class XPRodzaj : XPObject, XpoSqlI
    {
        public XPRodzaj(Session session) : base(session) { }
    }

    [Persistent("rodzaj_klienta")]
    public class XPRodzaj_klienta : XPObject, XpoSqlI
    {
        public XPRodzaj_klienta(Session session) : base(session) { }
    }

    [Persistent("stopka")]
    public class XPStopka : XPObject, XpoSqlI
    {
        public XPStopka(Session session) : base(session) { }
    }

    [Persistent("szablon")]
    public class XPSzablon : XPObject, XpoSqlI
    {
        public XPSzablon(Session session) : base(session) { }
    }

    [Persistent("tekst")]
    public class XPTekst : XPObject, XpoSqlI
    {
        public XPTekst(Session session) : base(session) { }
    }

    [Persistent("ulic")]
    public class XPUlic : XPObject, XpoSqlI
    {
        public XPUlic(Session session) : base(session) { }
    }

    [Persistent("ustawienia_ini")]
    public class XPUstawienia_ini : XPObject, XpoSqlI
    {
        public XPUstawienia_ini(Session session) : base(session) { }
    }

    [Persistent("zalacznik")]
    public class XPZalacznik : XPObject, XpoSqlI
    {
        public XPZalacznik(Session session) : base(session) { }
    }

    [Persistent("zestpcc2")]
    public class XPZestpcc2 : XPObject, XpoSqlI
    {
        public XPZestpcc2(Session session) : base(session) { }
    }

    [Persistent("zestsd2")]
    public class XPZestsd2 : XPObject, XpoSqlI
    {
        public XPZestsd2(Session session) : base(session) { }
    }

    [Persistent("zestjpkvatxml")]
    public class XPZestJpkVatXml : XPObject, XpoSqlI
    {
        public XPZestJpkVatXml(Session session) : base(session) { }
    }
}
