/*
 * Edits a representative who is a private person through five text boxes and an address control,
 * plugged into the load, check and build steps of PrzedstawicielFRM. Wczytaj fills the boxes from
 * the entry's Item. Sprawdz collects messages from the boxes and then from the address control.
 * DajDane builds a fresh entry from the current texts. KopiujDane overwrites the same boxes from a
 * person chosen in a copy window, so whichever of loading or copying ran last decides what is
 * saved.
 */
using NordeZa.WnioskiStorage;
using NotarisEKW.Controls.Extensions;
using NotarisEKW.UserControls.Naglowek;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Naglowek
{
    /// <summary>
    /// An attorney or statutory representative who is a private person: names, surnames, PESEL
    /// (11 digits, when given) and the delivery address.
    /// </summary>
    public class PrzedstawicielOsobaFRM : PrzedstawicielFRM
    {
        /// <summary>
        /// Created by DodajPole in the constructor with the maximum lengths given there, 11 for
        /// PESEL.
        /// </summary>
        private readonly TextBox imie1TB, imie2TB, nazwisko1TB, nazwisko2TB, peselTB;
        private readonly DaneAdresoweTypUC adresUC = new DaneAdresoweTypUC() { Name = "adresUC", Dock = DockStyle.Fill };

        /// <summary>
        /// Copy kind 0 makes the base frame show both copy buttons and ask the copy window for
        /// persons.
        /// </summary>
        public PrzedstawicielOsobaFRM() : base("Osoba fizyczna", 0)
        {
            TableLayoutPanel tabela = ControlExtension.NowaTabela(2);
            imie1TB = tabela.DodajPole("imie1TB", "Imię pierwsze*:", 24);
            imie2TB = tabela.DodajPole("imie2TB", "Imię drugie:", 24);
            nazwisko1TB = tabela.DodajPole("nazwisko1TB", "Nazwisko*:", 50);
            nazwisko2TB = tabela.DodajPole("nazwisko2TB", "Drugi człon nazwiska:", 50);
            peselTB = tabela.DodajPole("peselTB", "PESEL:", 11, true);
            Panel tresc = new Panel();
            tresc.Controls.Add(adresUC);
            tresc.Controls.Add(tabela);
            UstawTresc(560, 260, ("", tresc));
        }

        protected override void Wczytaj(PelnomocnikPostepowaniaTyp pelnomocnik)
        {
            // A null entry, or one whose Item is not a person, falls back to an empty person, so
            // every box gets a null field, which a TextBox shows as empty.
            RozszerzoneDaneOsoboweTyp osoba = pelnomocnik?.Item as RozszerzoneDaneOsoboweTyp ?? new RozszerzoneDaneOsoboweTyp();
            imie1TB.Text = osoba.imie1;
            imie2TB.Text = osoba.imie2;
            nazwisko1TB.Text = osoba.nazwisko1;
            nazwisko2TB.Text = osoba.nazwisko2;
            peselTB.Text = osoba.pesel;
            // For a new entry a null address is passed on to the address control.
            adresUC.UstawDane(pelnomocnik?.adresDoreczenia);
        }

        protected override List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();
            // The text is trimmed before the comparison, so a name of spaces only counts as
            // missing.
            Blad(imie1TB, imie1TB.Text.Trim() == "", "Brak imienia.", bledy);
            Blad(nazwisko1TB, nazwisko1TB.Text.Trim() == "", "Brak nazwiska.", bledy);
            // Only the untrimmed length is tested: an empty box passes, 10 characters fail, 11
            // pass.
            Blad(peselTB, peselTB.Text != "" && peselTB.Text.Length != 11, "PESEL ma 11 cyfr.", bledy);
            // The address control's messages follow the field messages; the base Zapisz only
            // counts them.
            bledy.AddRange(adresUC.Sprawdz());
            return bledy;
        }

        private void Blad(TextBox pole, bool jest, string komunikat, List<string> bledy)
        {
            // The message is added only when Oznacz returns true for the field and condition
            // given.
            if (pole.Oznacz(jest))
                bledy.Add(komunikat);
        }

        /// <summary>
        /// Optional fields left empty stay out of the entry.
        /// </summary>
        protected override PelnomocnikPostepowaniaTyp DajDane()
        {
            // The required names are taken untrimmed as typed; przedstawicielUstawowy is left
            // unset here because the base Zapisz sets it afterwards.
            return new PelnomocnikPostepowaniaTyp()
            {
                Item = new RozszerzoneDaneOsoboweTyp()
                {
                    imie1 = imie1TB.Text,
                    imie2 = Pusty(imie2TB.Text),
                    nazwisko1 = nazwisko1TB.Text,
                    nazwisko2 = Pusty(nazwisko2TB.Text),
                    pesel = Pusty(peselTB.Text)
                },
                adresDoreczenia = adresUC.DajZaktualizowaneDane()
            };
        }

        private static string Pusty(string tekst)
        {
            // Only an exactly empty string becomes null; a box holding spaces keeps them.
            return tekst == "" ? null : tekst;
        }

        protected override void KopiujDane(DaneOsobowe dos)
        {
            // Every box is overwritten, so values typed before copying are lost.
            imie1TB.Text = dos.Imie1;
            imie2TB.Text = dos.Imie2;
            nazwisko1TB.Text = dos.Nazwisko1;
            nazwisko2TB.Text = dos.Nazwisko2;
            peselTB.Text = dos.Pesel;
            // The copied address is built field by field, with Miasto going to miejscowosc and Kod
            // to kodPocztowy; address fields not listed here start unset.
            adresUC.UstawDane(new DaneAdresoweTyp() { kraj = dos.Kraj, miejscowosc = dos.Miasto, ulica = dos.Ulica, nrDomu = dos.NrDomu, nrLokalu = dos.NrLokalu, kodPocztowy = dos.Kod, poczta = dos.Poczta });
        }
    }
}
