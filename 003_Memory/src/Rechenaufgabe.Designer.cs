namespace Memory
{
    partial class Rechenaufgabe
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLoesung = new System.Windows.Forms.Button();
            this.txtErgebnis = new System.Windows.Forms.TextBox();
            this.lblAufgabe = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnLoesung
            // 
            this.btnLoesung.BackColor = System.Drawing.Color.GreenYellow;
            this.btnLoesung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoesung.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLoesung.Location = new System.Drawing.Point(460, 128);
            this.btnLoesung.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoesung.Name = "btnLoesung";
            this.btnLoesung.Size = new System.Drawing.Size(100, 45);
            this.btnLoesung.TabIndex = 56;
            this.btnLoesung.Text = "Lösung";
            this.btnLoesung.UseVisualStyleBackColor = false;
            this.btnLoesung.Click += new System.EventHandler(this.btnLoesung_Click);
            // 
            // txtErgebnis
            // 
            this.txtErgebnis.BackColor = System.Drawing.Color.White;
            this.txtErgebnis.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtErgebnis.Location = new System.Drawing.Point(320, 128);
            this.txtErgebnis.Margin = new System.Windows.Forms.Padding(0);
            this.txtErgebnis.Name = "txtErgebnis";
            this.txtErgebnis.Size = new System.Drawing.Size(100, 45);
            this.txtErgebnis.TabIndex = 55;
            this.txtErgebnis.TextChanged += new System.EventHandler(this.txtErgebnis_TextChanged);
            // 
            // lblAufgabe
            // 
            this.lblAufgabe.AutoSize = true;
            this.lblAufgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAufgabe.ForeColor = System.Drawing.Color.White;
            this.lblAufgabe.Location = new System.Drawing.Point(40, 130);
            this.lblAufgabe.Margin = new System.Windows.Forms.Padding(0);
            this.lblAufgabe.Name = "lblAufgabe";
            this.lblAufgabe.Size = new System.Drawing.Size(231, 39);
            this.lblAufgabe.TabIndex = 54;
            this.lblAufgabe.Text = "Zahl + Zahl =";
            this.lblAufgabe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Rechenaufgabe
            // 
            this.AcceptButton = this.btnLoesung;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.btnLoesung);
            this.Controls.Add(this.txtErgebnis);
            this.Controls.Add(this.lblAufgabe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Rechenaufgabe";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rechenaufgabe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rechenaufgabe_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnLoesung;
        private System.Windows.Forms.TextBox txtErgebnis;
        private System.Windows.Forms.Label lblAufgabe;
    }
}
