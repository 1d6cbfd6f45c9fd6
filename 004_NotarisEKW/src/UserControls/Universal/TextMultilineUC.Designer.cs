namespace NotarisEKW.UserControls.Universal
{
    partial class TextMultilineUC
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int lenMax = 0;
        private int lenMin = 0;

        private System.Windows.Forms.TextBox valueTB;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            this.valueTB = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // valueTB
            // 
            this.valueTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTB.Location = new System.Drawing.Point(0, 0);
            this.valueTB.Margin = new System.Windows.Forms.Padding(2);
            this.valueTB.Multiline = true;
            this.valueTB.Name = "valueTB";
            this.valueTB.Size = new System.Drawing.Size(224, 95);
            this.valueTB.TabIndex = 0;
            this.valueTB.Validating += new System.ComponentModel.CancelEventHandler(this.valueTB_Validating);
            // 
            // TextMultilineUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueTB);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TextMultilineUC";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(246, 95);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Kod generowany przez Projektanta składników
    }
}
