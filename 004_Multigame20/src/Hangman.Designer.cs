namespace Multigame_2._0
{
    partial class Hangman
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
            this.bt_back = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_wort = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBuchstabe = new System.Windows.Forms.TextBox();
            this.bt_raten = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_versuche = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_falsch = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_back
            // 
            this.bt_back.BackColor = System.Drawing.Color.Transparent;
            this.bt_back.BackgroundImage = global::Multigame_2._0.Properties.Resources.zurück_schriftzug_off;
            this.bt_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_back.FlatAppearance.BorderSize = 0;
            this.bt_back.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bt_back.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bt_back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_back.Location = new System.Drawing.Point(629, 758);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(182, 39);
            this.bt_back.TabIndex = 3;
            this.bt_back.UseVisualStyleBackColor = false;
            this.bt_back.Click += new System.EventHandler(this.back_Click);
            this.bt_back.MouseEnter += new System.EventHandler(this.bt_back_MouseEnter);
            this.bt_back.MouseLeave += new System.EventHandler(this.bt_back_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.lbl_wort);
            this.panel1.Location = new System.Drawing.Point(150, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 600);
            this.panel1.TabIndex = 0;
            // 
            // lbl_wort
            // 
            this.lbl_wort.Font = new System.Drawing.Font("Comic Sans MS", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_wort.ForeColor = System.Drawing.Color.White;
            this.lbl_wort.Location = new System.Drawing.Point(20, 40);
            this.lbl_wort.Name = "lbl_wort";
            this.lbl_wort.Size = new System.Drawing.Size(660, 120);
            this.lbl_wort.TabIndex = 0;
            this.lbl_wort.Text = "_ _ _";
            this.lbl_wort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_raten);
            this.groupBox1.Controls.Add(this.txtBuchstabe);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(180, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buchstabe";
            // 
            // txtBuchstabe
            // 
            this.txtBuchstabe.Font = new System.Drawing.Font("Comic Sans MS", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuchstabe.Location = new System.Drawing.Point(30, 40);
            this.txtBuchstabe.MaxLength = 1;
            this.txtBuchstabe.Name = "txtBuchstabe";
            this.txtBuchstabe.Size = new System.Drawing.Size(80, 52);
            this.txtBuchstabe.TabIndex = 0;
            this.txtBuchstabe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBuchstabe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuchstabe_KeyDown);
            // 
            // bt_raten
            // 
            this.bt_raten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_raten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_raten.Location = new System.Drawing.Point(140, 40);
            this.bt_raten.Name = "bt_raten";
            this.bt_raten.Size = new System.Drawing.Size(170, 52);
            this.bt_raten.TabIndex = 1;
            this.bt_raten.Text = "Raten";
            this.bt_raten.UseVisualStyleBackColor = false;
            this.bt_raten.Click += new System.EventHandler(this.bt_raten_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_falsch);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lbl_versuche);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(80, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 200);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Spielstand";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Versuche übrig:";
            // 
            // lbl_versuche
            // 
            this.lbl_versuche.AutoSize = true;
            this.lbl_versuche.Location = new System.Drawing.Point(220, 40);
            this.lbl_versuche.Name = "lbl_versuche";
            this.lbl_versuche.Size = new System.Drawing.Size(30, 20);
            this.lbl_versuche.TabIndex = 1;
            this.lbl_versuche.Text = "10";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Falsche Buchstaben:";
            // 
            // lbl_falsch
            // 
            this.lbl_falsch.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_falsch.Location = new System.Drawing.Point(20, 110);
            this.lbl_falsch.Name = "lbl_falsch";
            this.lbl_falsch.Size = new System.Drawing.Size(500, 70);
            this.lbl_falsch.TabIndex = 3;
            // 
            // Hangman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bt_back);
            this.Controls.Add(this.panel1);
            this.Name = "Hangman";
            this.Size = new System.Drawing.Size(1000, 820);
            this.MouseEnter += new System.EventHandler(this.Hangman_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Hangman_MouseLeave);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button bt_back;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_wort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtBuchstabe;
        private System.Windows.Forms.Button bt_raten;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_versuche;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_falsch;
    }
}
