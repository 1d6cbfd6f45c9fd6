namespace NotarisEKW.UserControls.Universal
{
    partial class DaneHipotekiTypUC
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustawiona wartość true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; false w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaneHipotekiTypUC));
            this.valueLabel = new System.Windows.Forms.GroupBox();
            this.numerHipotekiRZMLZ = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.inneInformacjeUC = new NotarisEKW.UserControls.Universal.TextMultilineUC();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ksiegaWspolobciazonaUC = new NotarisEKW.UserControls.Universal.NumerKwLinesEditUC();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pierwszenstwoUC = new NotarisEKW.UserControls.Universal.StringLinesEditUC();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.hipotekaLubRozczenieUC = new NotarisEKW.UserControls.Universal.TextMultilineUC();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.hipotekaNaWierzytelnosciHipotecznejUC = new NotarisEKW.UserControls.Universal.DecimalLinesEditUC();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.udzialUC = new NotarisEKW.UserControls.Universal.DecimalLinesEditUC();
            this.sumaUC = new NotarisEKW.UserControls.Universal.DecimalUC();
            this.rodzajHipotekiCB = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.walutaCB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.valueLabel.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // valueLabel
            // 
            this.valueLabel.Controls.Add(this.numerHipotekiRZMLZ);
            this.valueLabel.Controls.Add(this.label2);
            this.valueLabel.Controls.Add(this.groupBox9);
            this.valueLabel.Controls.Add(this.groupBox8);
            this.valueLabel.Controls.Add(this.groupBox7);
            this.valueLabel.Controls.Add(this.groupBox6);
            this.valueLabel.Controls.Add(this.groupBox3);
            this.valueLabel.Controls.Add(this.groupBox2);
            this.valueLabel.Controls.Add(this.sumaUC);
            this.valueLabel.Controls.Add(this.rodzajHipotekiCB);
            this.valueLabel.Controls.Add(this.label4);
            this.valueLabel.Controls.Add(this.label5);
            this.valueLabel.Controls.Add(this.walutaCB);
            this.valueLabel.Controls.Add(this.label1);
            this.valueLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.valueLabel.Location = new System.Drawing.Point(3, 4);
            this.valueLabel.Margin = new System.Windows.Forms.Padding(2);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Padding = new System.Windows.Forms.Padding(2);
            this.valueLabel.Size = new System.Drawing.Size(471, 507);
            this.valueLabel.TabIndex = 127;
            this.valueLabel.TabStop = false;
            this.valueLabel.Text = "Dane hipoteki";
            // 
            // numerHipotekiRZMLZ
            // 
            this.numerHipotekiRZMLZ.Location = new System.Drawing.Point(86, 477);
            this.numerHipotekiRZMLZ.Name = "numerHipotekiRZMLZ";
            this.numerHipotekiRZMLZ.Size = new System.Drawing.Size(380, 20);
            this.numerHipotekiRZMLZ.TabIndex = 148;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 475);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 26);
            this.label2.TabIndex = 147;
            this.label2.Text = "Numer hipoteki\r\nw RZMLZ:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.inneInformacjeUC);
            this.groupBox9.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox9.Location = new System.Drawing.Point(2, 415);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox9.Size = new System.Drawing.Size(462, 59);
            this.groupBox9.TabIndex = 146;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Inne informacje";
            // 
            // inneInformacjeUC
            // 
            this.inneInformacjeUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inneInformacjeUC.LenMax = 0;
            this.inneInformacjeUC.LenMin = 0;
            this.inneInformacjeUC.Location = new System.Drawing.Point(2, 15);
            this.inneInformacjeUC.Margin = new System.Windows.Forms.Padding(2);
            this.inneInformacjeUC.Name = "inneInformacjeUC";
            this.inneInformacjeUC.Padding = new System.Windows.Forms.Padding(2);
            this.inneInformacjeUC.Size = new System.Drawing.Size(458, 42);
            this.inneInformacjeUC.TabIndex = 0;
            this.inneInformacjeUC.Value = "";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ksiegaWspolobciazonaUC);
            this.groupBox8.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox8.Location = new System.Drawing.Point(237, 305);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox8.Size = new System.Drawing.Size(228, 108);
            this.groupBox8.TabIndex = 129;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Księga współobciążona";
            // 
            // ksiegaWspolobciazonaUC
            // 
            this.ksiegaWspolobciazonaUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ksiegaWspolobciazonaUC.Location = new System.Drawing.Point(2, 15);
            this.ksiegaWspolobciazonaUC.Margin = new System.Windows.Forms.Padding(2);
            this.ksiegaWspolobciazonaUC.Name = "ksiegaWspolobciazonaUC";
            this.ksiegaWspolobciazonaUC.Padding = new System.Windows.Forms.Padding(2);
            this.ksiegaWspolobciazonaUC.Size = new System.Drawing.Size(224, 91);
            this.ksiegaWspolobciazonaUC.TabIndex = 146;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pierwszenstwoUC);
            this.groupBox7.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox7.Location = new System.Drawing.Point(4, 196);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox7.Size = new System.Drawing.Size(462, 109);
            this.groupBox7.TabIndex = 145;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Pierwszeństwo";
            // 
            // pierwszenstwoUC
            // 
            this.pierwszenstwoUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pierwszenstwoUC.Location = new System.Drawing.Point(2, 15);
            this.pierwszenstwoUC.Margin = new System.Windows.Forms.Padding(2);
            this.pierwszenstwoUC.Name = "pierwszenstwoUC";
            this.pierwszenstwoUC.Padding = new System.Windows.Forms.Padding(2);
            this.pierwszenstwoUC.Size = new System.Drawing.Size(458, 92);
            this.pierwszenstwoUC.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.hipotekaLubRozczenieUC);
            this.groupBox6.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox6.Location = new System.Drawing.Point(4, 305);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(227, 108);
            this.groupBox6.TabIndex = 144;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Hipoteka lub rozczenie z pierszeństwa";
            // 
            // hipotekaLubRozczenieUC
            // 
            this.hipotekaLubRozczenieUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hipotekaLubRozczenieUC.LenMax = 0;
            this.hipotekaLubRozczenieUC.LenMin = 0;
            this.hipotekaLubRozczenieUC.Location = new System.Drawing.Point(2, 15);
            this.hipotekaLubRozczenieUC.Margin = new System.Windows.Forms.Padding(2);
            this.hipotekaLubRozczenieUC.Name = "hipotekaLubRozczenieUC";
            this.hipotekaLubRozczenieUC.Padding = new System.Windows.Forms.Padding(2);
            this.hipotekaLubRozczenieUC.Size = new System.Drawing.Size(223, 91);
            this.hipotekaLubRozczenieUC.TabIndex = 0;
            this.hipotekaLubRozczenieUC.Value = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.hipotekaNaWierzytelnosciHipotecznejUC);
            this.groupBox3.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox3.Location = new System.Drawing.Point(237, 60);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(229, 136);
            this.groupBox3.TabIndex = 141;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hipoteka na wierzytelności hipotecznej";
            // 
            // hipotekaNaWierzytelnosciHipotecznejUC
            // 
            this.hipotekaNaWierzytelnosciHipotecznejUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hipotekaNaWierzytelnosciHipotecznejUC.Location = new System.Drawing.Point(2, 15);
            this.hipotekaNaWierzytelnosciHipotecznejUC.Margin = new System.Windows.Forms.Padding(2);
            this.hipotekaNaWierzytelnosciHipotecznejUC.Name = "hipotekaNaWierzytelnosciHipotecznejUC";
            this.hipotekaNaWierzytelnosciHipotecznejUC.Padding = new System.Windows.Forms.Padding(2);
            this.hipotekaNaWierzytelnosciHipotecznejUC.Size = new System.Drawing.Size(225, 119);
            this.hipotekaNaWierzytelnosciHipotecznejUC.TabIndex = 1;
            this.hipotekaNaWierzytelnosciHipotecznejUC.ValidateTyp = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.udzialUC);
            this.groupBox2.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox2.Location = new System.Drawing.Point(4, 60);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(229, 136);
            this.groupBox2.TabIndex = 140;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Udział";
            // 
            // udzialUC
            // 
            this.udzialUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.udzialUC.Location = new System.Drawing.Point(2, 15);
            this.udzialUC.Margin = new System.Windows.Forms.Padding(2);
            this.udzialUC.Name = "udzialUC";
            this.udzialUC.Padding = new System.Windows.Forms.Padding(2);
            this.udzialUC.Size = new System.Drawing.Size(225, 119);
            this.udzialUC.TabIndex = 0;
            this.udzialUC.ValidateTyp = "";
            // 
            // sumaUC
            // 
            this.sumaUC.Location = new System.Drawing.Point(99, 39);
            this.sumaUC.Margin = new System.Windows.Forms.Padding(2);
            this.sumaUC.Name = "sumaUC";
            this.sumaUC.Padding = new System.Windows.Forms.Padding(2);
            this.sumaUC.Size = new System.Drawing.Size(147, 20);
            this.sumaUC.TabIndex = 138;
            this.sumaUC.ValidationTyp = "";
            this.sumaUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sumaUC.ValueInt = 0;
            // 
            // rodzajHipotekiCB
            // 
            this.rodzajHipotekiCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rodzajHipotekiCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.rodzajHipotekiCB.FormattingEnabled = true;
            this.rodzajHipotekiCB.Location = new System.Drawing.Point(99, 13);
            this.rodzajHipotekiCB.Name = "rodzajHipotekiCB";
            this.rodzajHipotekiCB.Size = new System.Drawing.Size(367, 21);
            this.rodzajHipotekiCB.Sorted = true;
            this.rodzajHipotekiCB.TabIndex = 128;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(250, 42);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 137;
            this.label4.Text = "Waluta*:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(7, 16);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 129;
            this.label5.Text = "Rodzaj hipoteki*:";
            // 
            // walutaCB
            // 
            this.walutaCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.walutaCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.walutaCB.FormattingEnabled = true;
            this.walutaCB.Location = new System.Drawing.Point(303, 39);
            this.walutaCB.Name = "walutaCB";
            this.walutaCB.Size = new System.Drawing.Size(163, 21);
            this.walutaCB.Sorted = true;
            this.walutaCB.TabIndex = 136;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(53, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 131;
            this.label1.Text = "Suma*:";
            // 
            // DaneHipotekiTypUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueLabel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DaneHipotekiTypUC";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(477, 513);
            this.valueLabel.ResumeLayout(false);
            this.valueLabel.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox valueLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox rodzajHipotekiCB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox walutaCB;
        private DecimalUC sumaUC;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DecimalLinesEditUC hipotekaNaWierzytelnosciHipotecznejUC;
        private DecimalLinesEditUC udzialUC;
        private System.Windows.Forms.GroupBox groupBox6;
        private TextMultilineUC hipotekaLubRozczenieUC;
        private System.Windows.Forms.GroupBox groupBox7;
        private StringLinesEditUC pierwszenstwoUC;
        private System.Windows.Forms.GroupBox groupBox8;
        private NumerKwLinesEditUC ksiegaWspolobciazonaUC;
        private System.Windows.Forms.GroupBox groupBox9;
        private TextMultilineUC inneInformacjeUC;
        private System.Windows.Forms.TextBox numerHipotekiRZMLZ;
        private System.Windows.Forms.Label label2;
    }
}
