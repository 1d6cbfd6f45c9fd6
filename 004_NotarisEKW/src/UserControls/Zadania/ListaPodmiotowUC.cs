/*
 * Keeps the persons of an entry in the base list and shows them there, one line each, with their
 * shares. rodzajCB, placed among the list's buttons, picks the kind of a person about to be added.
 * Tryb sets the box title and is handed to each person dialog. Value and Value1 wrap the stored
 * persons and number them by position.
 */
using NotarisEKW.Dialogs.Zadania;
using NotarisEKW.UserControls.Universal;
using NordeZa;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania
{
    /// <summary>
    /// The persons of an entry: entitled persons (Tryb 0), owners with their shares (1) or
    /// creditors (2, or 4 for a change of a mortgage). Each is a natural person, a legal person
    /// or organisational unit, the State Treasury or a local-government unit, chosen in rodzajCB
    /// and edited in the dialog of its kind, opened in the same mode.
    /// </summary>
    public class ListaPodmiotowUC : ListaWpisowUC
    {
        /// <summary>
        /// The order matches the indices that Rodzaj returns and the items of rodzajCB; index 3
        /// also takes any object that is none of the first three kinds.
        /// </summary>
        private static readonly string[] Rodzaje = { "Osoba fizyczna", "Osoba prawna / jednostka organizacyjna", "Skarb Państwa", "Jednostka samorządu terytorialnego" };
        private readonly ComboBox rodzajCB = new ComboBox() { Name = "rodzajCB", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private int tryb;

        public ListaPodmiotowUC()
        {
            rodzajCB.Items.AddRange(Rodzaje);
            // Starting on the natural person means a new person always gets a valid index in
            // Otworz.
            rodzajCB.SelectedIndex = 0;
            przyciskiP.Controls.Add(rodzajCB);
            // Moves the combo to the front of the panel's child order, ahead of the buttons
            // already there.
            przyciskiP.Controls.SetChildIndex(rodzajCB, 0);
        }

        public int Tryb
        {
            get { return tryb; }
            // Every mode other than 0 and 1, such as 2 or 4, gets the creditors' title.
            set { tryb = value; groupBox1.Text = tryb == 0 ? "Uprawnieni" : tryb == 1 ? "Właściciele" : "Wierzyciele"; }
        }

        [Browsable(false)]
        public DaneWierzycielaTyp[] Value
        {
            // lp comes from the list position, so three persons get 1, 2 and 3 whatever lp they
            // were loaded with.
            get { return lista.Select((o, i) => new DaneWierzycielaTyp() { lp = i + 1, Item = o }).ToArray(); }
            set { UstawDane(value); }
        }

        [Browsable(false)]
        public DaneOsobowePodmiotuUprawnionegoTyp[] Value1
        {
            get { return lista.Select((o, i) => new DaneOsobowePodmiotuUprawnionegoTyp() { lp = i + 1, Item = o }).ToArray(); }
            set { UstawDane(value); }
        }

        public void UstawDane(DaneWierzycielaTyp[] dane)
        {
            // Only Item is kept, and the loaded lp is dropped; a null array passes on as null.
            Ustaw(dane == null ? null : dane.Select(x => x.Item));
        }

        public void UstawDane(DaneOsobowePodmiotuUprawnionegoTyp[] dane)
        {
            Ustaw(dane == null ? null : dane.Select(x => x.Item));
        }

        /// <summary>
        /// The persons as the mode holds them: entitled persons in mode 0, creditors otherwise.
        /// </summary>
        public object[] dajZaktualizowaneDane()
        {
            // Mode 1 also ends up here; ListaWlascicieliUC hides this method with one returning
            // owners.
            return tryb == 0 ? (object[])Value1 : Value;
        }

        protected override string Opis(object osoba)
        {
            string opis = Rodzaje[Rodzaj(osoba)].ToUpper() + ": " + Helpers.GetOsobaString(osoba);
            // Only the four owner types carry shares; the first cast that matches supplies them,
            // and any other person gives null.
            UdzialTyp[] udzialy = (osoba as OsobaFizycznaDaneWlascicielaTyp)?.udzial ?? (osoba as OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)?.udzial
                ?? (osoba as SkarbPanstwaDaneWlascicielaTyp)?.udzial ?? (osoba as JednostkaSamorzTerytDaneWlascicielaTyp)?.udzial;
            if (udzialy != null && udzialy.Length > 0)
                opis += ", udział " + string.Join("; ", udzialy.Select(u => u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci));
            return opis;
        }

        private static int Rodzaj(object osoba)
        {
            // Takes the base person types, so an owner's subtype maps to the same index.
            return osoba is OsobaFizycznaTyp ? 0 : osoba is OsPrawnaJednoOrganizacyjnaTyp ? 1 : osoba is SkarbPanstwaTyp ? 2 : 3;
        }

        /// <summary>
        /// A new person takes its kind from rodzajCB, an edited one keeps its own.
        /// </summary>
        protected override void Otworz(object osoba)
        {
            // A null person is a new one, so its kind comes from the combo; an edited person keeps
            // the kind of its own type.
            switch (osoba == null ? rodzajCB.SelectedIndex : Rodzaj(osoba))
            {
                case 0:
                    OsobaFizycznaFRM f = new OsobaFizycznaFRM() { Tryb = tryb };
                    f.UstawDane(osoba);
                    f.anulujEdycjeEV += Anulowano;
                    f.zapisziZamknijEV += Zapisano;
                    okno = f;
                    break;
                case 1:
                    OsobaPrawnaFRM p = new OsobaPrawnaFRM() { Tryb = tryb };
                    p.UstawDane(osoba);
                    p.anulujEdycjeEV += Anulowano;
                    p.zapisziZamknijEV += Zapisano;
                    okno = p;
                    break;
                case 2:
                    SkarbPanstwaFRM s = new SkarbPanstwaFRM() { Tryb = tryb };
                    s.UstawDane(osoba);
                    s.anulujEdycjeEV += Anulowano;
                    s.zapisziZamknijEV += Zapisano;
                    okno = s;
                    break;
                // The local-government unit, and any type that Rodzaj does not recognise, opens
                // GminaFRM.
                default:
                    GminaFRM g = new GminaFRM() { Tryb = tryb };
                    g.UstawDane(osoba);
                    g.anulujEdycjeEV += Anulowano;
                    g.zapisziZamknijEV += Zapisano;
                    okno = g;
                    break;
            }
            // Every branch sets okno before this modal call, so it is never left unset.
            okno.ShowDialog();
        }
    }
}
