/*
 * Checks that CrewanXml reads rows from XML on the clipboard and that Update writes each row's
 * strRepN number to the card whose repertory number equals strRepAO. The card in status Nowa gets
 * the number in both NrCrewan and NumerRepN. The card in status Paczka keeps an empty NrCrewan. A
 * row with no matching card keeps NotarisIdTransakcji at 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKT3.Classes.GiiF;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.XPDB;
using DevExpress.Xpo;
using Xunit;
using KartaNotarialna = AKT3.Classes.GiiF.TrNotarialna.TrNotarialna;

namespace Tests.AKT3Classes
{
    [Collection(BazyAkt3.Nazwa)]
    public class CrewanXmlTests
    {
        /// <summary>
        /// Creates and saves a card whose Identyfikator and repertory number are both the given
        /// number, with InitDefault run before Save.
        /// </summary>
        static XPGiifTransakcja Karta(Session s, string numer, StatusKartyTransakcji status)
        {
            var karta = new XPGiifTransakcja(s) { Identyfikator = numer, Status = status, Transakcja = new KartaNotarialna { NumerRepertorium = numer } };
            karta.InitDefault();
            karta.Save();
            return karta;
        }

        [Fact]
        public void WierszeZeSchowka_NumerCrewanTylkoWNowejKarcieOTymNumerze()
        {
            // A random eight-character suffix keeps the repertory numbers unique in a database
            // that earlier runs have already filled.
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            List<XPGiifTransakcja> karty;
            using (Session s = NotarisXDB.SesionNew(false, false))
                karty = new List<XPGiifTransakcja> { Karta(s, "A " + id + "/1", StatusKartyTransakcji.Nowa), Karta(s, "A " + id + "/2", StatusKartyTransakcji.Paczka) };
            // The first rekord matches card /1 and carries a date, the second matches card /2, and
            // the third names a number with no card.
            Clipboard.SetText("<dane><rekord><dtData>2025-11-03</dtData><strRepN>RN " + id + "</strRepN><strRepAO>A " + id + "/1</strRepAO><strRepAW>A " + id
                + "/9</strRepAW></rekord><rekord><strRepN>RN 2</strRepN><strRepAO>A " + id + "/2</strRepAO></rekord><rekord><strRepN>RN 3</strRepN><strRepAO>B 1/2025</strRepAO></rekord></dane>");

            var crewan = new CrewanXml();
            List<CrewanRow> wiersze = crewan.ReadRowsFromClipboard();
            crewan.Update(wiersze, karty);

            Assert.Equal(new DateTime(2025, 11, 3), wiersze[0].DtData);
            Assert.Equal(karty[0].Oid, wiersze[0].NotarisIdTransakcji);
            Assert.Equal(0, wiersze[2].NotarisIdTransakcji);
            using (Session s = NotarisXDB.SesionNew(false, false))
            {
                // The cards are read in a fresh session, so the asserts see what Update stored and
                // not the objects held in the list.
                XPGiifTransakcja nowa = s.GetObjectByKey<XPGiifTransakcja>(karty[0].Oid), wyslana = s.GetObjectByKey<XPGiifTransakcja>(karty[1].Oid);
                Assert.Equal("RN " + id, ((KartaNotarialna)nowa.Transakcja).NrCrewan);
                Assert.Equal("RN " + id, nowa.NumerRepN);
                Assert.Equal("", ((KartaNotarialna)wyslana.Transakcja).NrCrewan);
            }
        }
    }
}
