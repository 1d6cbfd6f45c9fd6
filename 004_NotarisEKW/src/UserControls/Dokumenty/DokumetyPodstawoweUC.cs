/*
 * Keeps the list of documents used as the basis for an entry and shows it in a read-only grid. The
 * grid is bound through a BindingSource to `lista`. The list always starts with one automatic
 * placeholder row, marked by Lp "1" plus a fixed name. The toolbar combo picks which of five modal
 * editor forms to open for a new item. Edit reopens the form that matches the selected item's
 * payload type. Every editor reports back through ZapisziZakonczEvent or anulujZadanie, which use
 * the shared `edytowany` index and `currForm`. Those handlers decide whether to append or replace,
 * and then close the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NotarisEKW.Dialogs.Zadania;
using NordeZa;

namespace NotarisEKW.UserControls.Dokumenty
{
    public partial class DokumetyPodstawoweUC : UserControl
    {
        /// <summary>
        /// The editor dialog now open, kept so the save and cancel handlers can close it.
        /// </summary>
        Form currForm;
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Backing list for the grid. Grid row N is read directly as lista[N] everywhere in this
        /// class.
        /// </summary>
        List<DokumentPodstawowyRozszerzony> lista;
        /// <summary>
        /// Index of the item being edited, or -1 when a new item is being added.
        /// </summary>
        int edytowany = -1;

        public DokumetyPodstawoweUC()
        {
            InitializeComponent();

            // The placeholder row is recognised elsewhere only by the pair Lp "1" and Nazwa
            // "Automatyczny tytuł aktu". Both values must stay in sync with the checks in the
            // edit, delete and export methods.
            this.lista = new List<DokumentPodstawowyRozszerzony>();
            DokumentPodstawowyRozszerzony dpr = new DokumentPodstawowyRozszerzony(new DokumentPodstawyNotariuszTyp());
            dpr.Lp = "1";
            dpr.Rodzaj = "AKT NOTAIRALNY";
            dpr.Nazwa = "Automatyczny tytuł aktu";
            dpr.Dane="Automatyczny";            
            lista.Add(dpr);
            // Turned off so only the designer columns appear, bound by DataPropertyName.
            listaGV.AutoGenerateColumns = false;

            this.nowyWnioskodawcaTypCB.SelectedIndex = 0;


            bs.DataSource = lista;
            listaGV.DataSource = bs;
            bs.MoveFirst();

            if (this.listaGV.Rows[0] != null)
            {
                this.listaGV.Rows[0].ReadOnly = true;
            }
        }

        /// <summary>
        /// Appends to the existing list and clears nothing, so loaded items follow the placeholder
        /// row. Each item is cast to DokumentPodstawyNotariuszTyp; an item of another runtime type
        /// throws InvalidCastException.
        /// </summary>
        public void UstawDane(DokumentPodstawyWpisuTyp _dokumenty)
        {
            if (_dokumenty != null)
            {
                if (_dokumenty.Items != null)
                {
                    
                    foreach (DokumentPodstawyTyp dpt in _dokumenty.Items)
                    {
                        this.lista.Add(new DokumentPodstawowyRozszerzony((DokumentPodstawyNotariuszTyp)dpt));
                    }
                }
            }


            // The grid does not see changes made to the plain list until this is called.
            bs.ResetBindings(false);
        }



        /// <summary>
        /// Renumbers every row first and then skips the placeholder, so exported items are numbered
        /// from 2. For example, [placeholder, A, B] gives A.lp=2 and B.lp=3. Returns null rather
        /// than an empty container when nothing but the placeholder is present.
        /// </summary>
        public DokumentPodstawyWpisuTyp DajZaktualizowaneDane()
        {
            NadajNumery();
            DokumentPodstawyWpisuTyp dokumenty = new DokumentPodstawyWpisuTyp();
            List<DokumentPodstawyTyp> lista1 = new List<DokumentPodstawyTyp>();

            int i = 2;
            foreach (DokumentPodstawowyRozszerzony d  in this.lista)
            {
                if (d.Lp == "1" && d.Nazwa == "Automatyczny tytuł aktu")
                {
                    continue;
                }
                d.Dokument.lp = i;
                lista1.Add(d.Dokument);
                i++;
            }

            dokumenty.Items = lista1.ToArray();

            if (dokumenty.Items.Length == 0)
            {
                return null;
            }

            return dokumenty;
        }

        private void dodajWnioskodawceBT_Click(object sender, EventArgs e)
        {

            // Combo indexes 0–4 follow the designer item order: ORZECZENIE SĄDU, INNA PODSTAWA,
            // PODSTAWA OZNACZENIA, DECYZJA ADMINISTRACYJNA, AKT NOTARIALNY. `edytowany` stays -1
            // here, so a save appends.
            if (nowyWnioskodawcaTypCB.SelectedIndex == 0)
            {
                DokumentOrzeczenieSaduFRM dof = new DokumentOrzeczenieSaduFRM();
                dof.UstawDane(null);
                dof.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                dof.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                currForm = dof;
                // Blocks until one of the handlers closes the form through `currForm`.
                dof.ShowDialog();

            }

            if (nowyWnioskodawcaTypCB.SelectedIndex == 1)
            {
                DokumentInnaPostawaFRM dof2 = new DokumentInnaPostawaFRM();
                dof2.UstawDane(null);
                dof2.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                dof2.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                currForm = dof2;
                dof2.ShowDialog();
            }

            if (nowyWnioskodawcaTypCB.SelectedIndex == 2)
            {
                DokumentPodstawaOznaczeniaFRM dof2 = new DokumentPodstawaOznaczeniaFRM();
                dof2.UstawDane(null);
                dof2.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                dof2.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                currForm = dof2;
                dof2.ShowDialog();
            }

            if (nowyWnioskodawcaTypCB.SelectedIndex == 3)
            {
                DokumentDecyzjaAdministracyjnaFRM dof2 = new DokumentDecyzjaAdministracyjnaFRM();
                dof2.UstawDane(null);
                dof2.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                dof2.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                currForm = dof2;
                dof2.ShowDialog();
            }


            if (nowyWnioskodawcaTypCB.SelectedIndex == 4)
            {
                DokumentAktNotarialnyFRM dof2 = new DokumentAktNotarialnyFRM();
                dof2.UstawDane(null);
                dof2.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                dof2.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                currForm = dof2;
                dof2.ShowDialog();
            }
        }



        /// <summary>
        /// Called by the editor form on save. In add mode the new item gets lp = Count + 1; with
        /// three rows, for example, it gets 4. In edit mode it keeps the number parsed from the
        /// replaced row's Lp. The wrapper is rebuilt so the grid columns reflect the new payload.
        /// </summary>
        void ZapisziZakonczEvent(object _obiekt)
        {
            if (edytowany < 0)
            {
                DokumentPodstawyNotariuszTyp dpn = (DokumentPodstawyNotariuszTyp)_obiekt;
                dpn.lp = lista.Count + 1 ;
                
                lista.Add(new DokumentPodstawowyRozszerzony(dpn));
            }
            else
            {
                DokumentPodstawyNotariuszTyp dpn = (DokumentPodstawyNotariuszTyp)_obiekt;
                dpn.lp = int.Parse(lista[edytowany].Lp);
                lista[edytowany] = new DokumentPodstawowyRozszerzony(dpn);
            }

            bs.ResetBindings(false);
            currForm.Close();
            // Reset after closing so a later Add is not treated as an edit.
            this.edytowany = -1;
        }

        /// <summary>
        /// Leaves the list untouched and only drops edit mode before closing the dialog.
        /// </summary>
        void anulujZadanie()
        {
            this.edytowany = -1;
            currForm.Close();
        }

        #region Sprzątanie

        public bool Sprawdz()
        {
            return true;
        }

        #endregion

        private void editTSBT_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected. The placeholder row cannot be edited.
            if (this.listaGV.SelectedRows.Count>0) 
            {
                int wybranyIndex = this.listaGV.SelectedRows[0].Index;

                if (this.lista[wybranyIndex].Lp == "1" && this.lista[wybranyIndex].Nazwa == "Automatyczny tytuł aktu")
                {
                    MessageBox.Show("Dokument tworzony automatycznie nie można go usunąć !!!");
                    return;
                }

                DokumentPodstawyNotariuszTyp dpt = this.lista[wybranyIndex].Dokument;

                // The payload's runtime type chooses the editor. Each branch wires the same two
                // handlers.
                if (dpt.Item is DokumentOrzeczenieSaduTyp)
                {
                    DokumentOrzeczenieSaduFRM dof = new DokumentOrzeczenieSaduFRM();
                    dof.UstawDane(dpt);
                    dof.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                    dof.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                    currForm = dof;
                }

                if (dpt.Item is DokumentInnaPodstawaTyp)
                {
                    DokumentInnaPostawaFRM dof = new DokumentInnaPostawaFRM();
                    dof.UstawDane(dpt);
                    dof.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                    dof.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                    currForm = dof;
                }

                if (dpt.Item is DokumentPodstawaOznaczeniaTyp)
                {
                    DokumentPodstawaOznaczeniaFRM dof = new DokumentPodstawaOznaczeniaFRM();
                    dof.UstawDane(dpt);
                    dof.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                    dof.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                    currForm = dof;
                }

                if (dpt.Item is DokumentDecyzjaAdministracyjnaTyp)
                {
                    DokumentDecyzjaAdministracyjnaFRM dof = new DokumentDecyzjaAdministracyjnaFRM();
                    dof.UstawDane(dpt);
                    dof.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                    dof.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                    currForm = dof;
                }


                if (dpt.Item is DokumentAktNotarialnyTyp)
                {
                    DokumentAktNotarialnyFRM dof = new DokumentAktNotarialnyFRM();
                    dof.UstawDane(dpt);
                    dof.anulujEdycjeEV += new AnulujEdycje(this.anulujZadanie);
                    dof.zapisziZamknijEV += new ZakonczEdycjeIZamknij(this.ZapisziZakonczEvent);
                    currForm = dof;
                }

                // Set before showing the dialog so the save handler replaces this row rather than
                // appending.
                this.edytowany = wybranyIndex;

                currForm.ShowDialog();
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
            if (this.listaGV.SelectedRows.Count>0) 
            {

                // The placeholder row is silently kept.
                if (this.lista[this.listaGV.SelectedRows[0].Index].Lp == "1" && this.lista[this.listaGV.SelectedRows[0].Index].Nazwa == "Automatyczny tytuł aktu")
                {
                    return;
                }

                lista.RemoveAt(this.listaGV.SelectedRows[0].Index);
                this.listaGV.ClearSelection();
                // Closes the numbering gap; removing row 2 of [1,2,3] leaves [1,2].
                NadajNumery();
                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// Writes the 1-based position into both the payload's lp and the displayed Lp string.
        /// </summary>
        private void NadajNumery()
        {
            int i = 1;
            foreach (DokumentPodstawowyRozszerzony dpr in this.lista)
            {
                dpr.Dokument.lp = i;
                dpr.Lp = i.ToString();
                i++;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the grid's double-click on cell content; it runs the same path as the Edit
        /// button.
        /// </summary>
        private void listaGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.editTSBT_Click(null, null);
        }
    }
}
