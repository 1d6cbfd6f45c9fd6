using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.UserControls.Zadania.Common
{
    partial class UzytkowanieWieczysteUC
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
            this.isDateSpecifiedCB = new System.Windows.Forms.CheckBox();
            this.dataDTP = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.sposobTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // isDateSpecifiedCB
            // 
            this.isDateSpecifiedCB.AutoSize = true;
            this.isDateSpecifiedCB.Location = new System.Drawing.Point(782, 202);
            this.isDateSpecifiedCB.Name = "isDateSpecifiedCB";
            this.isDateSpecifiedCB.Size = new System.Drawing.Size(15, 14);
            this.isDateSpecifiedCB.TabIndex = 208;
            this.isDateSpecifiedCB.UseVisualStyleBackColor = true;
            // 
            // dataDTP
            // 
            this.dataDTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataDTP.Location = new System.Drawing.Point(112, 84);
            this.dataDTP.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dataDTP.Name = "dataDTP";
            this.dataDTP.Size = new System.Drawing.Size(188, 23);
            this.dataDTP.TabIndex = 1;
            this.dataDTP.Enter += new System.EventHandler(this.dataDTP_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 84);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 206;
            this.label2.Text = "Okres użytkowania*: ";
            // 
            // sposobTB
            // 
            this.sposobTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sposobTB.Location = new System.Drawing.Point(112, 18);
            this.sposobTB.MaxLength = 200;
            this.sposobTB.Multiline = true;
            this.sposobTB.Name = "sposobTB";
            this.sposobTB.Size = new System.Drawing.Size(420, 60);
            this.sposobTB.TabIndex = 0;
            this.sposobTB.TextChanged += new System.EventHandler(this.TB_Leave);
            this.sposobTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 26);
            this.label1.TabIndex = 212;
            this.label1.Text = "Sposób korzystania: ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sposobTB);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dataDTP);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(544, 117);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Użytkowanie wieczyste";
            // 
            // UzytkowanieWieczysteUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.isDateSpecifiedCB);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UzytkowanieWieczysteUC";
            this.Size = new System.Drawing.Size(550, 126);
            this.Load += new System.EventHandler(this.UzytkowanieWieczysteUC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox isDateSpecifiedCB;
        private System.Windows.Forms.DateTimePicker dataDTP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sposobTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
