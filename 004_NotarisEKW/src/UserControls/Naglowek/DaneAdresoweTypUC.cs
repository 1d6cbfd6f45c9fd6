using NotarisEKW.Controls.Extensions;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Naglowek
{
    /// <summary>
    /// One delivery address: country, town, street, house and flat number, postcode and post
    /// office. Street and flat number may stay empty.
    /// </summary>
    public class DaneAdresoweTypUC : UserControl
    {
        private TextBox krajTB, miejscowoscTB, ulicaTB, nrDomuTB, nrLokaluTB, kodPocztowyTB, pocztaTB;

        public DaneAdresoweTypUC()
        {
            TableLayoutPanel tabela = ControlExtension.NowaTabela(2);
            krajTB = tabela.DodajPole("krajTB", "Kraj*:", 50);
            miejscowoscTB = tabela.DodajPole("miejscowoscTB", "Miejscowość*:", 50);
            ulicaTB = tabela.DodajPole("ulicaTB", "Ulica:", 50);
            nrDomuTB = tabela.DodajPole("nrDomuTB", "Nr domu*:", 10);
            nrLokaluTB = tabela.DodajPole("nrLokaluTB", "Nr lokalu:", 10);
            kodPocztowyTB = tabela.DodajPole("kodPocztowyTB", "Kod pocztowy*:", 10);
            pocztaTB = tabela.DodajPole("pocztaTB", "Poczta*:", 50);
            Controls.Add(tabela);
            Size = new System.Drawing.Size(412, 125);
        }

        /// <summary>
        /// Shows the address; null empties the fields.
        /// </summary>
        public void UstawDane(DaneAdresoweTyp adres)
        {
            adres = adres ?? new DaneAdresoweTyp();
            krajTB.Text = adres.kraj;
            miejscowoscTB.Text = adres.miejscowosc;
            ulicaTB.Text = adres.ulica;
            nrDomuTB.Text = adres.nrDomu;
            nrLokaluTB.Text = adres.nrLokalu;
            kodPocztowyTB.Text = adres.kodPocztowy;
            pocztaTB.Text = adres.poczta;
        }

        /// <summary>
        /// Always a new address with the texts as they stand, empty ones as "".
        /// </summary>
        public DaneAdresoweTyp DajZaktualizowaneDane()
        {
            return new DaneAdresoweTyp()
            {
                kraj = krajTB.Text,
                miejscowosc = miejscowoscTB.Text,
                ulica = ulicaTB.Text,
                nrDomu = nrDomuTB.Text,
                nrLokalu = nrLokaluTB.Text,
                kodPocztowy = kodPocztowyTB.Text,
                poczta = pocztaTB.Text
            };
        }

        /// <summary>
        /// The messages of the missing fields, each field also marked; none when the address is
        /// complete.
        /// </summary>
        public string[] Sprawdz()
        {
            List<string> bledy = new List<string>();
            Wymagane(krajTB, "Brak kraju.", bledy);
            Wymagane(miejscowoscTB, "Brak miejscowości.", bledy);
            Wymagane(nrDomuTB, "Brak numeru domu.", bledy);
            Wymagane(kodPocztowyTB, "Brak kodu pocztowego.", bledy);
            Wymagane(pocztaTB, "Brak poczty.", bledy);
            return bledy.ToArray();
        }

        private void Wymagane(TextBox pole, string komunikat, List<string> bledy)
        {
            if (pole.Oznacz(pole.Text.Trim() == ""))
                bledy.Add(komunikat);
        }
    }
}
