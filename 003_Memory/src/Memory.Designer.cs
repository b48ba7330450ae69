namespace Memory
{
    partial class Memory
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
            this.components = new System.ComponentModel.Container();
            this.lblSpieler = new System.Windows.Forms.Label();
            this.lblZuege = new System.Windows.Forms.Label();
            this.pnlKarten = new System.Windows.Forms.FlowLayoutPanel();
            this.tmrZurueckdrehen = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblSpieler
            // 
            this.lblSpieler.AutoSize = true;
            this.lblSpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpieler.ForeColor = System.Drawing.Color.White;
            this.lblSpieler.Location = new System.Drawing.Point(20, 15);
            this.lblSpieler.Name = "lblSpieler";
            this.lblSpieler.Size = new System.Drawing.Size(90, 25);
            this.lblSpieler.TabIndex = 0;
            this.lblSpieler.Text = "Spieler:";
            // 
            // lblZuege
            // 
            this.lblZuege.AutoSize = true;
            this.lblZuege.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuege.ForeColor = System.Drawing.Color.White;
            this.lblZuege.Location = new System.Drawing.Point(600, 15);
            this.lblZuege.Name = "lblZuege";
            this.lblZuege.Size = new System.Drawing.Size(80, 25);
            this.lblZuege.TabIndex = 1;
            this.lblZuege.Text = "Züge: 0";
            // 
            // pnlKarten
            // 
            this.pnlKarten.AutoScroll = true;
            this.pnlKarten.Location = new System.Drawing.Point(20, 55);
            this.pnlKarten.Name = "pnlKarten";
            this.pnlKarten.Size = new System.Drawing.Size(820, 560);
            this.pnlKarten.TabIndex = 2;
            // 
            // tmrZurueckdrehen
            // 
            this.tmrZurueckdrehen.Interval = 1000;
            this.tmrZurueckdrehen.Tick += new System.EventHandler(this.tmrZurueckdrehen_Tick);
            // 
            // Memory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(860, 635);
            this.Controls.Add(this.pnlKarten);
            this.Controls.Add(this.lblZuege);
            this.Controls.Add(this.lblSpieler);
            this.Name = "Memory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory";
            this.Load += new System.EventHandler(this.Memory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSpieler;
        private System.Windows.Forms.Label lblZuege;
        private System.Windows.Forms.FlowLayoutPanel pnlKarten;
        private System.Windows.Forms.Timer tmrZurueckdrehen;
    }
}
