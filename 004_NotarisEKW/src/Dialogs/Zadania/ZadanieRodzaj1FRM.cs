/*
 * Edits one request for founding a land register, in seven subtypes, and converts it between the
 * request object and a set of tabbed section controls. The owner calls UstawDane with the request.
 * It fills the two dictionary combo boxes, picks the subtype from the runtime type of the request
 * content, and sets PodTyp so that UstawTryb reconfigures the controls before data is spread over
 * them. Saving runs Sprawdz and raises zapisziZamknijEV. dajZakutalizowaneZadanie then rebuilds a
 * new subtype object from the controls. Both directions share the podTyp field and listaKW, which
 * is kept index-aligned with ksiegaCB.
 */
using NotarisEKW.UserControls.Zadania;
using NotarisEKW.UserControls.Zadania.Common;
using NordeZa;
using NordeZa.Slowniki;
using NordeZa.WnioskiStorage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Zadania
{
    /// <summary>
    /// Implements IZadanieForm. Nothing in this class closes the form: save and cancel are only
    /// reported through the two events, so the owner decides what happens next.
    /// </summary>
    public class ZadanieRodzaj1FRM : Form, IZadanieForm
    {
        /// <summary>
        /// Dictionary of states at founding time. Its item values fill stanCB in dictionary order.
        /// </summary>
        private Slownik slowStanu;
        /// <summary>
        /// Register-court list, sorted in InitializeSlowniki and added to ksiegaCB in the same
        /// order, so listaKW[i] is the entry shown at ksiegaCB index i. Loading (FindIndex) and
        /// saving (listaKW[ksiegaCB.SelectedIndex]) both depend on this alignment.
        /// </summary>
        private List<WKWSlownikItem> listaKW;
        private List<DaneOsobowe> lsOs = new List<DaneOsobowe>();
        /// <summary>
        /// Subtype index 0 to 6, matching NotZadanieRodzaj1Podtyp1Typ through Podtyp7Typ (index
        /// plus one). UstawTryb, ZczytajDaneZFormularza and Sprawdz all branch on it.
        /// </summary>
        private int podTyp;

        /// <summary>
        /// Raised with no arguments by anulujBT_Click, which invokes it without a null check, so it
        /// needs a subscriber before the button is clicked.
        /// </summary>
        public event AnulujEdycje anulujEdycjeEV;
        /// <summary>
        /// Raised with the value 1 by zapiszBT_Click after Sprawdz passes, also without a null
        /// check. dajZakutalizowaneZadanie is the member that returns the edited request.
        /// </summary>
        public event ZakonczEdycjeZadaniaiZamknij zapisziZamknijEV;

        /// <summary>
        /// Hidden from the designer's property grid. The setter runs UstawTryb on every assignment,
        /// even when the value is unchanged.
        /// </summary>
        [Browsable(false)]
        public int PodTyp { get => podTyp;
            set
            {
                podTyp = value;
                UstawTryb();
            }
        }
        /// <summary>
        /// Configures the controls for podTyp. It passes 11 + podTyp to the I-O and II section
        /// controls, sets the window title, ticks and locks the sections that subtype requires, and
        /// shows or hides the usufruct and cooperative panels. Each case touches only the controls
        /// it lists, so anything it leaves out keeps its earlier state. A value outside 0 to 6
        /// changes nothing but the last two lines.
        /// </summary>
        private void UstawTryb()
        {
            switch (podTyp)
            {
                case 0:
                    // The offset is the same in every case: podTyp 0 gives child PodTyp 11, and
                    // podTyp 6 gives 17.
                    wpisDzialIOUC2.PodTyp = 11;
                    wpisWDzialeIIUC1.PodTyp = 11;
                    Text = $"Żądanie założenia księgi wieczystej-Nieruchomość gruntowa.";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    uzytkowanieWieczysteUC1.Visible = false;
                    break;
                case 1:
                    wpisDzialIOUC2.PodTyp = 12;
                    wpisWDzialeIIUC1.PodTyp = 12;
                    Text = $"Żądanie założenia księgi wieczystej-Grunt oddany w użytkowanie wieczyste.";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    // Ticking dzialISPCB fires dzialISPCB_CheckedChanged when the value actually
                    // changes. That handler enables wpisISPUC1, which the designer creates
                    // disabled.
                    dzialISPCB.Checked = true;
                    dzialISPCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    break;
                case 2:
                    wpisDzialIOUC2.PodTyp = 13;
                    wpisWDzialeIIUC1.PodTyp = 13;
                    Text = $"Żądanie założenia księgi wieczystej-Grunt oddany w użytkowanie wieczyste i budynek stanowiący odrębną nieruchomość.";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    dzialISPCB.Checked = true;
                    dzialISPCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    break;
                case 3:
                    wpisDzialIOUC2.PodTyp = 14;
                    wpisWDzialeIIUC1.PodTyp = 14;
                    Text = $"Żądanie założenia księgi wieczystej-Grunt oddany w użytkowanie wieczyste i urządzenie stanowiące odrębną nieruchomość";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    dzialISPCB.Checked = true;
                    dzialISPCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    break;
                case 4:
                    wpisDzialIOUC2.PodTyp = 15;
                    wpisWDzialeIIUC1.PodTyp = 15;
                    Text = $"Żądanie założenia księgi wieczystej-Grunt oddany w użytkowanie wieczyste, budynek i urządzenie stanowiące odrębną nieruchomość.";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    dzialISPCB.Checked = true;
                    dzialISPCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    break;
                case 5:
                    wpisDzialIOUC2.PodTyp = 16;
                    wpisWDzialeIIUC1.PodTyp = 16;
                    Text = $"Żądanie założenia księgi wieczystej-Budynek stanowiący odrębną nieruchomość.";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    // Subtype 5 leaves dzialISPCB as it was and disables the I-Sp list. UstawDane
                    // ticks the box again when loaded data holds I-Sp entries, which re-enables
                    // the list through the CheckedChanged handler.
                    wpisISPUC1.Enabled = false;
                    uzytkowanieWieczysteUC1.Visible = false;
                    break;
                case 6:
                    wpisDzialIOUC2.PodTyp = 17;
                    wpisWDzialeIIUC1.PodTyp = 17;
                    Text = $"Żądanie założenia księgi wieczystej-Spółdzielcze własnościowe prawo do lokalu.";
                    dzialIOCB.Checked = true;
                    dzialIOCB.Enabled = false;
                    dzialISPCB.Checked = true;
                    dzialISPCB.Enabled = false;
                    dzialIICB.Checked = true;
                    dzialIICB.Enabled = false;
                    // The cooperative panel starts hidden in the designer, and this case is the
                    // one that shows it. Sprawdz validates that panel for podTyp 6.
                    spoldzielniaUC1.Visible = true;
                    uzytkowanieWieczysteUC1.Visible = false;
                    break;
            }
            // Keeps the Dział III and IV editors in step with their checkboxes whichever case ran.
            // The CheckedChanged handlers do the same for later changes.
            listaTresciZadanUC1.Enabled = dzialIIICB.Checked;
            listaTresciZadanUC2.Enabled = dzialIVCB.Checked;
                    

            //rODZAJ 1 – NIERUCHOMOŚĆ GRUNTOWA ponieważ tylko DOI i DII
            //RODZAJ 2 – GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE ponieważ DOI, DISP i DII
            //RODZAJ 3 – GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE I BUDYNEK STANOWIĄCY ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI, DISP i DII
            //RODZAJ 4 – GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE I URZĄDZENIE STANOWIĄCE ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI, DISP i DII
            //RODZAJ 5 – GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE, BUDYNEK I URZĄDZENIE STANOWIĄCE ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI, DISP i DII
            //RODZAJ 6 – BUDYNEK STANOWIĄCY ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI i DII
            //RODZAJ 7 – SPÓŁDZIELCZE WŁASNOŚCIOWE PRAWO DO LOKALU ponieważ DOI, DISP i DII
        }
        /// <summary>
        /// Builds the controls, then puts the Dział III list into edit mode, replacing the Tryb
        /// value the designer assigned. The dictionaries are not loaded here. UstawDane loads them,
        /// so both combo boxes stay empty until it runs.
        /// </summary>
        public ZadanieRodzaj1FRM()
        {
            InitializeComponent();
            listaTresciZadanUC1.Tryb = ListaTresciZadanUC.typZadania.edycja;
        }

        /// <summary>
        /// Refills both combo boxes from SlowDict. Each Items.Clear runs before adding, so repeated
        /// UstawDane calls do not duplicate entries.
        /// </summary>
        private void InitializeSlowniki()
        {
            slowStanu = SlowDict.StanyWCzasieZalozenia;
            stanCB.Items.Clear();
            foreach (var item in slowStanu.Items)
            {
                // Values are added as they are, so UstawDane can select by the stored
                // stanWCzasieZalozeniaKW value, and saving reads the selection back with ToString.
                stanCB.Items.Add(item.Value);
            }

            listaKW = SlowDict.WKW.Items;
            // Sorted before the combo is filled so that list positions and combo indexes coincide.
            // The order comes from the item type's own comparison.
            listaKW.Sort();

            // Each item object itself is stored in the combo and displayed through Opis. Code here
            // reads Kod through listaKW by index rather than through ValueMember.
            ksiegaCB.DisplayMember = "Opis";
            ksiegaCB.ValueMember = "Kod";
            ksiegaCB.Items.Clear();
            foreach (var item in listaKW)
            {
                ksiegaCB.Items.Add(item);
            }
        }

        /// <summary>
        /// Loads a request into the form. Both section controls receive null first. If the request
        /// has content, the branch matching its runtime subtype sets PodTyp before loading data, so
        /// UstawTryb has configured the controls and child PodTyp before they receive values. A
        /// null request or a null Item ends with the freshly filled dictionaries and the
        /// null-loaded section controls.
        /// </summary>
        public void UstawDane(ZadanieDoWnioskuNotariuszaTyp zadanie)
        {
            InitializeSlowniki();
            wpisWDzialeIIUC1.ustawDane(null);
            wpisDzialIOUC2.ustawDane(null);

            if (zadanie != null && zadanie.Item != null)
            {
                // This is a direct cast, so an Item of any other class throws InvalidCastException
                // here.
                NotZadanieRodzaj1Typ typ = (NotZadanieRodzaj1Typ)zadanie.Item;

                // The subtype tests run in sequence as separate if statements, each checking the
                // content's runtime class.
                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp1Typ)
                {
                    PodTyp = 0;

                    NotZadanieRodzaj1Podtyp1Typ zad = (NotZadanieRodzaj1Podtyp1Typ)typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    // FindIndex returns -1 when no court code matches. SelectedIndex -1 leaves
                    // ksiegaCB without a selection, which Sprawdz then flags with kwER.
                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    // Buildings and devices arrive in Dzialka1 form and are converted to Dzialka0
                    // for the I-O control, with bool entries kept in place. DajBudynki and
                    // DajUrzadzenia convert back on save.
                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items = DajPolozeniaDzialekObjectTab(zad.polozeniaDzialek),
                        Items1 = DajBudynkiDoOI(zad.Items),
                        Items2 = DajUrzadzeniaDoOI(zad.Items1)

                    };
                    wpisDzialIOUC2.ustawDane(dioUprz);

                    // zad.Items2 can mix I-Sp entries with other values. Only the DzialISpTyp
                    // elements are passed on.
                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items2);

                    // UstawTryb does not lock dzialISPCB for subtype 0, so its state comes from
                    // the data: it is ticked when at least one I-Sp entry exists. For example,
                    // [entry, true] ticks it and [false] clears it.
                    dzialISPCB.Checked = DajDzialSpZTablicy(zad.Items2).Count() > 0;

                    // For this subtype only Items and Items3 carry data. ZczytajDaneZFormularza
                    // reads exactly those two back into zad.Items3 and Items4, so changing one
                    // mapping means changing the other.
                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = zad.Items3,
                        Items1 = Helpers.GetOneElemObjectArray(false),
                        Items2 = Helpers.GetOneElemObjectArray(false),
                        Items3 = zad.Items4
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);


                    // Dział III and IV are ticked from the data, not by UstawTryb.
                    UstawDzial3(zad.Items5);
                    UstawDzial4(zad.Items6);
                }

                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp2Typ)
                {
                    PodTyp = 1;

                    NotZadanieRodzaj1Podtyp2Typ zad = (NotZadanieRodzaj1Podtyp2Typ)typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items = DajPolozeniaDzialekObjectTab(zad.polozeniaDzialek)

                    };
                    wpisDzialIOUC2.ustawDane(dioUprz);

                    // Usufruct data is loaded only when present. Otherwise the control keeps
                    // whatever it already held.
                    if (zad.uzytkowanieWieczyste != null)
                    {
                        uzytkowanieWieczysteUC1.UstawDane(zad.uzytkowanieWieczyste);
                    }

                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items);

                    // Field positions differ between subtype classes. Here zad.Items3 feeds Items1
                    // and zad.Items2 feeds Items3, the inverse of the podTyp 1 save mapping.
                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = zad.Items1,
                        Items1 = zad.Items3,
                        Items2 = Helpers.GetOneElemObjectArray(false),
                        Items3 = zad.Items2
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);

                    UstawDzial3(zad.Items4);
                    UstawDzial4(zad.Items5);
                }

                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp3Typ)
                {
                    PodTyp = 2;

                    NotZadanieRodzaj1Podtyp3Typ zad = (NotZadanieRodzaj1Podtyp3Typ)typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items = DajPolozeniaDzialekObjectTab(zad.polozeniaDzialek)

                    };
                    // Buildings are converted only when polozeniaBudynkow is present, and Items1
                    // stays unset otherwise. This DajBudynkiObjectTab call takes Dzialka1 entries,
                    // skips nulls and appends true.
                    if (zad.polozeniaBudynkow != null)
                        dioUprz.Items1 = DajBudynkiObjectTab(zad.polozeniaBudynkow);
                    wpisDzialIOUC2.ustawDane(dioUprz);

                    if (zad.uzytkowanieWieczyste != null)
                    {
                        uzytkowanieWieczysteUC1.UstawDane(zad.uzytkowanieWieczyste);
                    }

                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items);

                    // Subtype 3 maps in order: zad.Items2 goes to Items1 and zad.Items3 to Items3,
                    // matching the podTyp 2 block of ZczytajDaneZFormularza.
                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = zad.Items1,
                        Items1 = zad.Items2,
                        Items2 = Helpers.GetOneElemObjectArray(false),
                        Items3 = zad.Items3
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);

                    UstawDzial3(zad.Items4);
                    UstawDzial4(zad.Items5);
                }

                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp4Typ)
                {
                    PodTyp = 3;
                    NotZadanieRodzaj1Podtyp4Typ zad = (NotZadanieRodzaj1Podtyp4Typ) typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    // Devices are converted from Dzialka1 to Dzialka0 by DajUrzadzeniaObjectTab,
                    // which appends a trailing true.
                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items = DajPolozeniaDzialekObjectTab(zad.polozeniaDzialek),
                        Items2 = DajUrzadzeniaObjectTab(zad.polozeniaUrzadzen)
                    };
                    wpisDzialIOUC2.ustawDane(dioUprz);

                    if (zad.uzytkowanieWieczyste != null)
                    {
                        uzytkowanieWieczysteUC1.UstawDane(zad.uzytkowanieWieczyste);
                    }
                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items);
                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = zad.Items1,
                        Items1 = zad.Items3,
                        Items2 = Helpers.GetOneElemObjectArray(false),
                        Items3 = zad.Items2
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);

                    UstawDzial3(zad.Items4);
                    UstawDzial4(zad.Items5);
                }

                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp5Typ)
                {
                    PodTyp = 4;

                    NotZadanieRodzaj1Podtyp5Typ zad = (NotZadanieRodzaj1Podtyp5Typ)typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items = DajPolozeniaDzialekObjectTab(zad.polozeniaDzialek)

                    };
                    if (zad.polozeniaBudynkow != null)
                        dioUprz.Items1 = DajBudynkiObjectTab(zad.polozeniaBudynkow);
                    // Devices are set after the optional buildings, so Items2 is filled whether or
                    // not buildings exist.
                    dioUprz.Items2 = DajUrzadzeniaObjectTab(zad.polozeniaUrzadzen);

                    wpisDzialIOUC2.ustawDane(dioUprz);

                    if (zad.uzytkowanieWieczyste != null)
                    {
                        uzytkowanieWieczysteUC1.UstawDane(zad.uzytkowanieWieczyste);
                    }

                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items);

                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = zad.Items1,
                        Items1 = zad.Items3,
                        Items2 = Helpers.GetOneElemObjectArray(false),
                        Items3 = zad.Items2
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);

                    UstawDzial3(zad.Items4);
                    UstawDzial4(zad.Items5);
                }

                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp6Typ)
                {
                    PodTyp = 5;

                    NotZadanieRodzaj1Podtyp6Typ zad = (NotZadanieRodzaj1Podtyp6Typ)typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    // Subtype 6 has no parcel list, so only Items1 is filled. Which
                    // DajBudynkiObjectTab overload runs follows the static element type of
                    // polozeniaBudynkow.
                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items1 = DajBudynkiObjectTab(zad.polozeniaBudynkow)
                    };

                    wpisDzialIOUC2.ustawDane(dioUprz);

                    // UstawTryb disabled the I-Sp list for this subtype. Ticking the box when
                    // entries exist re-enables the list through dzialISPCB_CheckedChanged before
                    // Value is assigned.
                    if(DajDzialSpZTablicy(zad.Items).Count() > 0)
                        dzialISPCB.Checked = true;
                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items);

                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = zad.Items1,
                        Items1 = Helpers.GetOneElemObjectArray(false),
                        Items2 = Helpers.GetOneElemObjectArray(false),
                        Items3 = zad.Items2
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);

                    UstawDzial3(zad.Items3);
                    UstawDzial4(zad.Items4);
                }

                if (typ.zawartoscZadania.Item is NotZadanieRodzaj1Podtyp7Typ)
                {
                    PodTyp = 6;

                    NotZadanieRodzaj1Podtyp7Typ zad = (NotZadanieRodzaj1Podtyp7Typ)typ.zawartoscZadania.Item;
                    stanCB.SelectedItem = zad.stanWCzasieZalozeniaKW;

                    ksiegaCB.SelectedIndex = listaKW.FindIndex(x => x.Kod == zad.oznaczenieWydzialu.kodWydzialu);

                    // The cooperative subtype copies zad.Items and zad.Items1 straight into Items1
                    // and Items3 with no conversion. The podTyp 6 block of ZczytajDaneZFormularza
                    // copies them back the same way.
                    DzialIOTyp dioUprz = new DzialIOTyp()
                    {
                        trescZadania = "",
                        Items1 = zad.Items,
                        Items3 = zad.Items1

                    };
                    wpisDzialIOUC2.ustawDane(dioUprz);

                    wpisISPUC1.Value = DajDzialSpZTablicy(zad.Items2);
                    spoldzielniaUC1.UstawDane(zad.spoldzielniaMieszkaniowa);
                    // For this subtype only Items2 carries data, the entitled persons. On save,
                    // only the DaneWlascicielaTyp elements of dzialII.Items2 are kept.
                    DzialIITyp dzialII = new DzialIITyp()
                    {
                        Items = Helpers.GetOneElemObjectArray(false),
                        Items1 = Helpers.GetOneElemObjectArray(false),
                        Items2 = zad.daneUprawnionych,
                        Items3 = Helpers.GetOneElemObjectArray(false)
                    };
                    wpisWDzialeIIUC1.ustawDane(dzialII);

                    UstawDzial3(zad.Items3);
                    UstawDzial4(zad.Items4);
                }
            }
            else
            {
                // Repeats, for a request with no content, the null loads already done at the top
                // of the method.
                wpisWDzialeIIUC1.ustawDane(null);
                wpisDzialIOUC2.ustawDane(null);
            }
        }

        /// <summary>
        /// Builds a new request rather than editing the one that was loaded, so fields of the
        /// loaded request that the form does not show are not carried over. Its Item is whatever
        /// ZczytajDaneZFormularza returns, which is null when podTyp is outside 0 to 6.
        /// </summary>
        public ZadanieDoWnioskuNotariuszaTyp dajZakutalizowaneZadanie()
        {
            ZadanieDoWnioskuNotariuszaTyp result = new ZadanieDoWnioskuNotariuszaTyp();
            NotZadanieRodzaj1Typ zadanie = new NotZadanieRodzaj1Typ();

            zadanie.zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp();
            zadanie.zawartoscZadania.Item = ZczytajDaneZFormularza();

            result.Item = zadanie;

            return result;
        }

        /// <summary>
        /// Reads the controls into a new subtype object chosen by the podTyp field. stanCB must
        /// have a selected item and ksiegaCB a selected index, because SelectedItem.ToString() and
        /// listaKW[SelectedIndex] are used directly. Sprawdz checks both, and zapiszBT_Click runs
        /// it first.
        /// </summary>
        private object ZczytajDaneZFormularza()
        {

            //NIERUCHOMOŚĆ GRUNTOWA ponieważ tylko DOI i DII
            if (podTyp == 0)
            {
                // Inside each block the local podTyp hides the field, while the surrounding if
                // condition still tests the field.
                NotZadanieRodzaj1Podtyp1Typ podTyp = new NotZadanieRodzaj1Podtyp1Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                var skSad = SlowDict.Sadow.Items.Find(x => x.Id == listaKW[ksiegaCB.SelectedIndex].IdSSD); 
                
                // dajZaktualizowaneDane is called once per section control, and that one result
                // supplies every field taken from the section.
                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                // The *Posiada and *Modyfikowany flags in this method are set to true whatever the
                // user changed.
                podTyp.polozeniaDzialekPosiada = true;
                podTyp.polozeniaDzialek = DajPolozeniaDzialek(dioUpr);
                // Buildings and devices go back as object arrays in Dzialka1 form; see DajBudynki
                // for the size rule and the trailing true.
                podTyp.Items = DajBudynki(dioUpr);
                podTyp.Items1 = DajUrzadzenia(dioUpr);
                podTyp.dzialIOModyfikowany = true;

                // DajDzialSP yields the I-Sp entries plus a trailing true when the box is ticked
                // and the list is non-empty, otherwise a lone false.
                podTyp.Items2 = DajDzialSP();

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                podTyp.Items3 = dzialII.Items;
                podTyp.Items4 = dzialII.Items3;
                podTyp.dzialIIModyfikowany = true;

                // Dział III is read through dajZaktualizowaneDane and Dział IV through Value, the
                // same way Sprawdz reads each list.
                podTyp.Items5 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());
                podTyp.Items6 = DajDzialIVLubIII(listaTresciZadanUC2.Value);


                return podTyp;
            }

            //GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE ponieważ DOI, DISP i DII
            if (podTyp == 1)
            {
                NotZadanieRodzaj1Podtyp2Typ podTyp = new NotZadanieRodzaj1Podtyp2Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                podTyp.polozeniaDzialek = DajPolozeniaDzialek(dioUpr);
                podTyp.dzialIOModyfikowany = true;

                // In the shown code, usufruct is marked present for podTyp 1 to 4, the same range
                // that Sprawdz validates.
                podTyp.uzytkowanieWieczystePosiada = true;
                podTyp.uzytkowanieWieczyste = uzytkowanieWieczysteUC1.DajZaktualizowaneDane();

                podTyp.Items = DajDzialSP();
                podTyp.dzialISpModyfikowany = true;

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                podTyp.Items1 = dzialII.Items;
                podTyp.Items2 = dzialII.Items3;
                // Mirrors the load mapping for podTyp 1: DzialII.Items1 returns to zad.Items3 and
                // Items3 to zad.Items2.
                podTyp.Items3 = dzialII.Items1;
                podTyp.dzialIIModyfikowany = true;

                podTyp.Items4 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());
                podTyp.Items5 = DajDzialIVLubIII(listaTresciZadanUC2.Value);


                return podTyp;
            }

            //GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE I BUDYNEK STANOWIĄCY ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI, DISP i DII
            if (podTyp == 2)
            {
                NotZadanieRodzaj1Podtyp3Typ podTyp = new NotZadanieRodzaj1Podtyp3Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                podTyp.polozeniaDzialek = DajPolozeniaDzialek(dioUpr);
                // DajBudynki1Tab returns a typed Dzialka1 array with no trailing bool, unlike the
                // object array DajBudynki builds for podTyp 0.
                podTyp.polozeniaBudynkow = DajBudynki1Tab(dioUpr);
                podTyp.dzialIOModyfikowany = true;

                podTyp.uzytkowanieWieczystePosiada = true;
                podTyp.uzytkowanieWieczyste = uzytkowanieWieczysteUC1.DajZaktualizowaneDane();

                podTyp.Items = DajDzialSP();
                podTyp.dzialISpModyfikowany = true;

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                podTyp.Items1 = dzialII.Items;
                podTyp.Items2 = dzialII.Items1;
                podTyp.Items3 = dzialII.Items3;
                podTyp.dzialIIModyfikowany = true;

                podTyp.Items4 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());
                podTyp.Items5 = DajDzialIVLubIII(listaTresciZadanUC2.Value);

                return podTyp;
            }

            //GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE I URZĄDZENIE STANOWIĄCE ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI, DISP i DII
            if (podTyp == 3)
            {
                NotZadanieRodzaj1Podtyp4Typ podTyp = new NotZadanieRodzaj1Podtyp4Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                podTyp.polozeniaDzialek = DajPolozeniaDzialek(dioUpr);
                // DajUrzadzenia1Tab returns a typed Dzialka1 array with no trailing bool.
                podTyp.polozeniaUrzadzen = DajUrzadzenia1Tab(dioUpr);
                podTyp.dzialIOModyfikowany = true;

                podTyp.uzytkowanieWieczystePosiada = true;
                podTyp.uzytkowanieWieczyste = uzytkowanieWieczysteUC1.DajZaktualizowaneDane();

                podTyp.Items = DajDzialSP();
                podTyp.dzialISpModyfikowany = true;

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                podTyp.Items1 = dzialII.Items;
                podTyp.Items2 = dzialII.Items3;
                podTyp.Items3 = dzialII.Items1;
                podTyp.dzialIIModyfikowany = true;

                podTyp.Items4 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());

                podTyp.Items5 = DajDzialIVLubIII(listaTresciZadanUC2.Value);

                return podTyp;
            }

            //GRUNT ODDANY W UŻYTKOWANIE WIECZYSTE, BUDYNEK I URZĄDZENIE STANOWIĄCE ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI, DISP i DII
            if (podTyp == 4)
            {
                NotZadanieRodzaj1Podtyp5Typ podTyp = new NotZadanieRodzaj1Podtyp5Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                podTyp.polozeniaDzialek = DajPolozeniaDzialek(dioUpr);
                podTyp.polozeniaBudynkow = DajBudynki1Tab(dioUpr);
                podTyp.polozeniaUrzadzen = DajUrzadzenia1Tab(dioUpr);
                podTyp.dzialIOModyfikowany = true;

                podTyp.uzytkowanieWieczystePosiada = true;
                podTyp.uzytkowanieWieczyste = uzytkowanieWieczysteUC1.DajZaktualizowaneDane();

                podTyp.Items = DajDzialSP();

                podTyp.dzialISpModyfikowany = true;

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                podTyp.Items1 = dzialII.Items;
                podTyp.Items2 = dzialII.Items3;
                podTyp.Items3 = dzialII.Items1;
                podTyp.dzialIIModyfikowany = true;

                podTyp.Items4 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());

                podTyp.Items5 = DajDzialIVLubIII(listaTresciZadanUC2.Value);

                return podTyp;
            }

            //BUDYNEK STANOWIĄCY ODRĘBNĄ NIERUCHOMOŚĆ ponieważ DOI i DII
            if (podTyp == 5)
            {
                NotZadanieRodzaj1Podtyp6Typ podTyp = new NotZadanieRodzaj1Podtyp6Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                // Buildings stay in Dzialka0 form for this subtype. DajBudynki0Tab only filters
                // them out of Items1.
                podTyp.polozeniaBudynkow = DajBudynki0Tab(dioUpr);
                podTyp.dzialIOModyfikowany = true;

                podTyp.Items = DajDzialSP();

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                podTyp.Items1 = dzialII.Items;
                podTyp.Items2 = dzialII.Items3;
                podTyp.dzialIIModyfikowany = true;

                podTyp.Items3 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());
                podTyp.Items4 = DajDzialIVLubIII(listaTresciZadanUC2.Value);

                return podTyp;
            }

            //SPÓŁDZIELCZE WŁASNOŚCIOWE PRAWO DO LOKALU ponieważ DOI, DISP i DII
            if (podTyp == 6)
            {
                NotZadanieRodzaj1Podtyp7Typ podTyp = new NotZadanieRodzaj1Podtyp7Typ();

                podTyp.stanWCzasieZalozeniaKW = stanCB.SelectedItem.ToString();
                podTyp.oznaczenieWydzialu = new OznaczenieWydzialu() { kodWydzialu = listaKW[ksiegaCB.SelectedIndex].Kod };

                DzialIOTyp dioUpr = wpisDzialIOUC2.dajZaktualizowaneDane();

                // Copies the I-O arrays back unchanged, the inverse of the podTyp 6 load in
                // UstawDane.
                podTyp.Items = dioUpr.Items1;
                podTyp.Items1 = dioUpr.Items3;
                podTyp.dzialIOModyfikowany = true;

                podTyp.spoldzielniaMieszkaniowa = spoldzielniaUC1.DajZaktualizowaneDane();
                podTyp.spoldzielniaMieszkaniowaPosiada = true;

                podTyp.Items2 = DajDzialSP();

                podTyp.dzialISpModyfikowany = true;

                DzialIITyp dzialII = wpisWDzialeIIUC1.dajZaktualizowaneDane();
                // Keeps only the DaneWlascicielaTyp elements of Items2 and drops anything else.
                // For example, [owner, owner, true] becomes a two-element array.
                List<DaneWlascicielaTyp> dw = new List<DaneWlascicielaTyp>();
                foreach (var item in dzialII.Items2)
                {
                    if(item is DaneWlascicielaTyp)
                    {
                        dw.Add((DaneWlascicielaTyp)item);
                    }
                }
                podTyp.daneUprawnionych = dw.ToArray();
                podTyp.dzialIIModyfikowany = true;

                podTyp.Items3 = DajDzialIII(listaTresciZadanUC1.dajZaktualizowaneDane());
                podTyp.Items4 = DajDzialIVLubIII(listaTresciZadanUC2.Value);

                return podTyp;
            }
            // Reached for podTyp outside 0 to 6. The caller then wraps a null Item.
            return null;
        }

        /// <summary>
        /// Validation runs first. On failure a message box asks for corrections, and the red
        /// markers set by Sprawdz show where they are needed. On success the event receives the
        /// value 1 and the form is left open.
        /// </summary>
        private void zapiszBT_Click(object sender, EventArgs e)
        {
            if (Sprawdz())
            {
                zapisziZamknijEV(1);
            }
            else
                MessageBox.Show("Popraw wprowadzone dane.");
        }

        /// <summary>
        /// Raises the cancel event without reading anything from the controls.
        /// </summary>
        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV();
        }

        private void dalejBT_Click(object sender, EventArgs e)
        {
            zadanieTAB.SelectedIndex += 1;
        }


        /// <summary>
        /// Copies each listed member from the Dzialka0 building type to the Dzialka1 type. A member
        /// added to both types must be added here and in KonwertujBudynek1To0, or it is lost on the
        /// round trip between the I-O control and the request.
        /// </summary>
        private PolozenieBudynkuDoWpisuTypDzialka1 KonwertujBudynek0To1(PolozenieBudynkuDoWpisuTypDzialka0 pd)
        {
            PolozenieBudynkuDoWpisuTypDzialka1 result = new PolozenieBudynkuDoWpisuTypDzialka1();

            result.daneAdresowe = pd.daneAdresowe;
            result.daneDzialki = pd.daneDzialki;
            result.identyfikatoryBudynkow = pd.identyfikatoryBudynkow;
            result.Items = pd.Items;
            result.Items1 = pd.Items1;
            result.liczbaKondygnacji = pd.liczbaKondygnacji;
            result.liczbaKondygnacjiSpecified = pd.liczbaKondygnacjiSpecified;
            result.liczbaSamodzielnychLokali = pd.liczbaSamodzielnychLokali;
            result.liczbaSamodzielnychLokaliSpecified = pd.liczbaSamodzielnychLokaliSpecified;
            result.lp = pd.lp;
            result.polozenia = pd.polozenia;
            result.powierzchniaUzytkowa = pd.powierzchniaUzytkowa;
            result.przeznaczenieBudynku = pd.przeznaczenieBudynku;

            return result;
        }

        /// <summary>
        /// Inverse of KonwertujBudynek0To1 with the same member list, used when loading requests
        /// into the I-O control.
        /// </summary>
        private PolozenieBudynkuDoWpisuTypDzialka0 KonwertujBudynek1To0(PolozenieBudynkuDoWpisuTypDzialka1 pd)
        {
            PolozenieBudynkuDoWpisuTypDzialka0 result = new PolozenieBudynkuDoWpisuTypDzialka0();

            result.daneAdresowe = pd.daneAdresowe;
            result.daneDzialki = pd.daneDzialki;
            result.identyfikatoryBudynkow = pd.identyfikatoryBudynkow;
            result.Items = pd.Items;
            result.Items1 = pd.Items1;
            result.liczbaKondygnacji = pd.liczbaKondygnacji;
            result.liczbaKondygnacjiSpecified = pd.liczbaKondygnacjiSpecified;
            result.liczbaSamodzielnychLokali = pd.liczbaSamodzielnychLokali;
            result.liczbaSamodzielnychLokaliSpecified = pd.liczbaSamodzielnychLokaliSpecified;
            result.lp = pd.lp;
            result.polozenia = pd.polozenia;
            result.powierzchniaUzytkowa = pd.powierzchniaUzytkowa;
            result.przeznaczenieBudynku = pd.przeznaczenieBudynku;

            return result;
        }
        /// <summary>
        /// Device counterpart of the building converters: lp, parcel data, description and
        /// locations are copied.
        /// </summary>
        private PolozenieUrzadzeniaTypDzialka1 KonwertujUrzadzenie0To1(PolozenieUrzadzeniaTypDzialka0 pd)
        {
            PolozenieUrzadzeniaTypDzialka1 result = new PolozenieUrzadzeniaTypDzialka1();

            result.lp = pd.lp;
            result.daneDzialki = pd.daneDzialki;
            result.opisUrzadzenia = pd.opisUrzadzenia;
            result.polozenia = pd.polozenia;

            return result;
        }

        /// <summary>
        /// Reverse device conversion, used on load by DajUrzadzeniaObjectTab and DajUrzadzeniaDoOI.
        /// </summary>
        private PolozenieUrzadzeniaTypDzialka0 KonwertujUrzadzenie1To0(PolozenieUrzadzeniaTypDzialka1 pd)
        {
            PolozenieUrzadzeniaTypDzialka0 result = new PolozenieUrzadzeniaTypDzialka0();

            result.lp = pd.lp;
            result.daneDzialki = pd.daneDzialki;
            result.opisUrzadzenia = pd.opisUrzadzenia;
            result.polozenia = pd.polozenia;

            return result;
        }

        /// <summary>
        /// Builds the Dział IV part of the request. When dzialIVCB is ticked and the list has
        /// entries, the result is those entries plus a trailing true, so [a, b] gives [a, b, true].
        /// An unticked box or an empty list gives [false]. Only the checkbox is consulted, not
        /// whether the list control is enabled.
        /// </summary>
        private object[] DajDzialIVLubIII(object[] tablica)
        {
            object[] result;
            if (dzialIVCB.Checked)
            {
                List<object> elementy = tablica.ToList();
                if (elementy.Count() < 1)
                {
                    result = new object[] { false };
                }
                else
                {
                    elementy.Add(true);
                    result = elementy.ToArray();
                }
            }
            else
            {
                result = new object[] { false };
            }

            return result;
        }
        /// <summary>
        /// Same shape as DajDzialIVLubIII but gated by dzialIIICB. Unticked with three entries
        /// still gives [false], so unticking leaves the entries out of the saved request without
        /// clearing the list.
        /// </summary>
        private object[] DajDzialIII(object[] tablica)
        {
            object[] result;
            if (dzialIIICB.Checked)
            {
                List<object> elementy = tablica.ToList();
                if (elementy.Count() < 1)
                {
                    result = new object[] { false };
                }
                else
                {
                    elementy.Add(true);
                    result = elementy.ToArray();
                }
            }
            else
            {
                result = new object[] { false };
            }

            return result;
        }
        /// <summary>
        /// Filters the DzialIIITyp entries out of a loaded array, ticks dzialIIICB when at least
        /// one is found, and hands them to the Dział III list. A stored [false] yields an unticked,
        /// disabled, empty list. [x, true] yields one entry and a ticked box.
        /// </summary>
        private void UstawDzial3(object[] items)
        {
            List<DzialIIITyp> elementy = new List<DzialIIITyp>();
            foreach (object it in items)
            {
                if(it is DzialIIITyp)
                {
                    elementy.Add((DzialIIITyp)it);
                }
            }
            // Setting Checked fires dzialIIICB_CheckedChanged only when the value changes. The
            // explicit Enabled line also covers the case where the value was already equal.
            dzialIIICB.Checked = elementy.Count > 0;
            listaTresciZadanUC1.Enabled = dzialIIICB.Checked;
            listaTresciZadanUC1.UstawDane(elementy.ToArray());
        }

        /// <summary>
        /// Dział IV counterpart of UstawDzial3, using DzialIVRozszerzonyNotariuszaTyp entries and
        /// the Value property of the second list.
        /// </summary>
        private void UstawDzial4(object[] items)
        {
            List<DzialIVRozszerzonyNotariuszaTyp> elementy = new List<DzialIVRozszerzonyNotariuszaTyp>();
            foreach (object it in items)
            {
                if (it is DzialIVRozszerzonyNotariuszaTyp)
                {
                    elementy.Add((DzialIVRozszerzonyNotariuszaTyp)it);
                }
            }

            dzialIVCB.Checked = elementy.Count > 0;
            listaTresciZadanUC2.Enabled = dzialIVCB.Checked;
            listaTresciZadanUC2.Value = elementy.ToArray();
        }

        /// <summary>
        /// Turns the I-Sp list into the request's object array. The result is the entries plus a
        /// trailing true when the box is ticked and the list is non-empty, otherwise a lone false.
        /// Because Sprawdz accepts an empty list for podTyp 1, such a list saves as [false].
        /// </summary>
        private object[] DajDzialSP()
        {
            object[] result;
            if (dzialISPCB.Checked)
            {
                List<DzialISpTyp> tablica = wpisISPUC1.Value.ToList();
                if (tablica.Count() < 1)
                {
                    result = new object[] { false };
                }
                else
                {
                    // Entries are copied one by one into an object list, since a DzialISpTyp list
                    // cannot hold the bool.
                    List<object> elementy = new List<object>();
                    foreach (DzialISpTyp item in tablica)
                    {
                        elementy.Add(item);
                    }
                    elementy.Add(true);
                    result = elementy.ToArray();
                }
            }
            else
            {
                result = new object[] { false };
            }

            return result;
        }

        /// <summary>
        /// Extracts typed I-Sp entries from a loaded array, dropping bools and other values. The
        /// result can be empty but is a new array, not null.
        /// </summary>
        private DzialISpTyp[] DajDzialSpZTablicy(object[] items)
        {
            List<DzialISpTyp> tablica = new List<DzialISpTyp>();
            foreach (object it in items)
            {
                if (it is DzialISpTyp)
                {
                    tablica.Add((DzialISpTyp)it);
                }
            }

            return tablica.ToArray();
        }

        /// <summary>
        /// Picks parcel locations out of the I-O control's Items, dropping the trailing bool and
        /// any other type.
        /// </summary>
        private PolozenieDzialkiTyp[] DajPolozeniaDzialek(DzialIOTyp oi)
        {
            List<PolozenieDzialkiTyp> polozenia = new List<PolozenieDzialkiTyp>();
            foreach (var item in oi.Items)
            {
                if (item is PolozenieDzialkiTyp)
                {
                    polozenia.Add((PolozenieDzialkiTyp)item);
                }
            }

            return polozenia.ToArray();
        }

        /// <summary>
        /// Loading counterpart of DajPolozeniaDzialek: every item, nulls included, then true. Two
        /// parcels give [p1, p2, true], and an empty array gives [true].
        /// </summary>
        private object[] DajPolozeniaDzialekObjectTab(PolozenieDzialkiTyp[] items)
        {
            List<object> elementy = new List<object>();
            foreach (var item in items)
            {
                elementy.Add(item);
            }

            elementy.Add(true);

            return elementy.ToArray();
        }
        /// <summary>
        /// Converts Dzialka1 buildings to Dzialka0 for the I-O control, skipping null entries, and
        /// appends true. An empty array gives [true].
        /// </summary>
        private object[] DajBudynkiObjectTab(PolozenieBudynkuDoWpisuTypDzialka1[] items)
        {
            List<object> elementy = new List<object>();
            foreach (var item in items)
            {
                if (item != null)
                {
                    elementy.Add(KonwertujBudynek1To0(item));
                }
            }

            elementy.Add(true);

            return elementy.ToArray();
        }

        /// <summary>
        /// Device counterpart of the Dzialka1 DajBudynkiObjectTab overload: non-null devices are
        /// converted to Dzialka0, then true is appended.
        /// </summary>
        private object[] DajUrzadzeniaObjectTab(PolozenieUrzadzeniaTypDzialka1[] items)
        {
            List<object> result = new List<object>();
            foreach (var item in items)
            {
                if (item != null)
                {
                    result.Add(KonwertujUrzadzenie1To0(item));
                }

            }
            result.Add(true);
            return result.ToArray();
        }

        /// <summary>
        /// Prepares buildings for podTyp 0 on save. Arrays with fewer than two entries are copied
        /// unchanged, so [] stays [] and [false] stays [false]. Longer arrays keep only Dzialka0
        /// entries, converted to Dzialka1, and get a fresh trailing true, so [b, true] becomes [b',
        /// true]. Any bool already present is dropped rather than copied.
        /// </summary>
        private object[] DajBudynki(DzialIOTyp oi)
        {
            object[] result;
            if (oi.Items1.Count() < 2)
            {
                result = oi.Items1.ToArray();
            }
            else
            {
                List<object> budynki = new List<object>();
                foreach (var item in oi.Items1)
                {
                    if (item is PolozenieBudynkuDoWpisuTypDzialka0)
                    {
                        budynki.Add(KonwertujBudynek0To1((PolozenieBudynkuDoWpisuTypDzialka0)item));
                    }
                }

                budynki.Add(true);
                result = budynki.ToArray();
            }

            return result;
        }

        /// <summary>
        /// Typed device array for podTyp 3 and 4: Dzialka0 entries are converted to Dzialka1,
        /// everything else is dropped, and no bool is added.
        /// </summary>
        private PolozenieUrzadzeniaTypDzialka1[] DajUrzadzenia1Tab(DzialIOTyp oi)
        {
            List<PolozenieUrzadzeniaTypDzialka1> result = new List<PolozenieUrzadzeniaTypDzialka1>();
            foreach (var item in oi.Items2)
            {
                if (item is PolozenieUrzadzeniaTypDzialka0)
                {
                    result.Add(KonwertujUrzadzenie0To1((PolozenieUrzadzeniaTypDzialka0)item));
                }
            }

            return result.ToArray();
        }


        /// <summary>
        /// Building counterpart of DajUrzadzenia1Tab, used for podTyp 2 and 4.
        /// </summary>
        private PolozenieBudynkuDoWpisuTypDzialka1[] DajBudynki1Tab(DzialIOTyp oi)
        {
            List<PolozenieBudynkuDoWpisuTypDzialka1> budynki = new List<PolozenieBudynkuDoWpisuTypDzialka1>();
            foreach (var item in oi.Items1)
            {
                if (item is PolozenieBudynkuDoWpisuTypDzialka0)
                {
                    budynki.Add(KonwertujBudynek0To1((PolozenieBudynkuDoWpisuTypDzialka0)item));
                }
            }

            return budynki.ToArray();
        }
        /// <summary>
        /// For podTyp 5, buildings keep their Dzialka0 form, so this only filters them out of
        /// Items1.
        /// </summary>
        private PolozenieBudynkuDoWpisuTypDzialka0[] DajBudynki0Tab(DzialIOTyp oi)
        {
            List<PolozenieBudynkuDoWpisuTypDzialka0> budynki = new List<PolozenieBudynkuDoWpisuTypDzialka0>();
            foreach (var item in oi.Items1)
            {
                if (item is PolozenieBudynkuDoWpisuTypDzialka0)
                {
                    budynki.Add((PolozenieBudynkuDoWpisuTypDzialka0)item);
                }
            }

            return budynki.ToArray();
        }
        /// <summary>
        /// Loading overload for Dzialka0 buildings: non-null entries are passed on unchanged, then
        /// true is appended.
        /// </summary>
        private object[] DajBudynkiObjectTab(PolozenieBudynkuDoWpisuTypDzialka0[] budynkiTab)
        {
            List<object> budynki = new List<object>();
            foreach (var item in budynkiTab)
            {
                if (item != null)
                {
                    budynki.Add(item);
                }

            }
            budynki.Add(true);
            return budynki.ToArray();
        }

        /// <summary>
        /// Loading side for podTyp 0. Dzialka1 buildings are converted to Dzialka0 and bool entries
        /// are kept in place, so [b, true] becomes [b', true] and [false] stays [false]. Entries of
        /// any other type are dropped.
        /// </summary>
        private object[] DajBudynkiDoOI(object[] budynki1)
        {
            List<object> result = new List<object>();
            foreach (var item in budynki1)
            {
                if (item is PolozenieBudynkuDoWpisuTypDzialka1)
                {
                    result.Add(KonwertujBudynek1To0((PolozenieBudynkuDoWpisuTypDzialka1)item));
                }

                if (item is bool)
                {
                    result.Add(item);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Device counterpart of DajBudynkiDoOI, with the same handling of bool entries.
        /// </summary>
        private object[] DajUrzadzeniaDoOI(object[] urzadzenia1)
        {
            List<object> result = new List<object>();
            foreach (var item in urzadzenia1)
            {
                if (item is PolozenieUrzadzeniaTypDzialka1)
                {
                    result.Add(KonwertujUrzadzenie1To0((PolozenieUrzadzeniaTypDzialka1)item));
                }

                if (item is bool)
                {
                    result.Add(item);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Device counterpart of DajBudynki. It reads Items2 and applies the same fewer-than-two
        /// rule.
        /// </summary>
        private object[] DajUrzadzenia(DzialIOTyp oi)
        {
            object[] result;
            if (oi.Items2.Count() < 2)
            {
                result = oi.Items2.ToArray();
            }
            else
            {
                List<object> result1 = new List<object>();
                foreach (var item in oi.Items2)
                {
                    if (item is PolozenieUrzadzeniaTypDzialka0)
                    {
                        result1.Add(KonwertujUrzadzenie0To1((PolozenieUrzadzeniaTypDzialka0)item));
                    }
                }

                result1.Add(true);
                result = result1.ToArray();
            }

            return result;
        }

        /// <summary>
        /// Validates every enabled section and shows a red marker beside each failing one; it
        /// returns true only when the error count is zero. The perpetual-usufruct and cooperative
        /// checks run for the kinds for which UstawTryb shows those controls, read from PodTyp,
        /// since a control's Visible reads false while its tab page is not open.
        /// </summary>
        public bool Sprawdz()
        {
            // Failures are counted rather than returned at the first one, so every failing section
            // gets its marker in one pass.
            int errors = 0;

            // All markers are hidden first, so a rerun shows only the current failures.
            kwER.Visible = false;
            stanER.Visible = false;
            SPER.Visible = false;
            IIER.Visible = false;
            IIIER.Visible = false;
            aSPER.Visible = false;
            wieczER.Visible = false;
            spolER.Visible = false;

            // aSPER sits beside the inner tab control that holds the usufruct and cooperative
            // panels. Marking it too flags the I-Sp page even when another inner tab is selected.
            if(podTyp > 0 && podTyp < 5)
                if(!uzytkowanieWieczysteUC1.Sprawdz())
                {
                    wieczER.Visible = true;
                    aSPER.Visible = true;
                    errors++;
                }
            
            // The cooperative check returns a collection, and any element at all counts as a
            // single error.
            if(podTyp == 6)
                if(spoldzielniaUC1.Sprawdz().Count() != 0)
                {
                    spolER.Visible = true;
                    aSPER.Visible= true;
                    errors++;
                }

            // With I-Sp ticked, an empty list fails, except for podTyp 1.
            if(dzialISPCB.Checked)
                if(wpisISPUC1.Value.Count() == 0 && podTyp != 1)
                {
                    SPER.Visible = true;
                    aSPER.Visible = true;
                    errors++;
                }

            // Dział I-O reports through Helpers.SetError on the control instead of a label.
            // Passing an empty message on success clears an earlier error.
            if (dzialIOCB.Checked && !wpisDzialIOUC2.Sprawdz())
            {
                Helpers.SetError(ref components, wpisDzialIOUC2, "Dział posiada błędy", false);
                errors++;
            }
            else
                Helpers.SetError(ref components, wpisDzialIOUC2, "", false);

            if (dzialIICB.Checked)
            {
                if (!wpisWDzialeIIUC1.Sprawdz())
                {
                    IIER.Visible = true;
                    errors++;
                }
            }

            // Dział IV is read through Value and Dział III, below, through dajZaktualizowaneDane,
            // matching how ZczytajDaneZFormularza reads them.
            if (dzialIVCB.Checked && listaTresciZadanUC2.Value.Count() == 0)
            {
                Helpers.SetError(ref components, listaTresciZadanUC2, "Lista treści żądań nie może być pusta", false);
                errors++;
            }
            else
                Helpers.SetError(ref components, listaTresciZadanUC2, "", false);

            if (dzialIIICB.Checked)
            {
                if (listaTresciZadanUC1.dajZaktualizowaneDane().Count() == 0)
                {
                    IIIER.Visible = true;
                    errors++;
                }
            }

            // -1 means nothing is selected, which also follows when UstawDane found no court with
            // the stored code. For example, no court and no state give errors = 2 and a false
            // result.
            if (ksiegaCB.SelectedIndex < 0)
            {
                errors++;
                kwER.Visible = true;
            }

            if (stanCB.SelectedIndex < 0)
            {
                errors++;
                stanER.Visible = true;
            }

            return errors == 0;
        }

        private void wpisDzialIOUC2_Load(object sender, EventArgs e)
        {

        }

        private void mainTAB_Click(object sender, EventArgs e)
        {

        }

        private void dzialIVCB_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the Dział IV list editable only while its box is ticked.
            listaTresciZadanUC2.Enabled = dzialIVCB.Checked;
        }

        private void dzialIIICB_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the Dział III list editable only while its box is ticked.
            listaTresciZadanUC1.Enabled = dzialIIICB.Checked;
        }

        /// <summary>
        /// Also runs when UstawTryb or UstawDane change Checked in code, so the I-Sp list follows
        /// the box either way.
        /// </summary>
        private void dzialISPCB_CheckedChanged(object sender, EventArgs e)
        {
            wpisISPUC1.Enabled = dzialISPCB.Checked;
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base Form dispose itself and
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It places six tab pages in zadanieTAB, keeps the red "!"
        /// labels hidden until Sprawdz shows them, and creates wpisISPUC1 disabled and
        /// spoldzielniaUC1 hidden. It wires the checkbox and button handlers. The I-Sp page nests
        /// tabControl1, with the I-Sp list on one page and the usufruct and cooperative panels on
        /// the other.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZadanieRodzaj1FRM));
            this.zadanieTAB = new TabControl();
            this.mainTAB = new TabPage();
            this.stanER = new Label();
            this.kwER = new Label();
            this.stanCB = new ComboBox();
            this.label4 = new Label();
            this.ksiegaCB = new ComboBox();
            this.label3 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dzialIVCB = new CheckBox();
            this.dzialIIICB = new CheckBox();
            this.dzialIICB = new CheckBox();
            this.dzialISPCB = new CheckBox();
            this.dzialIOCB = new CheckBox();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.dzialIOTAB = new TabPage();
            this.wpisDzialIOUC2 = new WpisDzialIOUC();
            this.dzialISPTB = new TabPage();
            this.aSPER = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.wpisISPUC1 = new TrescZadaniaTypeListDzialISpTypUC();
            this.SPER = new Label();
            this.tabPage2 = new TabPage();
            this.wieczER = new Label();
            this.spolER = new Label();
            this.uzytkowanieWieczysteUC1 = new UzytkowanieWieczysteUC();
            this.spoldzielniaUC1 = new SpoldzielniaUC();
            this.dzialIITAB = new TabPage();
            this.IIER = new Label();
            this.wpisWDzialeIIUC1 = new WpisWDzialeIIUC();
            this.dzialIIITAB = new TabPage();
            this.IIIER = new Label();
            this.listaTresciZadanUC1 = new ListaTresciZadanUC();
            this.dzialIVTAB = new TabPage();
            this.listaTresciZadanUC2 = new DzialIVRozszerzonyNotariuszaTypListUC();
            this.anulujBT = new Button();
            this.zapiszBT = new Button();
            this.zadanieTAB.SuspendLayout();
            this.mainTAB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dzialIOTAB.SuspendLayout();
            this.dzialISPTB.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.dzialIITAB.SuspendLayout();
            this.dzialIIITAB.SuspendLayout();
            this.dzialIVTAB.SuspendLayout();
            this.SuspendLayout();
            // 
            // zadanieTAB
            // 
            this.zadanieTAB.Controls.Add(this.mainTAB);
            this.zadanieTAB.Controls.Add(this.dzialIOTAB);
            this.zadanieTAB.Controls.Add(this.dzialISPTB);
            this.zadanieTAB.Controls.Add(this.dzialIITAB);
            this.zadanieTAB.Controls.Add(this.dzialIIITAB);
            this.zadanieTAB.Controls.Add(this.dzialIVTAB);
            this.zadanieTAB.Location = new Point(3, 6);
            this.zadanieTAB.Name = "zadanieTAB";
            this.zadanieTAB.SelectedIndex = 0;
            this.zadanieTAB.Size = new Size(975, 532);
            this.zadanieTAB.TabIndex = 0;
            // 
            // mainTAB
            // 
            this.mainTAB.BackColor = Color.FromArgb(236, 242, 203);
            this.mainTAB.Controls.Add(this.stanER);
            this.mainTAB.Controls.Add(this.kwER);
            this.mainTAB.Controls.Add(this.stanCB);
            this.mainTAB.Controls.Add(this.label4);
            this.mainTAB.Controls.Add(this.ksiegaCB);
            this.mainTAB.Controls.Add(this.label3);
            this.mainTAB.Controls.Add(this.tableLayoutPanel1);
            this.mainTAB.Controls.Add(this.label2);
            this.mainTAB.Controls.Add(this.panel1);
            this.mainTAB.Controls.Add(this.label1);
            this.mainTAB.Location = new Point(4, 22);
            this.mainTAB.Name = "mainTAB";
            this.mainTAB.Padding = new Padding(3);
            this.mainTAB.Size = new Size(967, 506);
            this.mainTAB.TabIndex = 0;
            this.mainTAB.Text = "Dane podstawowe";
            this.mainTAB.Click += new EventHandler(this.mainTAB_Click);
            // 
            // stanER
            // 
            this.stanER.AutoSize = true;
            this.stanER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.stanER.ForeColor = Color.Red;
            this.stanER.Location = new Point(939, 87);
            this.stanER.Margin = new Padding(2, 0, 2, 0);
            this.stanER.Name = "stanER";
            this.stanER.Size = new Size(20, 29);
            this.stanER.TabIndex = 170;
            this.stanER.Tag = "Błędnie wprowadzona wartość!";
            this.stanER.Text = "!";
            this.stanER.Visible = false;
            // 
            // kwER
            // 
            this.kwER.AutoSize = true;
            this.kwER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kwER.ForeColor = Color.Red;
            this.kwER.Location = new Point(939, 44);
            this.kwER.Margin = new Padding(2, 0, 2, 0);
            this.kwER.Name = "kwER";
            this.kwER.Size = new Size(20, 29);
            this.kwER.TabIndex = 169;
            this.kwER.Tag = "Błędnie wprowadzona wartość!";
            this.kwER.Text = "!";
            this.kwER.Visible = false;
            // 
            // stanCB
            // 
            this.stanCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stanCB.Font = new Font("Microsoft Sans Serif", 7F);
            this.stanCB.FormattingEnabled = true;
            this.stanCB.Location = new Point(10, 111);
            this.stanCB.Name = "stanCB";
            this.stanCB.Size = new Size(925, 20);
            this.stanCB.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(10, 85);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(158, 16);
            this.label4.TabIndex = 137;
            this.label4.Text = "Stan w czasie założenia: ";
            // 
            // ksiegaCB
            // 
            this.ksiegaCB.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.ksiegaCB.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ksiegaCB.FormattingEnabled = true;
            this.ksiegaCB.Location = new Point(558, 53);
            this.ksiegaCB.Name = "ksiegaCB";
            this.ksiegaCB.Size = new Size(376, 21);
            this.ksiegaCB.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new Point(10, 53);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(252, 16);
            this.label3.TabIndex = 135;
            this.label3.Text = "Wnoszę o założenie księgi wieczystej w: ";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.OldLace;
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.dzialIVCB, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIIICB, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIICB, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialISPCB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dzialIOCB, 0, 0);
            this.tableLayoutPanel1.Location = new Point(236, 188);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(432, 46);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // dzialIVCB
            // 
            this.dzialIVCB.AutoSize = true;
            this.dzialIVCB.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dzialIVCB.Location = new Point(348, 4);
            this.dzialIVCB.Name = "dzialIVCB";
            this.dzialIVCB.Size = new Size(46, 28);
            this.dzialIVCB.TabIndex = 4;
            this.dzialIVCB.Text = "IV";
            this.dzialIVCB.UseVisualStyleBackColor = true;
            this.dzialIVCB.CheckedChanged += new EventHandler(this.dzialIVCB_CheckedChanged);
            // 
            // dzialIIICB
            // 
            this.dzialIIICB.AutoSize = true;
            this.dzialIIICB.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dzialIIICB.Location = new Point(262, 4);
            this.dzialIIICB.Name = "dzialIIICB";
            this.dzialIIICB.Size = new Size(41, 28);
            this.dzialIIICB.TabIndex = 3;
            this.dzialIIICB.Text = "III";
            this.dzialIIICB.UseVisualStyleBackColor = true;
            this.dzialIIICB.CheckedChanged += new EventHandler(this.dzialIIICB_CheckedChanged);
            // 
            // dzialIICB
            // 
            this.dzialIICB.AutoSize = true;
            this.dzialIICB.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dzialIICB.Location = new Point(176, 4);
            this.dzialIICB.Name = "dzialIICB";
            this.dzialIICB.Size = new Size(37, 28);
            this.dzialIICB.TabIndex = 2;
            this.dzialIICB.Text = "II";
            this.dzialIICB.UseVisualStyleBackColor = true;
            // 
            // dzialISPCB
            // 
            this.dzialISPCB.AutoSize = true;
            this.dzialISPCB.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dzialISPCB.Location = new Point(90, 4);
            this.dzialISPCB.Name = "dzialISPCB";
            this.dzialISPCB.Size = new Size(68, 28);
            this.dzialISPCB.TabIndex = 1;
            this.dzialISPCB.Text = " I-SP";
            this.dzialISPCB.UseVisualStyleBackColor = true;
            this.dzialISPCB.CheckedChanged += new EventHandler(this.dzialISPCB_CheckedChanged);
            // 
            // dzialIOCB
            // 
            this.dzialIOCB.AutoSize = true;
            this.dzialIOCB.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dzialIOCB.Location = new Point(4, 4);
            this.dzialIOCB.Name = "dzialIOCB";
            this.dzialIOCB.Size = new Size(59, 28);
            this.dzialIOCB.TabIndex = 0;
            this.dzialIOCB.Text = " I-O";
            this.dzialIOCB.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(13, 198);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(172, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "Wnoszę o wpis w działach: ";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Location = new Point(12, 156);
            this.panel1.Margin = new Padding(2);
            this.panel1.MaximumSize = new Size(925, 2);
            this.panel1.MinimumSize = new Size(925, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(925, 2);
            this.panel1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(341, 12);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(257, 18);
            this.label1.TabIndex = 15;
            this.label1.Text = "Wnoszę o wpis w księdze wieczystej ";
            // 
            // dzialIOTAB
            // 
            this.dzialIOTAB.BackColor = Color.FromArgb(236, 242, 203);
            this.dzialIOTAB.Controls.Add(this.wpisDzialIOUC2);
            this.dzialIOTAB.Location = new Point(4, 22);
            this.dzialIOTAB.Name = "dzialIOTAB";
            this.dzialIOTAB.Padding = new Padding(3);
            this.dzialIOTAB.Size = new Size(967, 506);
            this.dzialIOTAB.TabIndex = 1;
            this.dzialIOTAB.Text = "Dział  I-O";
            // 
            // wpisDzialIOUC2
            // 
            this.wpisDzialIOUC2.BackColor = Color.FromArgb(236, 242, 203);
            this.wpisDzialIOUC2.DzialOI = ((DzialIOTyp)(resources.GetObject("wpisDzialIOUC2.DzialOI")));
            this.wpisDzialIOUC2.Location = new Point(3, 3);
            this.wpisDzialIOUC2.Name = "wpisDzialIOUC2";
            this.wpisDzialIOUC2.PodTyp = 0;
            this.wpisDzialIOUC2.Size = new Size(748, 499);
            this.wpisDzialIOUC2.TabIndex = 0;
            this.wpisDzialIOUC2.Load += new EventHandler(this.wpisDzialIOUC2_Load);
            // 
            // dzialISPTB
            // 
            this.dzialISPTB.BackColor = Color.FromArgb(236, 242, 203);
            this.dzialISPTB.Controls.Add(this.aSPER);
            this.dzialISPTB.Controls.Add(this.tabControl1);
            this.dzialISPTB.Location = new Point(4, 22);
            this.dzialISPTB.Name = "dzialISPTB";
            this.dzialISPTB.Padding = new Padding(3);
            this.dzialISPTB.Size = new Size(967, 506);
            this.dzialISPTB.TabIndex = 2;
            this.dzialISPTB.Text = "Dział  I-SP";
            // 
            // aSPER
            // 
            this.aSPER.AutoSize = true;
            this.aSPER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.aSPER.ForeColor = Color.Red;
            this.aSPER.Location = new Point(797, 26);
            this.aSPER.Margin = new Padding(2, 0, 2, 0);
            this.aSPER.Name = "aSPER";
            this.aSPER.Size = new Size(20, 29);
            this.aSPER.TabIndex = 171;
            this.aSPER.Tag = "Błędnie wprowadzona wartość!";
            this.aSPER.Text = "!";
            this.aSPER.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(5, 6);
            this.tabControl1.Margin = new Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(788, 448);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(236, 242, 203);
            this.tabPage1.Controls.Add(this.wpisISPUC1);
            this.tabPage1.Controls.Add(this.SPER);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Margin = new Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(2);
            this.tabPage1.Size = new Size(780, 422);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Wpis SP";
            // 
            // wpisISPUC1
            // 
            this.wpisISPUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.wpisISPUC1.Enabled = false;
            this.wpisISPUC1.Location = new Point(5, 3);
            this.wpisISPUC1.Name = "wpisISPUC1";
            this.wpisISPUC1.Size = new Size(728, 414);
            this.wpisISPUC1.TabIndex = 171;
            // 
            // SPER
            // 
            this.SPER.AutoSize = true;
            this.SPER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SPER.ForeColor = Color.Red;
            this.SPER.Location = new Point(736, 17);
            this.SPER.Margin = new Padding(2, 0, 2, 0);
            this.SPER.Name = "SPER";
            this.SPER.Size = new Size(20, 29);
            this.SPER.TabIndex = 170;
            this.SPER.Tag = "Błędnie wprowadzona wartość!";
            this.SPER.Text = "!";
            this.SPER.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(236, 242, 203);
            this.tabPage2.Controls.Add(this.wieczER);
            this.tabPage2.Controls.Add(this.spolER);
            this.tabPage2.Controls.Add(this.uzytkowanieWieczysteUC1);
            this.tabPage2.Controls.Add(this.spoldzielniaUC1);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Margin = new Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(2);
            this.tabPage2.Size = new Size(780, 422);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Wpis spółdzielnia i użytkowanie wieczyste";
            // 
            // wieczER
            // 
            this.wieczER.AutoSize = true;
            this.wieczER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wieczER.ForeColor = Color.Red;
            this.wieczER.Location = new Point(563, 126);
            this.wieczER.Margin = new Padding(2, 0, 2, 0);
            this.wieczER.Name = "wieczER";
            this.wieczER.Size = new Size(20, 29);
            this.wieczER.TabIndex = 172;
            this.wieczER.Tag = "Błędnie wprowadzona wartość!";
            this.wieczER.Text = "!";
            this.wieczER.Visible = false;
            // 
            // spolER
            // 
            this.spolER.AutoSize = true;
            this.spolER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.spolER.ForeColor = Color.Red;
            this.spolER.Location = new Point(493, 12);
            this.spolER.Margin = new Padding(2, 0, 2, 0);
            this.spolER.Name = "spolER";
            this.spolER.Size = new Size(20, 29);
            this.spolER.TabIndex = 171;
            this.spolER.Tag = "Błędnie wprowadzona wartość!";
            this.spolER.Text = "!";
            this.spolER.Visible = false;
            // 
            // uzytkowanieWieczysteUC1
            // 
            this.uzytkowanieWieczysteUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.uzytkowanieWieczysteUC1.Location = new Point(4, 111);
            this.uzytkowanieWieczysteUC1.Margin = new Padding(2);
            this.uzytkowanieWieczysteUC1.Name = "uzytkowanieWieczysteUC1";
            this.uzytkowanieWieczysteUC1.Size = new Size(554, 131);
            this.uzytkowanieWieczysteUC1.TabIndex = 1;
            // 
            // spoldzielniaUC1
            // 
            this.spoldzielniaUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.spoldzielniaUC1.Location = new Point(2, 2);
            this.spoldzielniaUC1.Margin = new Padding(2);
            this.spoldzielniaUC1.Name = "spoldzielniaUC1";
            this.spoldzielniaUC1.Size = new Size(518, 116);
            this.spoldzielniaUC1.TabIndex = 2;
            this.spoldzielniaUC1.Visible = false;
            // 
            // dzialIITAB
            // 
            this.dzialIITAB.BackColor = Color.FromArgb(236, 242, 203);
            this.dzialIITAB.Controls.Add(this.IIER);
            this.dzialIITAB.Controls.Add(this.wpisWDzialeIIUC1);
            this.dzialIITAB.Location = new Point(4, 22);
            this.dzialIITAB.Name = "dzialIITAB";
            this.dzialIITAB.Padding = new Padding(3);
            this.dzialIITAB.Size = new Size(967, 506);
            this.dzialIITAB.TabIndex = 3;
            this.dzialIITAB.Text = "Dział  II";
            // 
            // IIER
            // 
            this.IIER.AutoSize = true;
            this.IIER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.IIER.ForeColor = Color.Red;
            this.IIER.Location = new Point(762, 32);
            this.IIER.Margin = new Padding(2, 0, 2, 0);
            this.IIER.Name = "IIER";
            this.IIER.Size = new Size(20, 29);
            this.IIER.TabIndex = 170;
            this.IIER.Tag = "Błędnie wprowadzona wartość!";
            this.IIER.Text = "!";
            this.IIER.Visible = false;
            // 
            // wpisWDzialeIIUC1
            // 
            this.wpisWDzialeIIUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.wpisWDzialeIIUC1.Location = new Point(0, 5);
            this.wpisWDzialeIIUC1.Margin = new Padding(2);
            this.wpisWDzialeIIUC1.Name = "wpisWDzialeIIUC1";
            this.wpisWDzialeIIUC1.PodTyp = 0;
            this.wpisWDzialeIIUC1.Size = new Size(758, 478);
            this.wpisWDzialeIIUC1.TabIndex = 0;
            // 
            // dzialIIITAB
            // 
            this.dzialIIITAB.BackColor = Color.FromArgb(236, 242, 203);
            this.dzialIIITAB.Controls.Add(this.IIIER);
            this.dzialIIITAB.Controls.Add(this.listaTresciZadanUC1);
            this.dzialIIITAB.Location = new Point(4, 22);
            this.dzialIIITAB.Name = "dzialIIITAB";
            this.dzialIIITAB.Padding = new Padding(3);
            this.dzialIIITAB.Size = new Size(967, 506);
            this.dzialIIITAB.TabIndex = 4;
            this.dzialIIITAB.Text = "Dział  III";
            // 
            // IIIER
            // 
            this.IIIER.AutoSize = true;
            this.IIIER.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.IIIER.ForeColor = Color.Red;
            this.IIIER.Location = new Point(728, 15);
            this.IIIER.Margin = new Padding(2, 0, 2, 0);
            this.IIIER.Name = "IIIER";
            this.IIIER.Size = new Size(20, 29);
            this.IIIER.TabIndex = 171;
            this.IIIER.Tag = "Błędnie wprowadzona wartość!";
            this.IIIER.Text = "!";
            this.IIIER.Visible = false;
            // 
            // listaTresciZadanUC1
            // 
            this.listaTresciZadanUC1.BackColor = Color.FromArgb(236, 242, 203);
            this.listaTresciZadanUC1.Location = new Point(3, 6);
            this.listaTresciZadanUC1.Margin = new Padding(4);
            this.listaTresciZadanUC1.Name = "listaTresciZadanUC1";
            this.listaTresciZadanUC1.Size = new Size(732, 420);
            this.listaTresciZadanUC1.TabIndex = 0;
            this.listaTresciZadanUC1.Tryb = 2;
            this.listaTresciZadanUC1.Value = new DzialIVTyp[0];
            this.listaTresciZadanUC1.Value1 = new DzialIVRozszerzonyNotariuszaTyp[0];
            // 
            // dzialIVTAB
            // 
            this.dzialIVTAB.BackColor = Color.FromArgb(236, 242, 203);
            this.dzialIVTAB.Controls.Add(this.listaTresciZadanUC2);
            this.dzialIVTAB.Location = new Point(4, 22);
            this.dzialIVTAB.Name = "dzialIVTAB";
            this.dzialIVTAB.Padding = new Padding(3);
            this.dzialIVTAB.Size = new Size(967, 506);
            this.dzialIVTAB.TabIndex = 5;
            this.dzialIVTAB.Text = "Dział  IV";
            // 
            // listaTresciZadanUC2
            // 
            this.listaTresciZadanUC2.BackColor = Color.FromArgb(236, 242, 203);
            this.listaTresciZadanUC2.Location = new Point(3, 6);
            this.listaTresciZadanUC2.Margin = new Padding(4);
            this.listaTresciZadanUC2.Name = "listaTresciZadanUC2";
            this.listaTresciZadanUC2.Size = new Size(728, 414);
            this.listaTresciZadanUC2.TabIndex = 0;
            this.listaTresciZadanUC2.Value = new DzialIVRozszerzonyNotariuszaTyp[0];
            // 
            // anulujBT
            // 
            this.anulujBT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.anulujBT.Location = new Point(78, 541);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new Size(124, 33);
            this.anulujBT.TabIndex = 1;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.zapiszBT.Location = new Point(772, 541);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new Size(124, 33);
            this.zapiszBT.TabIndex = 2;
            this.zapiszBT.Text = "Zapisz i zakończ";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new EventHandler(this.zapiszBT_Click);
            // 
            // ZadanieRodzaj1FRM
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 242, 203);
            this.ClientSize = new Size(980, 581);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.zadanieTAB);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZadanieRodzaj1FRM";
            this.Text = "Żądanie założenia księgi wieczystej  Grunt oddany w użytkowanie wieczyste, budynek i urządzenie stanowiące odrębną nieruchomość";
            this.zadanieTAB.ResumeLayout(false);
            this.mainTAB.ResumeLayout(false);
            this.mainTAB.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.dzialIOTAB.ResumeLayout(false);
            this.dzialISPTB.ResumeLayout(false);
            this.dzialISPTB.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.dzialIITAB.ResumeLayout(false);
            this.dzialIITAB.PerformLayout();
            this.dzialIIITAB.ResumeLayout(false);
            this.dzialIIITAB.PerformLayout();
            this.dzialIVTAB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent never assigns this container. It is passed by ref to
        /// Helpers.SetError in Sprawdz, and Dispose checks it for null.
        /// </summary>
        private IContainer components;
        private TabControl zadanieTAB;
        private TabPage mainTAB;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox dzialIVCB;
        private CheckBox dzialIIICB;
        private CheckBox dzialIICB;
        /// <summary>
        /// The I-Sp checkbox. Its CheckedChanged handler drives wpisISPUC1.Enabled, and DajDzialSP
        /// and Sprawdz read it.
        /// </summary>
        private CheckBox dzialISPCB;
        private CheckBox dzialIOCB;
        private Label label2;
        private Panel panel1;
        private Label label1;
        private TabPage dzialISPTB;
        /// <summary>
        /// Holds the I-Sp entries as a DzialISpTyp array through Value. DajDzialSP and Sprawdz read
        /// it.
        /// </summary>
        private TrescZadaniaTypeListDzialISpTypUC wpisISPUC1;
        private TabPage dzialIITAB;
        /// <summary>
        /// Dział II section control. UstawTryb sets its PodTyp to 11 + podTyp, and it is loaded and
        /// read as a DzialIITyp.
        /// </summary>
        private WpisWDzialeIIUC wpisWDzialeIIUC1;
        private TabPage dzialIIITAB;
        /// <summary>
        /// Dział III list, filled by UstawDzial3 and read through dajZaktualizowaneDane.
        /// </summary>
        private ListaTresciZadanUC listaTresciZadanUC1;
        private TabPage dzialIVTAB;
        /// <summary>
        /// Dział IV list, written by UstawDzial4 and read by Sprawdz and ZczytajDaneZFormularza,
        /// all through Value.
        /// </summary>
        private DzialIVRozszerzonyNotariuszaTypListUC listaTresciZadanUC2;
        /// <summary>
        /// Drop-down-list style, so only dictionary values can be chosen, and SelectedIndex stays
        /// -1 until one is.
        /// </summary>
        private ComboBox stanCB;
        private Label label4;
        /// <summary>
        /// Its items are the WKWSlownikItem objects in listaKW order, and selections are resolved
        /// by index.
        /// </summary>
        private ComboBox ksiegaCB;
        private Label label3;
        private Button anulujBT;
        private Button zapiszBT;
        private TabPage dzialIOTAB;
        /// <summary>
        /// I-O section control. UstawTryb sets its PodTyp to 11 + podTyp, and it is loaded and read
        /// as a DzialIOTyp.
        /// </summary>
        private WpisDzialIOUC wpisDzialIOUC2;
        private UzytkowanieWieczysteUC uzytkowanieWieczysteUC1;
        private SpoldzielniaUC spoldzielniaUC1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label stanER;
        private Label kwER;
        private Label SPER;
        private Label IIER;
        private Label IIIER;
        /// <summary>
        /// Marker beside the inner tab control on the I-Sp page. Sprawdz shows it for a failure in
        /// the I-Sp list, the usufruct panel or the cooperative panel.
        /// </summary>
        private Label aSPER;
        private Label wieczER;
        private Label spolER;
    }
}
