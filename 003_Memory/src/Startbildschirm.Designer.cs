namespace Memory
{
    partial class Startbildschirm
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
            this.btnSchueler = new System.Windows.Forms.Button();
            this.btnLehrer = new System.Windows.Forms.Button();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblEnterName = new System.Windows.Forms.Label();
            this.cmbBoxSchw = new System.Windows.Forms.ComboBox();
            this.lblSchw = new System.Windows.Forms.Label();
            this.lblModus = new System.Windows.Forms.Label();
            this.cmbBoxModus = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSchueler
            // 
            this.btnSchueler.BackColor = System.Drawing.Color.GreenYellow;
            this.btnSchueler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSchueler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchueler.Location = new System.Drawing.Point(150, 280);
            this.btnSchueler.Name = "btnSchueler";
            this.btnSchueler.Size = new System.Drawing.Size(180, 70);
            this.btnSchueler.TabIndex = 0;
            this.btnSchueler.Text = "Schüler";
            this.btnSchueler.UseVisualStyleBackColor = false;
            this.btnSchueler.Click += new System.EventHandler(this.btnSchueler_Click);
            // 
            // btnLehrer
            // 
            this.btnLehrer.BackColor = System.Drawing.Color.GreenYellow;
            this.btnLehrer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLehrer.Location = new System.Drawing.Point(370, 280);
            this.btnLehrer.Name = "btnLehrer";
            this.btnLehrer.Size = new System.Drawing.Size(180, 70);
            this.btnLehrer.TabIndex = 1;
            this.btnLehrer.Text = "Bilder bearbeiten";
            this.btnLehrer.UseVisualStyleBackColor = false;
            this.btnLehrer.Click += new System.EventHandler(this.btnLehrer_Click);
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(375, 100);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(175, 20);
            this.txtBoxName.TabIndex = 2;
            // 
            // lblEnterName
            // 
            this.lblEnterName.AutoSize = true;
            this.lblEnterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterName.Location = new System.Drawing.Point(150, 100);
            this.lblEnterName.Name = "lblEnterName";
            this.lblEnterName.Size = new System.Drawing.Size(219, 20);
            this.lblEnterName.TabIndex = 3;
            this.lblEnterName.Text = "Gib hier deinen Namen ein -->";
            // 
            // cmbBoxSchw
            // 
            this.cmbBoxSchw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSchw.FormattingEnabled = true;
            this.cmbBoxSchw.Items.AddRange(new object[] {
            "Leicht",
            "Mittel",
            "Schwer"});
            this.cmbBoxSchw.Location = new System.Drawing.Point(443, 220);
            this.cmbBoxSchw.Name = "cmbBoxSchw";
            this.cmbBoxSchw.Size = new System.Drawing.Size(107, 21);
            this.cmbBoxSchw.TabIndex = 4;
            this.cmbBoxSchw.Visible = false;
            // 
            // lblSchw
            // 
            this.lblSchw.AutoSize = true;
            this.lblSchw.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchw.Location = new System.Drawing.Point(150, 220);
            this.lblSchw.Name = "lblSchw";
            this.lblSchw.Size = new System.Drawing.Size(287, 20);
            this.lblSchw.TabIndex = 5;
            this.lblSchw.Text = "Wähle einen Schwierigkeitsgrad aus -->";
            this.lblSchw.Visible = false;
            // 
            // lblModus
            // 
            this.lblModus.AutoSize = true;
            this.lblModus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModus.Location = new System.Drawing.Point(150, 160);
            this.lblModus.Name = "lblModus";
            this.lblModus.Size = new System.Drawing.Size(202, 20);
            this.lblModus.TabIndex = 7;
            this.lblModus.Text = "Wähle einen Modus aus -->";
            // 
            // cmbBoxModus
            // 
            this.cmbBoxModus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxModus.FormattingEnabled = true;
            this.cmbBoxModus.Items.AddRange(new object[] {
            "Normal",
            "Rechen-Memory",
            "Wörter-Memory"});
            this.cmbBoxModus.Location = new System.Drawing.Point(375, 160);
            this.cmbBoxModus.Name = "cmbBoxModus";
            this.cmbBoxModus.Size = new System.Drawing.Size(175, 21);
            this.cmbBoxModus.TabIndex = 6;
            this.cmbBoxModus.SelectedIndexChanged += new System.EventHandler(this.cmbBoxModus_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.GreenYellow;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(150, 390);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(400, 70);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Spiel beenden";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitel
            // 
            this.lblTitel.AutoSize = true;
            this.lblTitel.Font = new System.Drawing.Font("Brush Script MT", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.Location = new System.Drawing.Point(271, 10);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(158, 59);
            this.lblTitel.TabIndex = 9;
            this.lblTitel.Text = "Memory";
            // 
            // Startbildschirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(700, 550);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblModus);
            this.Controls.Add(this.cmbBoxModus);
            this.Controls.Add(this.lblSchw);
            this.Controls.Add(this.cmbBoxSchw);
            this.Controls.Add(this.lblEnterName);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.btnLehrer);
            this.Controls.Add(this.btnSchueler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Startbildschirm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Startbildschirm_FormClosed);
            this.Move += new System.EventHandler(this.Startbildschirm_Move);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSchueler;
        private System.Windows.Forms.Button btnLehrer;
        private System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label lblEnterName;
        private System.Windows.Forms.ComboBox cmbBoxSchw;
        private System.Windows.Forms.Label lblSchw;
        private System.Windows.Forms.Label lblModus;
        private System.Windows.Forms.ComboBox cmbBoxModus;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitel;
    }
}
