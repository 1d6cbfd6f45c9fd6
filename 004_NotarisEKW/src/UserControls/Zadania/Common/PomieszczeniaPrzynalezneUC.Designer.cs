namespace NotarisEKW.UserControls.Zadania.Common
{
    partial class PomieszczeniaPrzynalezneUC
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
            pomieszczenieCB = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            usunBT = new System.Windows.Forms.Button();
            edytujBT = new System.Windows.Forms.Button();
            dodajBT = new System.Windows.Forms.Button();
            listaLV = new System.Windows.Forms.ListView();
            anulujBT = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            liczbaNUD = new System.Windows.Forms.NumericUpDown();
            numER = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)liczbaNUD).BeginInit();
            SuspendLayout();
            // 
            // pomieszczenieCB
            // 
            pomieszczenieCB.FormattingEnabled = true;
            pomieszczenieCB.Location = new System.Drawing.Point(115, 18);
            pomieszczenieCB.Name = "pomieszczenieCB";
            pomieszczenieCB.Size = new System.Drawing.Size(306, 21);
            pomieszczenieCB.TabIndex = 0;
            pomieszczenieCB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TB_KeyPress);
            pomieszczenieCB.Leave += new System.EventHandler(TB_Leave);
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(4, 15);
            label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(114, 37);
            label2.TabIndex = 140;
            label2.Text = "Pomieszczenie przynależne / liczba*:";
            // 
            // usunBT
            // 
            usunBT.ForeColor = System.Drawing.Color.Black;
            usunBT.Location = new System.Drawing.Point(540, 71);
            usunBT.Margin = new System.Windows.Forms.Padding(2);
            usunBT.Name = "usunBT";
            usunBT.Size = new System.Drawing.Size(52, 24);
            usunBT.TabIndex = 6;
            usunBT.Text = "Usun";
            usunBT.UseVisualStyleBackColor = true;
            usunBT.Click += new System.EventHandler(usunBT_Click);
            // 
            // edytujBT
            // 
            edytujBT.ForeColor = System.Drawing.Color.Black;
            edytujBT.Location = new System.Drawing.Point(540, 43);
            edytujBT.Margin = new System.Windows.Forms.Padding(2);
            edytujBT.Name = "edytujBT";
            edytujBT.Size = new System.Drawing.Size(52, 24);
            edytujBT.TabIndex = 5;
            edytujBT.Text = "Edytuj";
            edytujBT.UseVisualStyleBackColor = true;
            edytujBT.Click += new System.EventHandler(edytujBT_Click);
            // 
            // dodajBT
            // 
            dodajBT.ForeColor = System.Drawing.Color.Black;
            dodajBT.Location = new System.Drawing.Point(482, 15);
            dodajBT.Margin = new System.Windows.Forms.Padding(2);
            dodajBT.Name = "dodajBT";
            dodajBT.Size = new System.Drawing.Size(52, 24);
            dodajBT.TabIndex = 2;
            dodajBT.Text = "Dodaj";
            dodajBT.UseVisualStyleBackColor = true;
            dodajBT.Click += new System.EventHandler(dodajBT_Click);
            // 
            // listaLV
            // 
            listaLV.Location = new System.Drawing.Point(7, 44);
            listaLV.Name = "listaLV";
            listaLV.Size = new System.Drawing.Size(529, 81);
            listaLV.TabIndex = 4;
            listaLV.UseCompatibleStateImageBehavior = false;
            listaLV.View = System.Windows.Forms.View.List;
            listaLV.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(listaLV_MouseDoubleClick);
            // 
            // anulujBT
            // 
            anulujBT.ForeColor = System.Drawing.Color.Black;
            anulujBT.Location = new System.Drawing.Point(539, 15);
            anulujBT.Margin = new System.Windows.Forms.Padding(2);
            anulujBT.Name = "anulujBT";
            anulujBT.Size = new System.Drawing.Size(52, 24);
            anulujBT.TabIndex = 3;
            anulujBT.Text = "Anuluj";
            anulujBT.UseVisualStyleBackColor = true;
            anulujBT.Click += new System.EventHandler(anulujBT_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(liczbaNUD);
            groupBox1.Controls.Add(listaLV);
            groupBox1.Controls.Add(usunBT);
            groupBox1.Controls.Add(anulujBT);
            groupBox1.Controls.Add(edytujBT);
            groupBox1.Controls.Add(pomieszczenieCB);
            groupBox1.Controls.Add(dodajBT);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(numER);
            groupBox1.Controls.Add(label1);
            groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            groupBox1.Location = new System.Drawing.Point(2, 2);
            groupBox1.Margin = new System.Windows.Forms.Padding(2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(2);
            groupBox1.Size = new System.Drawing.Size(600, 130);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Pomieszczenia przynalezne";
            // 
            // liczbaNUD
            // 
            liczbaNUD.Location = new System.Drawing.Point(436, 17);
            liczbaNUD.Margin = new System.Windows.Forms.Padding(2);
            liczbaNUD.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            liczbaNUD.Name = "liczbaNUD";
            liczbaNUD.Size = new System.Drawing.Size(34, 20);
            liczbaNUD.TabIndex = 1;
            // 
            // numER
            // 
            numER.AutoSize = true;
            numER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            numER.ForeColor = System.Drawing.Color.Red;
            numER.Location = new System.Drawing.Point(466, 11);
            numER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            numER.Name = "numER";
            numER.Size = new System.Drawing.Size(20, 29);
            numER.TabIndex = 144;
            numER.Tag = "Błędnie wprowadzona wartość!";
            numER.Text = "!";
            numER.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(422, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(12, 13);
            label1.TabIndex = 145;
            label1.Text = "/";
            // 
            // PomieszczeniaPrzynalezneUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            Controls.Add(groupBox1);
            Name = "PomieszczeniaPrzynalezneUC";
            Size = new System.Drawing.Size(608, 138);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)liczbaNUD).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox pomieszczenieCB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button usunBT;
        private System.Windows.Forms.Button edytujBT;
        private System.Windows.Forms.Button dodajBT;
        private System.Windows.Forms.ListView listaLV;
        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label numER;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown liczbaNUD;
    }
}
