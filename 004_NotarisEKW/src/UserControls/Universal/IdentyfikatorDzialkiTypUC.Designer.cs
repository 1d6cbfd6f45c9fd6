namespace NotarisEKW.UserControls.Universal
{
    partial class IdentyfikatorDzialkiTypUC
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
            this.valueLabel = new System.Windows.Forms.GroupBox();
            this.numerTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.identyfikatorTB = new System.Windows.Forms.MaskedTextBox();
            this.valueLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // valueLabel
            // 
            this.valueLabel.Controls.Add(this.identyfikatorTB);
            this.valueLabel.Controls.Add(this.numerTB);
            this.valueLabel.Controls.Add(this.label2);
            this.valueLabel.Controls.Add(this.label1);
            this.valueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.valueLabel.Location = new System.Drawing.Point(2, 2);
            this.valueLabel.Margin = new System.Windows.Forms.Padding(2);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Padding = new System.Windows.Forms.Padding(2);
            this.valueLabel.Size = new System.Drawing.Size(246, 69);
            this.valueLabel.TabIndex = 127;
            this.valueLabel.TabStop = false;
            this.valueLabel.Text = "Dane działki";
            // 
            // numerTB
            // 
            this.numerTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numerTB.Location = new System.Drawing.Point(75, 44);
            this.numerTB.Name = "numerTB";
            this.numerTB.Size = new System.Drawing.Size(149, 20);
            this.numerTB.TabIndex = 3;
            this.numerTB.Validating += new System.ComponentModel.CancelEventHandler(this.valueTB_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(31, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Numer";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Identyfikator";
            // 
            // identyfikatorTB
            // 
            this.identyfikatorTB.Location = new System.Drawing.Point(75, 18);
            this.identyfikatorTB.Mask = "000000_0\\.0000\\.000";
            this.identyfikatorTB.Name = "identyfikatorTB";
            this.identyfikatorTB.Size = new System.Drawing.Size(149, 20);
            this.identyfikatorTB.TabIndex = 4;
            // 
            // IdentyfikatorDzialkiTypUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueLabel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(0, 73);
            this.MinimumSize = new System.Drawing.Size(250, 73);
            this.Name = "IdentyfikatorDzialkiTypUC";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(250, 73);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.IdentyfikatorDzialkiTypUC_Validating);
            this.valueLabel.ResumeLayout(false);
            this.valueLabel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox valueLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox numerTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox identyfikatorTB;
    }
}
