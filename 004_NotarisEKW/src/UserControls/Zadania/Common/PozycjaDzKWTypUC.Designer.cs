namespace NotarisEKW.UserControls.Zadania.Common
{
    partial class PozycjaDzKWTypUC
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
            rokTB = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            numerTB = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            wkwCB = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // rokTB
            // 
            rokTB.Location = new System.Drawing.Point(427, 3);
            rokTB.MaxLength = 2;
            rokTB.Name = "rokTB";
            rokTB.Size = new System.Drawing.Size(21, 20);
            rokTB.TabIndex = 2;
            rokTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numerTB_KeyPress);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            label2.Location = new System.Drawing.Point(412, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(12, 13);
            label2.TabIndex = 8;
            label2.Text = "/";
            // 
            // numerTB
            // 
            numerTB.Location = new System.Drawing.Point(327, 3);
            numerTB.MaxLength = 8;
            numerTB.Name = "numerTB";
            numerTB.Size = new System.Drawing.Size(80, 20);
            numerTB.TabIndex = 1;
            numerTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numerTB_KeyPress);
            numerTB.Leave += new System.EventHandler(TB_NumericLeave);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            label1.Location = new System.Drawing.Point(312, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(12, 13);
            label1.TabIndex = 6;
            label1.Text = "/";
            // 
            // wkwCB
            // 
            wkwCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            wkwCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            wkwCB.DisplayMember = "Opis";
            wkwCB.FormattingEnabled = true;
            wkwCB.Location = new System.Drawing.Point(56, 2);
            wkwCB.Name = "wkwCB";
            wkwCB.Size = new System.Drawing.Size(251, 21);
            wkwCB.TabIndex = 0;
            wkwCB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TB_KeyPress);
            wkwCB.Leave += new System.EventHandler(CB_Leave);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            label3.Location = new System.Drawing.Point(3, 5);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(52, 13);
            label3.TabIndex = 10;
            label3.Text = "DzKW   /";
            // 
            // PozycjaDzKWTypUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            Controls.Add(label3);
            Controls.Add(rokTB);
            Controls.Add(label2);
            Controls.Add(numerTB);
            Controls.Add(label1);
            Controls.Add(wkwCB);
            Name = "PozycjaDzKWTypUC";
            Size = new System.Drawing.Size(472, 25);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox rokTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox numerTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox wkwCB;
        private System.Windows.Forms.Label label3;
    }
}
