/*
 * Edits one DzialIVRozszerzonyNotariuszaTyp across three tabs: mortgage data, request text and the
 * creditor list. Each read of Value builds a fresh object from the three child controls, and
 * assigning Value pushes its fields back into them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NotarisEKW.Controls.Extensions;
using System.Xml.Serialization;

namespace NotarisEKW.UserControls.Zadania
{
    public partial class DzialIVRozszerzonyNotariuszaTypUC : UserControl
    {
        public DzialIVRozszerzonyNotariuszaTypUC()
        {
            InitializeComponent();
            if (ControlExtension.IsDesignMode(this)) { return; }

        }

        /// <summary>
        /// Hidden from the designer's property grid; the setter reads the fields of value directly,
        /// so it needs a non-null object.
        /// </summary>
        [Browsable(false)]
        public DzialIVRozszerzonyNotariuszaTyp Value
        {
            get
            {
                DzialIVRozszerzonyNotariuszaTyp typ = new DzialIVRozszerzonyNotariuszaTyp();
                typ.trescZadania = trescZadaniaUC.Value;
                typ.daneHipoteki = daneHipotekiNotariuszaTypUC1.Value;
                typ.daneWierzycieli = this.listaPodmiotowUC1.Value;
                return typ;
            }
            set
            {
                trescZadaniaUC.Value = value.trescZadania;
                daneHipotekiNotariuszaTypUC1.Value = value.daneHipoteki;
                this.listaPodmiotowUC1.Value = value.daneWierzycieli;
            }
        }

        private void usunBTTS_Click(object sender, EventArgs e)
        {
           
        }
    }
}
