namespace Multigame_2._0
{
    partial class Memory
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Memory));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.AuswahlMenu = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPlayer1 = new System.Windows.Forms.TextBox();
            this.tbPlayer2 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbPunkte2 = new System.Windows.Forms.Label();
            this.lbPunkte1 = new System.Windows.Forms.Label();
            this.lbSpieler2 = new System.Windows.Forms.Label();
            this.lbSpieler1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbCurrentPlayer = new System.Windows.Forms.Label();
            this.button25 = new System.Windows.Forms.Button();
            this.cddkarte1 = new Multigame_2._0.cddkarte();
            this.cddkarte2 = new Multigame_2._0.cddkarte();
            this.cddkarte3 = new Multigame_2._0.cddkarte();
            this.cddkarte4 = new Multigame_2._0.cddkarte();
            this.cddkarte5 = new Multigame_2._0.cddkarte();
            this.cddkarte6 = new Multigame_2._0.cddkarte();
            this.cddkarte13 = new Multigame_2._0.cddkarte();
            this.cddkarte14 = new Multigame_2._0.cddkarte();
            this.cddkarte15 = new Multigame_2._0.cddkarte();
            this.cddkarte16 = new Multigame_2._0.cddkarte();
            this.cddkarte17 = new Multigame_2._0.cddkarte();
            this.cddkarte18 = new Multigame_2._0.cddkarte();
            this.cddkarte12 = new Multigame_2._0.cddkarte();
            this.cddkarte11 = new Multigame_2._0.cddkarte();
            this.cddkarte10 = new Multigame_2._0.cddkarte();
            this.cddkarte9 = new Multigame_2._0.cddkarte();
            this.cddkarte8 = new Multigame_2._0.cddkarte();
            this.cddkarte7 = new Multigame_2._0.cddkarte();
            this.AuswahlMenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // AuswahlMenu
            // 
            this.AuswahlMenu.BackColor = System.Drawing.Color.Transparent;
            this.AuswahlMenu.BackgroundImage = global::Multigame_2._0.Properties.Resources.settingsbg;
            this.AuswahlMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AuswahlMenu.Controls.Add(this.btnStart);
            this.AuswahlMenu.Controls.Add(this.groupBox1);
            this.AuswahlMenu.Location = new System.Drawing.Point(110, 197);
            this.AuswahlMenu.Name = "AuswahlMenu";
            this.AuswahlMenu.Size = new System.Drawing.Size(781, 395);
            this.AuswahlMenu.TabIndex = 20;
            this.AuswahlMenu.MouseEnter += new System.EventHandler(this.AuswahlMenu_MouseEnter);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(282, 293);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(186, 60);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "Spiel starten";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbPlayer1);
            this.groupBox1.Controls.Add(this.tbPlayer2);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(133, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 207);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spielernamen";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(107, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 27);
            this.label2.TabIndex = 3;
            this.label2.Text = "Spieler 2:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(107, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "Spieler 1:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPlayer1
            // 
            this.tbPlayer1.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlayer1.ForeColor = System.Drawing.Color.Red;
            this.tbPlayer1.Location = new System.Drawing.Point(212, 65);
            this.tbPlayer1.Name = "tbPlayer1";
            this.tbPlayer1.Size = new System.Drawing.Size(183, 33);
            this.tbPlayer1.TabIndex = 0;
            // 
            // tbPlayer2
            // 
            this.tbPlayer2.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlayer2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbPlayer2.Location = new System.Drawing.Point(212, 118);
            this.tbPlayer2.Name = "tbPlayer2";
            this.tbPlayer2.Size = new System.Drawing.Size(183, 33);
            this.tbPlayer2.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.lbPunkte2);
            this.groupBox4.Controls.Add(this.lbPunkte1);
            this.groupBox4.Controls.Add(this.lbSpieler2);
            this.groupBox4.Controls.Add(this.lbSpieler1);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(135, 631);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(372, 143);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Spielstand";
            // 
            // lbPunkte2
            // 
            this.lbPunkte2.Location = new System.Drawing.Point(286, 74);
            this.lbPunkte2.Name = "lbPunkte2";
            this.lbPunkte2.Size = new System.Drawing.Size(52, 32);
            this.lbPunkte2.TabIndex = 3;
            this.lbPunkte2.Text = "0";
            this.lbPunkte2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPunkte1
            // 
            this.lbPunkte1.Location = new System.Drawing.Point(286, 46);
            this.lbPunkte1.Name = "lbPunkte1";
            this.lbPunkte1.Size = new System.Drawing.Size(52, 32);
            this.lbPunkte1.TabIndex = 2;
            this.lbPunkte1.Text = "0";
            this.lbPunkte1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSpieler2
            // 
            this.lbSpieler2.Location = new System.Drawing.Point(6, 78);
            this.lbSpieler2.Name = "lbSpieler2";
            this.lbSpieler2.Size = new System.Drawing.Size(240, 32);
            this.lbSpieler2.TabIndex = 1;
            this.lbSpieler2.Text = "Spieler 2 (Blau):";
            // 
            // lbSpieler1
            // 
            this.lbSpieler1.Location = new System.Drawing.Point(6, 46);
            this.lbSpieler1.Name = "lbSpieler1";
            this.lbSpieler1.Size = new System.Drawing.Size(240, 32);
            this.lbSpieler1.TabIndex = 0;
            this.lbSpieler1.Text = "Spieler 1 (Rot):";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(323, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(207, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "Aktueller Spieler:";
            // 
            // lbCurrentPlayer
            // 
            this.lbCurrentPlayer.BackColor = System.Drawing.Color.Transparent;
            this.lbCurrentPlayer.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCurrentPlayer.ForeColor = System.Drawing.Color.Red;
            this.lbCurrentPlayer.Location = new System.Drawing.Point(536, 159);
            this.lbCurrentPlayer.Name = "lbCurrentPlayer";
            this.lbCurrentPlayer.Size = new System.Drawing.Size(276, 37);
            this.lbCurrentPlayer.TabIndex = 23;
            this.lbCurrentPlayer.Text = "Spieler1";
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.Transparent;
            this.button25.BackgroundImage = global::Multigame_2._0.Properties.Resources.zurück_schriftzug_off;
            this.button25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button25.Cursor = System.Windows.Forms.Cursors.Default;
            this.button25.FlatAppearance.BorderSize = 0;
            this.button25.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button25.Location = new System.Drawing.Point(630, 753);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(182, 39);
            this.button25.TabIndex = 24;
            this.button25.Tag = "2";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.back_Click);
            this.button25.MouseEnter += new System.EventHandler(this.back_MouseEnter);
            this.button25.MouseLeave += new System.EventHandler(this.back_MouseLeave);
            // 
            // cddkarte1
            // 
            this.cddkarte1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte1.BackgroundImage")));
            this.cddkarte1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte1.Location = new System.Drawing.Point(771, 197);
            this.cddkarte1.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte1.Name = "cddkarte1";
            this.cddkarte1.Size = new System.Drawing.Size(120, 120);
            this.cddkarte1.TabIndex = 40;
            this.cddkarte1.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte1.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte1.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte2
            // 
            this.cddkarte2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte2.BackgroundImage")));
            this.cddkarte2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte2.Location = new System.Drawing.Point(639, 197);
            this.cddkarte2.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte2.Name = "cddkarte2";
            this.cddkarte2.Size = new System.Drawing.Size(120, 120);
            this.cddkarte2.TabIndex = 39;
            this.cddkarte2.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte2.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte2.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte3
            // 
            this.cddkarte3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte3.BackgroundImage")));
            this.cddkarte3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte3.Location = new System.Drawing.Point(507, 197);
            this.cddkarte3.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte3.Name = "cddkarte3";
            this.cddkarte3.Size = new System.Drawing.Size(120, 120);
            this.cddkarte3.TabIndex = 38;
            this.cddkarte3.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte3.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte3.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte4
            // 
            this.cddkarte4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte4.BackgroundImage")));
            this.cddkarte4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte4.Location = new System.Drawing.Point(375, 197);
            this.cddkarte4.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte4.Name = "cddkarte4";
            this.cddkarte4.Size = new System.Drawing.Size(120, 120);
            this.cddkarte4.TabIndex = 37;
            this.cddkarte4.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte4.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte4.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte5
            // 
            this.cddkarte5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte5.BackgroundImage")));
            this.cddkarte5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte5.Location = new System.Drawing.Point(243, 197);
            this.cddkarte5.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte5.Name = "cddkarte5";
            this.cddkarte5.Size = new System.Drawing.Size(120, 120);
            this.cddkarte5.TabIndex = 36;
            this.cddkarte5.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte5.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte5.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte6
            // 
            this.cddkarte6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte6.BackgroundImage")));
            this.cddkarte6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte6.Location = new System.Drawing.Point(110, 197);
            this.cddkarte6.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte6.Name = "cddkarte6";
            this.cddkarte6.Size = new System.Drawing.Size(120, 120);
            this.cddkarte6.TabIndex = 35;
            this.cddkarte6.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte6.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte6.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte13
            // 
            this.cddkarte13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte13.BackgroundImage")));
            this.cddkarte13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte13.Location = new System.Drawing.Point(771, 461);
            this.cddkarte13.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte13.Name = "cddkarte13";
            this.cddkarte13.Size = new System.Drawing.Size(120, 120);
            this.cddkarte13.TabIndex = 34;
            this.cddkarte13.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte13.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte13.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte14
            // 
            this.cddkarte14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte14.BackgroundImage")));
            this.cddkarte14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte14.Location = new System.Drawing.Point(639, 461);
            this.cddkarte14.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte14.Name = "cddkarte14";
            this.cddkarte14.Size = new System.Drawing.Size(120, 120);
            this.cddkarte14.TabIndex = 33;
            this.cddkarte14.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte14.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte14.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte15
            // 
            this.cddkarte15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte15.BackgroundImage")));
            this.cddkarte15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte15.Location = new System.Drawing.Point(507, 461);
            this.cddkarte15.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte15.Name = "cddkarte15";
            this.cddkarte15.Size = new System.Drawing.Size(120, 120);
            this.cddkarte15.TabIndex = 32;
            this.cddkarte15.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte15.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte15.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte16
            // 
            this.cddkarte16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte16.BackgroundImage")));
            this.cddkarte16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte16.Location = new System.Drawing.Point(375, 461);
            this.cddkarte16.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte16.Name = "cddkarte16";
            this.cddkarte16.Size = new System.Drawing.Size(120, 120);
            this.cddkarte16.TabIndex = 31;
            this.cddkarte16.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte16.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte16.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte17
            // 
            this.cddkarte17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte17.BackgroundImage")));
            this.cddkarte17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte17.Location = new System.Drawing.Point(243, 461);
            this.cddkarte17.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte17.Name = "cddkarte17";
            this.cddkarte17.Size = new System.Drawing.Size(120, 120);
            this.cddkarte17.TabIndex = 30;
            this.cddkarte17.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte17.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte17.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte18
            // 
            this.cddkarte18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte18.BackgroundImage")));
            this.cddkarte18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte18.Location = new System.Drawing.Point(110, 461);
            this.cddkarte18.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte18.Name = "cddkarte18";
            this.cddkarte18.Size = new System.Drawing.Size(120, 120);
            this.cddkarte18.TabIndex = 29;
            this.cddkarte18.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte18.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte18.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte12
            // 
            this.cddkarte12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte12.BackgroundImage")));
            this.cddkarte12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte12.Location = new System.Drawing.Point(771, 329);
            this.cddkarte12.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte12.Name = "cddkarte12";
            this.cddkarte12.Size = new System.Drawing.Size(120, 120);
            this.cddkarte12.TabIndex = 28;
            this.cddkarte12.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte12.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte12.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte11
            // 
            this.cddkarte11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte11.BackgroundImage")));
            this.cddkarte11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte11.Location = new System.Drawing.Point(639, 329);
            this.cddkarte11.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte11.Name = "cddkarte11";
            this.cddkarte11.Size = new System.Drawing.Size(120, 120);
            this.cddkarte11.TabIndex = 27;
            this.cddkarte11.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte11.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte11.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte10
            // 
            this.cddkarte10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte10.BackgroundImage")));
            this.cddkarte10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte10.Location = new System.Drawing.Point(507, 329);
            this.cddkarte10.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte10.Name = "cddkarte10";
            this.cddkarte10.Size = new System.Drawing.Size(120, 120);
            this.cddkarte10.TabIndex = 26;
            this.cddkarte10.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte10.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte10.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte9
            // 
            this.cddkarte9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte9.BackgroundImage")));
            this.cddkarte9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte9.Location = new System.Drawing.Point(375, 329);
            this.cddkarte9.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte9.Name = "cddkarte9";
            this.cddkarte9.Size = new System.Drawing.Size(120, 120);
            this.cddkarte9.TabIndex = 25;
            this.cddkarte9.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte9.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte9.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte8
            // 
            this.cddkarte8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte8.BackgroundImage")));
            this.cddkarte8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte8.Location = new System.Drawing.Point(243, 329);
            this.cddkarte8.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte8.Name = "cddkarte8";
            this.cddkarte8.Size = new System.Drawing.Size(120, 120);
            this.cddkarte8.TabIndex = 7;
            this.cddkarte8.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte8.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte8.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // cddkarte7
            // 
            this.cddkarte7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.cddkarte7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cddkarte7.BackgroundImage")));
            this.cddkarte7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cddkarte7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cddkarte7.Location = new System.Drawing.Point(110, 329);
            this.cddkarte7.Margin = new System.Windows.Forms.Padding(6);
            this.cddkarte7.Name = "cddkarte7";
            this.cddkarte7.Size = new System.Drawing.Size(120, 120);
            this.cddkarte7.TabIndex = 6;
            this.cddkarte7.Click += new System.EventHandler(this.Karte_click);
            this.cddkarte7.MouseEnter += new System.EventHandler(this.karte_MouseEnter);
            this.cddkarte7.MouseLeave += new System.EventHandler(this.karte_MouseLeave);
            // 
            // Memory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Multigame_2._0.Properties.Resources.memory_menu;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.AuswahlMenu);
            this.Controls.Add(this.cddkarte1);
            this.Controls.Add(this.cddkarte2);
            this.Controls.Add(this.cddkarte3);
            this.Controls.Add(this.cddkarte4);
            this.Controls.Add(this.cddkarte5);
            this.Controls.Add(this.cddkarte6);
            this.Controls.Add(this.cddkarte13);
            this.Controls.Add(this.cddkarte14);
            this.Controls.Add(this.cddkarte15);
            this.Controls.Add(this.cddkarte16);
            this.Controls.Add(this.cddkarte17);
            this.Controls.Add(this.cddkarte18);
            this.Controls.Add(this.cddkarte12);
            this.Controls.Add(this.cddkarte11);
            this.Controls.Add(this.cddkarte10);
            this.Controls.Add(this.cddkarte9);
            this.Controls.Add(this.cddkarte8);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.cddkarte7);
            this.Controls.Add(this.lbCurrentPlayer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox4);
            this.DoubleBuffered = true;
            this.Name = "Memory";
            this.Size = new System.Drawing.Size(1000, 820);
            this.AuswahlMenu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel AuswahlMenu;
        private System.Windows.Forms.TextBox tbPlayer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPlayer2;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbPunkte2;
        private System.Windows.Forms.Label lbPunkte1;
        private System.Windows.Forms.Label lbSpieler2;
        private System.Windows.Forms.Label lbSpieler1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbCurrentPlayer;
        private System.Windows.Forms.Button button25;
        private cddkarte cddkarte7;
        private cddkarte cddkarte8;
        private cddkarte cddkarte9;
        private cddkarte cddkarte10;
        private cddkarte cddkarte11;
        private cddkarte cddkarte12;
        private cddkarte cddkarte13;
        private cddkarte cddkarte14;
        private cddkarte cddkarte15;
        private cddkarte cddkarte16;
        private cddkarte cddkarte17;
        private cddkarte cddkarte18;
        private cddkarte cddkarte1;
        private cddkarte cddkarte2;
        private cddkarte cddkarte3;
        private cddkarte cddkarte4;
        private cddkarte cddkarte5;
        private cddkarte cddkarte6;
    }
}
