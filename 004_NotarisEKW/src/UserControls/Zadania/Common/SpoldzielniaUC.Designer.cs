namespace NotarisEKW.UserControls.Zadania.Common
{
    partial class SpoldzielniaUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.regonTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.siedzibaTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nazwaTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nazwaER = new System.Windows.Forms.Label();
            this.siedzibaER = new System.Windows.Forms.Label();
            this.regonER = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.regonTB);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.siedzibaTB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nazwaTB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nazwaER);
            this.groupBox1.Controls.Add(this.siedzibaER);
            this.groupBox1.Controls.Add(this.regonER);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(480, 106);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spółdzielnia mieszkaniowa";
            // 
            // regonTB
            // 
            this.regonTB.Location = new System.Drawing.Point(142, 81);
            this.regonTB.MaxLength = 14;
            this.regonTB.Name = "regonTB";
            this.regonTB.Size = new System.Drawing.Size(325, 20);
            this.regonTB.TabIndex = 2;
            this.regonTB.TextChanged += new System.EventHandler(this.TB_NumericLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 84);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 13);
            this.label2.TabIndex = 191;
            this.label2.Text = "Numer REGON spółdzielni: ";
            // 
            // siedzibaTB
            // 
            this.siedzibaTB.Location = new System.Drawing.Point(142, 54);
            this.siedzibaTB.MaxLength = 90;
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(325, 20);
            this.siedzibaTB.TabIndex = 1;
            this.siedzibaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.siedzibaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.siedzibaTB.Leave += new System.EventHandler(this.siedzibaTB_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 57);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 189;
            this.label1.Text = "Siedziba spółdzielni*: ";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Location = new System.Drawing.Point(142, 12);
            this.nazwaTB.MaxLength = 200;
            this.nazwaTB.Multiline = true;
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(325, 37);
            this.nazwaTB.TabIndex = 0;
            this.nazwaTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.nazwaTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 15);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 187;
            this.label5.Text = "Nazwa spółdzielni*: ";
            // 
            // nazwaER
            // 
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = System.Drawing.Color.Red;
            this.nazwaER.Location = new System.Drawing.Point(464, 12);
            this.nazwaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new System.Drawing.Size(20, 29);
            this.nazwaER.TabIndex = 189;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            // 
            // siedzibaER
            // 
            this.siedzibaER.AutoSize = true;
            this.siedzibaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siedzibaER.ForeColor = System.Drawing.Color.Red;
            this.siedzibaER.Location = new System.Drawing.Point(464, 49);
            this.siedzibaER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.siedzibaER.Name = "siedzibaER";
            this.siedzibaER.Size = new System.Drawing.Size(20, 29);
            this.siedzibaER.TabIndex = 193;
            this.siedzibaER.Tag = "Błędnie wprowadzona wartość!";
            this.siedzibaER.Text = "!";
            this.siedzibaER.Visible = false;
            // 
            // regonER
            // 
            this.regonER.AutoSize = true;
            this.regonER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regonER.ForeColor = System.Drawing.Color.Red;
            this.regonER.Location = new System.Drawing.Point(464, 74);
            this.regonER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.regonER.Name = "regonER";
            this.regonER.Size = new System.Drawing.Size(20, 29);
            this.regonER.TabIndex = 209;
            this.regonER.Tag = "Błędnie wprowadzona wartość!";
            this.regonER.Text = "!";
            this.regonER.Visible = false;
            // 
            // SpoldzielniaUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "SpoldzielniaUC";
            this.Size = new System.Drawing.Size(488, 114);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox regonTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox siedzibaTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nazwaTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label nazwaER;
        private System.Windows.Forms.Label siedzibaER;
        private System.Windows.Forms.Label regonER;
    }
}
