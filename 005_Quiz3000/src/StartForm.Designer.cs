namespace Quiz_3000
{
    partial class StartForm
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
            this.lblTitel = new System.Windows.Forms.Label();
            this.btnEinzelspieler = new System.Windows.Forms.Button();
            this.btnZweiSpieler = new System.Windows.Forms.Button();
            this.btnBeenden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitel
            // 
            this.lblTitel.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTitel.Location = new System.Drawing.Point(12, 20);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(460, 45);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = "Wie möchtest du spielen?";
            this.lblTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEinzelspieler
            // 
            this.btnEinzelspieler.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEinzelspieler.Location = new System.Drawing.Point(92, 85);
            this.btnEinzelspieler.Name = "btnEinzelspieler";
            this.btnEinzelspieler.Size = new System.Drawing.Size(300, 50);
            this.btnEinzelspieler.TabIndex = 1;
            this.btnEinzelspieler.Text = "Einzelspieler";
            this.btnEinzelspieler.UseVisualStyleBackColor = true;
            this.btnEinzelspieler.Click += new System.EventHandler(this.btnEinzelspieler_Click);
            // 
            // btnZweiSpieler
            // 
            this.btnZweiSpieler.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZweiSpieler.Location = new System.Drawing.Point(92, 145);
            this.btnZweiSpieler.Name = "btnZweiSpieler";
            this.btnZweiSpieler.Size = new System.Drawing.Size(300, 50);
            this.btnZweiSpieler.TabIndex = 2;
            this.btnZweiSpieler.Text = "Zwei Spieler";
            this.btnZweiSpieler.UseVisualStyleBackColor = true;
            this.btnZweiSpieler.Click += new System.EventHandler(this.btnZweiSpieler_Click);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBeenden.Location = new System.Drawing.Point(92, 205);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(300, 50);
            this.btnBeenden.TabIndex = 3;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.UseVisualStyleBackColor = true;
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.btnBeenden);
            this.Controls.Add(this.btnZweiSpieler);
            this.Controls.Add(this.btnEinzelspieler);
            this.Controls.Add(this.lblTitel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quiz 3000";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Button btnEinzelspieler;
        private System.Windows.Forms.Button btnZweiSpieler;
        private System.Windows.Forms.Button btnBeenden;
    }
}
