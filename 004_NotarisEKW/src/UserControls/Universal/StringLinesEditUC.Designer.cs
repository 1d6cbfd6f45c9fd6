namespace NotarisEKW.UserControls.Universal
{
    partial class StringLinesEditUC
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
            this.valuesLB = new System.Windows.Forms.ListBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dodajBT = new System.Windows.Forms.ToolStripButton();
            this.editTSBT = new System.Windows.Forms.ToolStripButton();
            this.usunBTTS = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // valuesLB
            // 
            this.valuesLB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valuesLB.FormattingEnabled = true;
            this.valuesLB.Location = new System.Drawing.Point(2, 32);
            this.valuesLB.Name = "valuesLB";
            this.valuesLB.Size = new System.Drawing.Size(271, 186);
            this.valuesLB.TabIndex = 0;
            this.valuesLB.SelectedValueChanged += new System.EventHandler(this.valuesLB_SelectedValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.BackgroundImage = global::NotarisEKW.AppResources.tlo_menu;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajBT,
            this.editTSBT,
            this.usunBTTS});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(271, 27);
            this.toolStrip1.TabIndex = 6;
            // 
            // dodajBT
            // 
            this.dodajBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dodajBT.Image = global::NotarisEKW.AppResources.ikona_nowy;
            this.dodajBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(24, 24);
            this.dodajBT.Text = "Nowy";
            this.dodajBT.Click += new System.EventHandler(this.dodajBT_Click);
            // 
            // editTSBT
            // 
            this.editTSBT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editTSBT.Image = global::NotarisEKW.AppResources.ikona_otworz;
            this.editTSBT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editTSBT.Name = "editTSBT";
            this.editTSBT.Size = new System.Drawing.Size(24, 24);
            this.editTSBT.Text = "Edytuj";
            this.editTSBT.Click += new System.EventHandler(this.editTSBT_Click);
            // 
            // usunBTTS
            // 
            this.usunBTTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunBTTS.Image = global::NotarisEKW.AppResources.ikona_usun;
            this.usunBTTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunBTTS.Name = "usunBTTS";
            this.usunBTTS.Size = new System.Drawing.Size(24, 24);
            this.usunBTTS.Text = "Usuń";
            this.usunBTTS.Click += new System.EventHandler(this.usunBTTS_Click);
            // 
            // StringLinesEditUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.valuesLB);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "StringLinesEditUC";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(275, 221);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.StringLinesEditUC_Validating);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox valuesLB;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton dodajBT;
        private System.Windows.Forms.ToolStripButton editTSBT;
        private System.Windows.Forms.ToolStripButton usunBTTS;
    }
}
