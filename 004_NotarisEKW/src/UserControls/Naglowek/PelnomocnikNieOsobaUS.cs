/*
 * A WinForms panel for a representative that is an institution: name, seat, REGON and KRS boxes
 * plus a nested address control. UstawDane and KopiujDane fill the boxes from two different source
 * types, and DajZaktualizowaneDane runs Sprawdz and then builds a fresh PelnomocnikPostepowaniaTyp
 * from the boxes and the address control. Handlers wired in the designer clean the text on each
 * edit, filter keystrokes, and reformat REGON and KRS when focus leaves the box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa.WnioskiStorage;
using NordeZa;

namespace NotarisEKW.UserControls.Naglowek
{
    public partial class PelnomocnikNieOsobaUS : UserControl
    {
        public PelnomocnikNieOsobaUS()
        {
            InitializeComponent();
        }

        public void UstawDane(PelnomocnikPostepowaniaTyp pp)
        {
            if (pp != null)
            {
                daneAdresoweTypUC1.UstawDane(pp.adresDoreczenia);
                if (pp.Item != null)
                {
                    // Item must hold a RozszerzoneDaneInstytucjiTyp; any other type makes this
                    // cast throw InvalidCastException.
                    RozszerzoneDaneInstytucjiTyp rd = (RozszerzoneDaneInstytucjiTyp)pp.Item;
                    siedzibaTB.Text = rd.siedziba;
                    nazwaFirmyTB.Text = rd.nazwa;
                    regonTB.Text = rd.numerRegon;
                }
            }
        }

        public PelnomocnikPostepowaniaTyp DajZaktualizowaneDane()
        {
            // Called so the red markers show or hide; the messages it returns are not used here.
            Sprawdz();
            PelnomocnikPostepowaniaTyp pp = new PelnomocnikPostepowaniaTyp
            {
                adresDoreczenia = daneAdresoweTypUC1.DajZaktualizowaneDane()
            };
            #region INSTYTUCJA_UX
            RozszerzoneDaneInstytucjiTyp rd = new RozszerzoneDaneInstytucjiTyp
            {
                nazwa = nazwaFirmyTB.Text,
                siedziba = siedzibaTB.Text
            };
            // An empty REGON box leaves numerRegon at whatever the new object's default is.
            if (regonTB.Text != "")
            {
                rd.numerRegon = regonTB.Text;
            }
            pp.Item = rd;
            #endregion

            return pp;
        }

        private void TB_NumericLeave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string s = tb.Text;
            tb.Text = Helpers.RemoveNotDigits(tb.Text);
            // Length is compared because removing characters can only shorten the text. Setting
            // Text re-raises TextChanged, but that second pass finds nothing to remove, so it does
            // not warn again.
            if (tb.Text.Length != s.Length)
            {
                MessageBox.Show("W polu usunięto niedozwolone znaki.");
                tb.Focus();
            }
        }

        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reassigning e is not seen by the caller, so any effect comes from what the helper
            // changes on the passed object.
            e = Helpers.PassProperChars(e);
        }

        /// <summary>
        /// This is wired to TextChanged on the name and seat boxes, so it runs on every edit. The
        /// warning appears only when disallowed characters were replaced.
        /// </summary>
        private void TB_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string s = tb.Text;
            tb.Text = Helpers.RemoveBadChars(tb.Text, "#");
            // Whole strings are compared because replacing characters with '#' can leave the
            // length unchanged.
            if (tb.Text != s)
            {
                MessageBox.Show("W polu zmieniono niedozwolone znaki na znak '#'");
                tb.Focus();
            }
        }

        private void numerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = Helpers.CheckNumber(e);
        }

        public List<string> Sprawdz()
        {
            List<string> lista = new List<string>();
            // Markers are reset first so that one left over from an earlier check clears once its
            // field is fixed.
            nazwaER.Visible = false;
            siedzibaER.Visible = false;
            regonER.Visible = false;

            if (nazwaFirmyTB.Text == "")
            {
                nazwaER.Visible = true;
                lista.Add("Brak nazwy firmy.");
            }

            if (siedzibaTB.Text == "")
            {
                siedzibaER.Visible = true;
                lista.Add("Brak siedziby firmy.");
            }

            // A REGON is accepted if it is empty or its length matches either of the two lengths
            // Helpers defines.
            if ((regonTB.Text != "") && (regonTB.Text.Length != Helpers.DlugoscREGONDluga) && (regonTB.Text.Length != Helpers.DlugoscREGON))
            {
                lista.Add("Błędny regon.");
                regonER.Visible = true;
            }

            lista.AddRange(daneAdresoweTypUC1.Sprawdz());
            return lista;
        }

        internal void KopiujDane(DaneOsobowe dos)
        {
            if (dos != null)
            {
                // Setting Text fires the TextChanged cleaners, so source data with disallowed
                // characters is altered and a message box appears.
                nazwaFirmyTB.Text = dos.Nazwa;
                siedzibaTB.Text = dos.Siedziba;
                regonTB.Text = dos.Regon;
                krsTB.Text = dos.Pesel;
                daneAdresoweTypUC1.UstawDane(new DaneAdresoweTyp
                {
                    miejscowosc = dos.Miasto,
                    ulica = dos.Ulica,
                    kodPocztowy = dos.Kod,
                    poczta = dos.Poczta,
                    kraj = dos.Kraj,
                    nrDomu = dos.NrDomu,
                    nrLokalu = dos.NrLokalu
                });
            }
        }

        private void krsTB_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // One handler serves both boxes and tells them apart by the Name set in the designer,
            // so renaming either control silently stops its formatting.
            if (tb.Name == "krsTB")
            {
                tb.Text = Helpers.GetKRS(tb.Text);
            }
            if (tb.Name == "regonTB")
            {
                tb.Text = Helpers.GetREGON(tb.Text);
            }
        }
    }
}
