namespace Quiz_3000
{
    partial class SpielerModus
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
            this.lblSpielername = new System.Windows.Forms.Label();
            this.txtSpielername = new System.Windows.Forms.TextBox();
            this.lblSpielername2 = new System.Windows.Forms.Label();
            this.txtSpielername2 = new System.Windows.Forms.TextBox();
            this.lblSchwierigkeit = new System.Windows.Forms.Label();
            this.btnEinfach = new System.Windows.Forms.Button();
            this.btnMittel = new System.Windows.Forms.Button();
            this.btnSchwer = new System.Windows.Forms.Button();
            this.btnBeenden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSpielername
            // 
            this.lblSpielername.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielername.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblSpielername.Location = new System.Drawing.Point(20, 20);
            this.lblSpielername.Name = "lblSpielername";
            this.lblSpielername.Size = new System.Drawing.Size(200, 32);
            this.lblSpielername.TabIndex = 0;
            this.lblSpielername.Text = "Name Spieler 1:";
            // 
            // txtSpielername
            // 
            this.txtSpielername.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpielername.Location = new System.Drawing.Point(230, 20);
            this.txtSpielername.Name = "txtSpielername";
            this.txtSpielername.Size = new System.Drawing.Size(230, 32);
            this.txtSpielername.TabIndex = 1;
            // 
            // lblSpielername2
            // 
            this.lblSpielername2.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielername2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblSpielername2.Location = new System.Drawing.Point(20, 65);
            this.lblSpielername2.Name = "lblSpielername2";
            this.lblSpielername2.Size = new System.Drawing.Size(200, 32);
            this.lblSpielername2.TabIndex = 2;
            this.lblSpielername2.Text = "Name Spieler 2:";
            // 
            // txtSpielername2
            // 
            this.txtSpielername2.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpielername2.Location = new System.Drawing.Point(230, 65);
            this.txtSpielername2.Name = "txtSpielername2";
            this.txtSpielername2.Size = new System.Drawing.Size(230, 32);
            this.txtSpielername2.TabIndex = 3;
            // 
            // lblSchwierigkeit
            // 
            this.lblSchwierigkeit.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchwierigkeit.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblSchwierigkeit.Location = new System.Drawing.Point(20, 115);
            this.lblSchwierigkeit.Name = "lblSchwierigkeit";
            this.lblSchwierigkeit.Size = new System.Drawing.Size(440, 32);
            this.lblSchwierigkeit.TabIndex = 4;
            this.lblSchwierigkeit.Text = "Wähle den Schwierigkeitsgrad:";
            // 
            // btnEinfach
            // 
            this.btnEinfach.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEinfach.Location = new System.Drawing.Point(20, 160);
            this.btnEinfach.Name = "btnEinfach";
            this.btnEinfach.Size = new System.Drawing.Size(140, 50);
            this.btnEinfach.TabIndex = 5;
            this.btnEinfach.Text = "Einfach";
            this.btnEinfach.UseVisualStyleBackColor = true;
            this.btnEinfach.Click += new System.EventHandler(this.btnEinfach_Click);
            // 
            // btnMittel
            // 
            this.btnMittel.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMittel.Location = new System.Drawing.Point(170, 160);
            this.btnMittel.Name = "btnMittel";
            this.btnMittel.Size = new System.Drawing.Size(140, 50);
            this.btnMittel.TabIndex = 6;
            this.btnMittel.Text = "Mittel";
            this.btnMittel.UseVisualStyleBackColor = true;
            this.btnMittel.Click += new System.EventHandler(this.btnMittel_Click);
            // 
            // btnSchwer
            // 
            this.btnSchwer.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchwer.Location = new System.Drawing.Point(320, 160);
            this.btnSchwer.Name = "btnSchwer";
            this.btnSchwer.Size = new System.Drawing.Size(140, 50);
            this.btnSchwer.TabIndex = 7;
            this.btnSchwer.Text = "Schwer";
            this.btnSchwer.UseVisualStyleBackColor = true;
            this.btnSchwer.Click += new System.EventHandler(this.btnSchwer_Click);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBeenden.Location = new System.Drawing.Point(170, 225);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(140, 50);
            this.btnBeenden.TabIndex = 8;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.UseVisualStyleBackColor = true;
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // SpielerModus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 291);
            this.Controls.Add(this.btnBeenden);
            this.Controls.Add(this.btnSchwer);
            this.Controls.Add(this.btnMittel);
            this.Controls.Add(this.btnEinfach);
            this.Controls.Add(this.lblSchwierigkeit);
            this.Controls.Add(this.txtSpielername2);
            this.Controls.Add(this.lblSpielername2);
            this.Controls.Add(this.txtSpielername);
            this.Controls.Add(this.lblSpielername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpielerModus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spieler und Schwierigkeit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSpielername;
        private System.Windows.Forms.TextBox txtSpielername;
        private System.Windows.Forms.Label lblSpielername2;
        private System.Windows.Forms.TextBox txtSpielername2;
        private System.Windows.Forms.Label lblSchwierigkeit;
        private System.Windows.Forms.Button btnEinfach;
        private System.Windows.Forms.Button btnMittel;
        private System.Windows.Forms.Button btnSchwer;
        private System.Windows.Forms.Button btnBeenden;
    }
}
