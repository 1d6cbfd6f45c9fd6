namespace NotarisEKW.UserControls.Universal
{
    partial class DecimalUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueNB = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.valueNB)).BeginInit();
            this.SuspendLayout();
            // 
            // valueNB
            // 
            this.valueNB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueNB.Location = new System.Drawing.Point(0, 0);
            this.valueNB.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.valueNB.Name = "valueNB";
            this.valueNB.Size = new System.Drawing.Size(121, 20);
            this.valueNB.TabIndex = 0;
            this.valueNB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valueNB.Validating += new System.ComponentModel.CancelEventHandler(this.valueNB_Validating);
            // 
            // DecimalUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueNB);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DecimalUC";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(140, 20);
            ((System.ComponentModel.ISupportInitialize)(this.valueNB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown valueNB;
    }
}
