/*
 * Hosts three tabbed child controls and acts as the go-between for a ZalaczonyDokumentTyp.
 * UstawDane splits the incoming object into its three parts and hands each to its tab.
 * dajZaktualizowaneDane asks each tab for its current state and assembles a new object from the
 * results. Electronic-document details travel separately as a DokumentElektroniczny array on both
 * the way in and the way out.
 */
using System;
using System.Windows.Forms;
using NotarisEKW.Dialogs;
using NordeZa;

namespace NotarisEKW.UserControls.Dokumenty
{
    public partial class DokumentyMainUC : UserControl
    {
        public DokumentyMainUC()
        {
            InitializeComponent();

        }




        public void UstawDane( ZalaczonyDokumentTyp _dokumenty ,DokumentElektroniczny[] docElektr)
        {
            // With a null input, only the first tab is told to load nothing. The other two tabs
            // keep whatever they already hold.
            if (_dokumenty != null)
            {
                this.dokumetyPodstawoweUC1.UstawDane(_dokumenty.dokumentyPodstawyWpisu);


                this.pozostaleDokumentyUC1.UstawDane(_dokumenty.inneDokumenty);

                this.dokumentyElektroniczneUC1.UstawDane(_dokumenty.dokumentyElektroniczne, docElektr);
                

            }
            else 
            {
                this.dokumetyPodstawoweUC1.UstawDane(null);
            }

            
        }


        /// <summary>
        /// Always builds a fresh object. Any of its three parts may be null when the matching tab
        /// returns null.
        /// </summary>
        public ZalaczonyDokumentTyp dajZaktualizowaneDane()
        {
            ZalaczonyDokumentTyp dokumenty = new ZalaczonyDokumentTyp();
            dokumenty.dokumentyPodstawyWpisu = this.dokumetyPodstawoweUC1.DajZaktualizowaneDane();
            dokumenty.inneDokumenty = this.pozostaleDokumentyUC1.DajZaktualizowaneDane();
            dokumenty.dokumentyElektroniczne = this.dokumentyElektroniczneUC1.DajZaktualizowaneDane();

            return dokumenty;
        }

        public DokumentElektroniczny[] dajZaktualizowaneDaneEL() 
        {
            return  this.dokumentyElektroniczneUC1.DajZaktualizowaneDaneDE();
        }

        #region Sprzątanie



        /// <summary>
        /// Moves to the next tab by adding one to the current index.
        /// </summary>
        private void dalejBT_Click(object sender, EventArgs e)
        {
            this.tabControl2.SelectedIndex = this.tabControl2.SelectedIndex + 1;
        }



        /// <summary>
        /// Always reports success; no check is made.
        /// </summary>
        public bool Sprawdz()
        {
            return true;
        }



        #endregion
    }
}
