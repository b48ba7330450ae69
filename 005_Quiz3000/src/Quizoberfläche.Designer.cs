namespace Quiz_3000
{
    partial class Quizoberfläche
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
            this.btnAntwort2 = new System.Windows.Forms.Button();
            this.btnAntwort1 = new System.Windows.Forms.Button();
            this.btnAntwort3 = new System.Windows.Forms.Button();
            this.btnAntwort4 = new System.Windows.Forms.Button();
            this.lblFrage = new System.Windows.Forms.Label();
            this.btnStartEinfach = new System.Windows.Forms.Button();
            this.tmrBlinken1 = new System.Windows.Forms.Timer(this.components);
            this.tmrBlinken2 = new System.Windows.Forms.Timer(this.components);
            this.tmrBlinken3 = new System.Windows.Forms.Timer(this.components);
            this.tmrBlinken4 = new System.Windows.Forms.Timer(this.components);
            this.btnStartMittel = new System.Windows.Forms.Button();
            this.btnStartSchwer = new System.Windows.Forms.Button();
            this.btnJoker = new System.Windows.Forms.Button();
            this.lblSpielername = new System.Windows.Forms.Label();
            this.lblSpielername2 = new System.Windows.Forms.Label();
            this.lblAntwort1 = new System.Windows.Forms.Label();
            this.lblAntwort2 = new System.Windows.Forms.Label();
            this.lblAntwort3 = new System.Windows.Forms.Label();
            this.lblAntwort4 = new System.Windows.Forms.Label();
            this.lblWarte1 = new System.Windows.Forms.Label();
            this.lblAuswertung = new System.Windows.Forms.Label();
            this.lblPunktzahl1 = new System.Windows.Forms.Label();
            this.lblPunktzahl2 = new System.Windows.Forms.Label();
            this.lblDoppelpunkt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnAntwort2
            // 
            this.btnAntwort2.Enabled = false;
            this.btnAntwort2.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAntwort2.Location = new System.Drawing.Point(655, 293);
            this.btnAntwort2.Name = "btnAntwort2";
            this.btnAntwort2.Size = new System.Drawing.Size(178, 137);
            this.btnAntwort2.TabIndex = 0;
            this.btnAntwort2.Tag = "2";
            this.btnAntwort2.Text = "Antwort 2";
            this.btnAntwort2.UseVisualStyleBackColor = true;
            this.btnAntwort2.Click += new System.EventHandler(this.btnAntwort2_Click);
            this.btnAntwort2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // btnAntwort1
            // 
            this.btnAntwort1.Enabled = false;
            this.btnAntwort1.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAntwort1.Location = new System.Drawing.Point(352, 293);
            this.btnAntwort1.Name = "btnAntwort1";
            this.btnAntwort1.Size = new System.Drawing.Size(178, 137);
            this.btnAntwort1.TabIndex = 1;
            this.btnAntwort1.Tag = "1";
            this.btnAntwort1.Text = "Antwort 1";
            this.btnAntwort1.UseVisualStyleBackColor = true;
            this.btnAntwort1.Click += new System.EventHandler(this.btnAntwort1_Click);
            this.btnAntwort1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // btnAntwort3
            // 
            this.btnAntwort3.Enabled = false;
            this.btnAntwort3.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAntwort3.Location = new System.Drawing.Point(352, 522);
            this.btnAntwort3.Name = "btnAntwort3";
            this.btnAntwort3.Size = new System.Drawing.Size(178, 137);
            this.btnAntwort3.TabIndex = 2;
            this.btnAntwort3.Tag = "3";
            this.btnAntwort3.Text = "Antwort 3";
            this.btnAntwort3.UseVisualStyleBackColor = true;
            this.btnAntwort3.Click += new System.EventHandler(this.btnAntwort3_Click);
            this.btnAntwort3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // btnAntwort4
            // 
            this.btnAntwort4.Enabled = false;
            this.btnAntwort4.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAntwort4.Location = new System.Drawing.Point(655, 522);
            this.btnAntwort4.Name = "btnAntwort4";
            this.btnAntwort4.Size = new System.Drawing.Size(178, 137);
            this.btnAntwort4.TabIndex = 3;
            this.btnAntwort4.Tag = "4";
            this.btnAntwort4.Text = "Antwort 4";
            this.btnAntwort4.UseVisualStyleBackColor = true;
            this.btnAntwort4.Click += new System.EventHandler(this.btnAntwort4_Click);
            this.btnAntwort4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // lblFrage
            // 
            this.lblFrage.AutoSize = true;
            this.lblFrage.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrage.Location = new System.Drawing.Point(342, 130);
            this.lblFrage.MaximumSize = new System.Drawing.Size(100, 150);
            this.lblFrage.MinimumSize = new System.Drawing.Size(500, 30);
            this.lblFrage.Name = "lblFrage";
            this.lblFrage.Size = new System.Drawing.Size(500, 43);
            this.lblFrage.TabIndex = 4;
            this.lblFrage.Text = "Hier steht die Aufgabe";
            this.lblFrage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFrage.Click += new System.EventHandler(this.lblFrage_Click);
            // 
            // btnStartEinfach
            // 
            this.btnStartEinfach.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartEinfach.Location = new System.Drawing.Point(323, 29);
            this.btnStartEinfach.Name = "btnStartEinfach";
            this.btnStartEinfach.Size = new System.Drawing.Size(173, 92);
            this.btnStartEinfach.TabIndex = 5;
            this.btnStartEinfach.Text = "Start Einfach";
            this.btnStartEinfach.UseVisualStyleBackColor = true;
            this.btnStartEinfach.Click += new System.EventHandler(this.btnStartEinfach_Click);
            this.btnStartEinfach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // tmrBlinken1
            // 
            this.tmrBlinken1.Interval = 250;
            this.tmrBlinken1.Tick += new System.EventHandler(this.tmrBlinken1_Tick);
            // 
            // tmrBlinken2
            // 
            this.tmrBlinken2.Interval = 250;
            this.tmrBlinken2.Tick += new System.EventHandler(this.tmrBlinken2_Tick);
            // 
            // tmrBlinken3
            // 
            this.tmrBlinken3.Interval = 250;
            this.tmrBlinken3.Tick += new System.EventHandler(this.tmrBlinken3_Tick);
            // 
            // tmrBlinken4
            // 
            this.tmrBlinken4.Interval = 250;
            this.tmrBlinken4.Tick += new System.EventHandler(this.tmrBlinken4_Tick);
            // 
            // btnStartMittel
            // 
            this.btnStartMittel.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartMittel.Location = new System.Drawing.Point(509, 29);
            this.btnStartMittel.Name = "btnStartMittel";
            this.btnStartMittel.Size = new System.Drawing.Size(173, 92);
            this.btnStartMittel.TabIndex = 6;
            this.btnStartMittel.Text = "Start Mittel";
            this.btnStartMittel.UseVisualStyleBackColor = true;
            this.btnStartMittel.Click += new System.EventHandler(this.btnStartMittel_Click);
            this.btnStartMittel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // btnStartSchwer
            // 
            this.btnStartSchwer.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartSchwer.Location = new System.Drawing.Point(688, 29);
            this.btnStartSchwer.Name = "btnStartSchwer";
            this.btnStartSchwer.Size = new System.Drawing.Size(173, 92);
            this.btnStartSchwer.TabIndex = 7;
            this.btnStartSchwer.Text = "Start Schwer";
            this.btnStartSchwer.UseVisualStyleBackColor = true;
            this.btnStartSchwer.Click += new System.EventHandler(this.btnStartSchwer_Click);
            this.btnStartSchwer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // btnJoker
            // 
            this.btnJoker.Enabled = false;
            this.btnJoker.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJoker.Location = new System.Drawing.Point(12, 29);
            this.btnJoker.Name = "btnJoker";
            this.btnJoker.Size = new System.Drawing.Size(173, 92);
            this.btnJoker.TabIndex = 8;
            this.btnJoker.Text = "50:50";
            this.btnJoker.UseVisualStyleBackColor = true;
            this.btnJoker.Click += new System.EventHandler(this.btnJoker_Click);
            this.btnJoker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            // 
            // lblSpielername
            // 
            this.lblSpielername.BackColor = System.Drawing.SystemColors.Control;
            this.lblSpielername.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielername.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblSpielername.Location = new System.Drawing.Point(117, 173);
            this.lblSpielername.Name = "lblSpielername";
            this.lblSpielername.Size = new System.Drawing.Size(452, 32);
            this.lblSpielername.TabIndex = 9;
            this.lblSpielername.Text = "Name1";
            this.lblSpielername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpielername2
            // 
            this.lblSpielername2.AutoSize = true;
            this.lblSpielername2.BackColor = System.Drawing.SystemColors.Control;
            this.lblSpielername2.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielername2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblSpielername2.Location = new System.Drawing.Point(614, 173);
            this.lblSpielername2.Name = "lblSpielername2";
            this.lblSpielername2.Size = new System.Drawing.Size(86, 32);
            this.lblSpielername2.TabIndex = 10;
            this.lblSpielername2.Text = "Name2";
            // 
            // lblAntwort1
            // 
            this.lblAntwort1.AutoSize = true;
            this.lblAntwort1.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAntwort1.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblAntwort1.Location = new System.Drawing.Point(353, 258);
            this.lblAntwort1.Name = "lblAntwort1";
            this.lblAntwort1.Size = new System.Drawing.Size(29, 32);
            this.lblAntwort1.TabIndex = 11;
            this.lblAntwort1.Text = "1";
            // 
            // lblAntwort2
            // 
            this.lblAntwort2.AutoSize = true;
            this.lblAntwort2.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAntwort2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblAntwort2.Location = new System.Drawing.Point(653, 258);
            this.lblAntwort2.Name = "lblAntwort2";
            this.lblAntwort2.Size = new System.Drawing.Size(29, 32);
            this.lblAntwort2.TabIndex = 12;
            this.lblAntwort2.Text = "2";
            // 
            // lblAntwort3
            // 
            this.lblAntwort3.AutoSize = true;
            this.lblAntwort3.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAntwort3.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblAntwort3.Location = new System.Drawing.Point(353, 487);
            this.lblAntwort3.Name = "lblAntwort3";
            this.lblAntwort3.Size = new System.Drawing.Size(29, 32);
            this.lblAntwort3.TabIndex = 13;
            this.lblAntwort3.Text = "3";
            // 
            // lblAntwort4
            // 
            this.lblAntwort4.AutoSize = true;
            this.lblAntwort4.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAntwort4.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblAntwort4.Location = new System.Drawing.Point(653, 487);
            this.lblAntwort4.Name = "lblAntwort4";
            this.lblAntwort4.Size = new System.Drawing.Size(29, 32);
            this.lblAntwort4.TabIndex = 14;
            this.lblAntwort4.Text = "4";
            // 
            // lblWarte1
            // 
            this.lblWarte1.AutoSize = true;
            this.lblWarte1.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarte1.ForeColor = System.Drawing.Color.Red;
            this.lblWarte1.Location = new System.Drawing.Point(7, 230);
            this.lblWarte1.Name = "lblWarte1";
            this.lblWarte1.Size = new System.Drawing.Size(72, 26);
            this.lblWarte1.TabIndex = 15;
            this.lblWarte1.Text = "Warten";
            this.lblWarte1.Visible = false;
            this.lblWarte1.Click += new System.EventHandler(this.lblWarte1_Click);
            // 
            // lblAuswertung
            // 
            this.lblAuswertung.AutoSize = true;
            this.lblAuswertung.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuswertung.ForeColor = System.Drawing.Color.Green;
            this.lblAuswertung.Location = new System.Drawing.Point(12, 677);
            this.lblAuswertung.Name = "lblAuswertung";
            this.lblAuswertung.Size = new System.Drawing.Size(111, 26);
            this.lblAuswertung.TabIndex = 16;
            this.lblAuswertung.Text = "Auswertung";
            this.lblAuswertung.Visible = false;
            this.lblAuswertung.Click += new System.EventHandler(this.lblAuswertung_Click);
            // 
            // lblPunktzahl1
            // 
            this.lblPunktzahl1.AutoSize = true;
            this.lblPunktzahl1.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPunktzahl1.Location = new System.Drawing.Point(530, 213);
            this.lblPunktzahl1.Name = "lblPunktzahl1";
            this.lblPunktzahl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPunktzahl1.Size = new System.Drawing.Size(103, 26);
            this.lblPunktzahl1.TabIndex = 17;
            this.lblPunktzahl1.Text = "Punktzahl1";
            this.lblPunktzahl1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPunktzahl2
            // 
            this.lblPunktzahl2.AutoSize = true;
            this.lblPunktzahl2.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPunktzahl2.Location = new System.Drawing.Point(627, 213);
            this.lblPunktzahl2.Name = "lblPunktzahl2";
            this.lblPunktzahl2.Size = new System.Drawing.Size(103, 26);
            this.lblPunktzahl2.TabIndex = 18;
            this.lblPunktzahl2.Text = "Punktzahl2";
            // 
            // lblDoppelpunkt
            // 
            this.lblDoppelpunkt.AutoSize = true;
            this.lblDoppelpunkt.Font = new System.Drawing.Font("Gill Sans Ultra Bold Condensed", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoppelpunkt.Location = new System.Drawing.Point(584, 213);
            this.lblDoppelpunkt.Name = "lblDoppelpunkt";
            this.lblDoppelpunkt.Size = new System.Drawing.Size(17, 26);
            this.lblDoppelpunkt.TabIndex = 19;
            this.lblDoppelpunkt.Text = ":";
            this.lblDoppelpunkt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Quizoberfläche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 762);
            this.Controls.Add(this.lblDoppelpunkt);
            this.Controls.Add(this.lblPunktzahl2);
            this.Controls.Add(this.lblPunktzahl1);
            this.Controls.Add(this.lblAuswertung);
            this.Controls.Add(this.lblWarte1);
            this.Controls.Add(this.lblAntwort4);
            this.Controls.Add(this.lblAntwort3);
            this.Controls.Add(this.lblAntwort2);
            this.Controls.Add(this.lblAntwort1);
            this.Controls.Add(this.lblSpielername2);
            this.Controls.Add(this.lblSpielername);
            this.Controls.Add(this.btnJoker);
            this.Controls.Add(this.btnStartSchwer);
            this.Controls.Add(this.btnStartMittel);
            this.Controls.Add(this.btnStartEinfach);
            this.Controls.Add(this.lblFrage);
            this.Controls.Add(this.btnAntwort4);
            this.Controls.Add(this.btnAntwort3);
            this.Controls.Add(this.btnAntwort1);
            this.Controls.Add(this.btnAntwort2);
            this.MaximizeBox = false;
            this.Name = "Quizoberfläche";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quizoberfläche";
            this.Load += new System.EventHandler(this.Quizoberfläche_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tastaturauswertung);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAntwort2;
        private System.Windows.Forms.Button btnAntwort1;
        private System.Windows.Forms.Button btnAntwort3;
        private System.Windows.Forms.Button btnAntwort4;
        private System.Windows.Forms.Label lblFrage;
        private System.Windows.Forms.Button btnStartEinfach;
        private System.Windows.Forms.Timer tmrBlinken1;
        private System.Windows.Forms.Timer tmrBlinken2;
        private System.Windows.Forms.Timer tmrBlinken3;
        private System.Windows.Forms.Timer tmrBlinken4;
        private System.Windows.Forms.Button btnStartMittel;
        private System.Windows.Forms.Button btnStartSchwer;
        private System.Windows.Forms.Button btnJoker;
        private System.Windows.Forms.Label lblSpielername;
        private System.Windows.Forms.Label lblSpielername2;
        private System.Windows.Forms.Label lblAntwort1;
        private System.Windows.Forms.Label lblAntwort2;
        private System.Windows.Forms.Label lblAntwort3;
        private System.Windows.Forms.Label lblAntwort4;
        private System.Windows.Forms.Label lblWarte1;
        private System.Windows.Forms.Label lblAuswertung;
        private System.Windows.Forms.Label lblPunktzahl1;
        private System.Windows.Forms.Label lblPunktzahl2;
        private System.Windows.Forms.Label lblDoppelpunkt;
    }
}
