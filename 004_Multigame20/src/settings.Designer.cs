namespace Multigame_2._0
{
    partial class settings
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
            this.settings_memory = new System.Windows.Forms.Panel();
            this.bt_hangman = new System.Windows.Forms.Button();
            this.settings_hangman = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_sachen = new System.Windows.Forms.Button();
            this.btn_städte = new System.Windows.Forms.Button();
            this.btn_tiere = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bt_start_hangman = new System.Windows.Forms.Button();
            this.cb_hangmanDifficulty = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_refresh = new System.Windows.Forms.Button();
            this.tb_wordList = new System.Windows.Forms.TextBox();
            this.bt_openDocument = new System.Windows.Forms.Button();
            this.openfile = new System.Windows.Forms.OpenFileDialog();
            this.bt_memory = new System.Windows.Forms.Button();
            this.bt_balon = new System.Windows.Forms.Button();
            this.settings_balon = new System.Windows.Forms.Panel();
            this.bt_start_balon = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbl_gameTime = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.bt_back = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cb_memoryDifficulty = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lb_memory_value = new System.Windows.Forms.Label();
            this.trb_memory = new System.Windows.Forms.TrackBar();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.bt_balon_reset = new System.Windows.Forms.Button();
            this.bt_start_memory = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.settings_memory.SuspendLayout();
            this.settings_hangman.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.settings_balon.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_memory)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // settings_memory
            // 
            this.settings_memory.BackColor = System.Drawing.Color.Transparent;
            this.settings_memory.BackgroundImage = global::Multigame_2._0.Properties.Resources.settingsbg;
            this.settings_memory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settings_memory.Controls.Add(this.groupBox9);
            this.settings_memory.Controls.Add(this.groupBox6);
            this.settings_memory.Controls.Add(this.groupBox7);
            this.settings_memory.Location = new System.Drawing.Point(88, 264);
            this.settings_memory.Name = "settings_memory";
            this.settings_memory.Size = new System.Drawing.Size(819, 462);
            this.settings_memory.TabIndex = 0;
            this.settings_memory.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
            this.settings_memory.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            // 
            // bt_hangman
            // 
            this.bt_hangman.BackColor = System.Drawing.Color.Transparent;
            this.bt_hangman.BackgroundImage = global::Multigame_2._0.Properties.Resources.hangman_schriftzug1;
            this.bt_hangman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_hangman.FlatAppearance.BorderSize = 0;
            this.bt_hangman.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bt_hangman.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bt_hangman.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_hangman.Location = new System.Drawing.Point(125, 179);
            this.bt_hangman.Name = "bt_hangman";
            this.bt_hangman.Size = new System.Drawing.Size(235, 102);
            this.bt_hangman.TabIndex = 1;
            this.bt_hangman.Tag = "0";
            this.bt_hangman.UseVisualStyleBackColor = false;
            this.bt_hangman.Click += new System.EventHandler(this.bt_Click);
            this.bt_hangman.MouseEnter += new System.EventHandler(this.bt_enter);
            this.bt_hangman.MouseLeave += new System.EventHandler(this.bt_leave);
            // 
            // settings_hangman
            // 
            this.settings_hangman.BackColor = System.Drawing.Color.Transparent;
            this.settings_hangman.BackgroundImage = global::Multigame_2._0.Properties.Resources.settingsbg;
            this.settings_hangman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settings_hangman.Controls.Add(this.groupBox3);
            this.settings_hangman.Controls.Add(this.groupBox2);
            this.settings_hangman.Controls.Add(this.groupBox1);
            this.settings_hangman.Location = new System.Drawing.Point(88, 264);
            this.settings_hangman.Name = "settings_hangman";
            this.settings_hangman.Size = new System.Drawing.Size(819, 462);
            this.settings_hangman.TabIndex = 2;
            this.settings_hangman.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
            this.settings_hangman.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_sachen);
            this.groupBox3.Controls.Add(this.btn_städte);
            this.groupBox3.Controls.Add(this.btn_tiere);
            this.groupBox3.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(462, 264);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 156);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Wörterlisten";
            // 
            // btn_sachen
            // 
            this.btn_sachen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.btn_sachen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sachen.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_sachen.Location = new System.Drawing.Point(20, 108);
            this.btn_sachen.Name = "btn_sachen";
            this.btn_sachen.Size = new System.Drawing.Size(256, 31);
            this.btn_sachen.TabIndex = 2;
            this.btn_sachen.Text = "Gegenstände";
            this.btn_sachen.UseVisualStyleBackColor = false;
            this.btn_sachen.Click += new System.EventHandler(this.bt_Click);
            // 
            // btn_städte
            // 
            this.btn_städte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.btn_städte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_städte.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_städte.Location = new System.Drawing.Point(20, 71);
            this.btn_städte.Name = "btn_städte";
            this.btn_städte.Size = new System.Drawing.Size(256, 31);
            this.btn_städte.TabIndex = 1;
            this.btn_städte.Text = "Hauptstädte";
            this.btn_städte.UseVisualStyleBackColor = false;
            this.btn_städte.Click += new System.EventHandler(this.bt_Click);
            // 
            // btn_tiere
            // 
            this.btn_tiere.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.btn_tiere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tiere.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tiere.Location = new System.Drawing.Point(20, 34);
            this.btn_tiere.Name = "btn_tiere";
            this.btn_tiere.Size = new System.Drawing.Size(256, 31);
            this.btn_tiere.TabIndex = 0;
            this.btn_tiere.Text = "Tiere";
            this.btn_tiere.UseVisualStyleBackColor = false;
            this.btn_tiere.Click += new System.EventHandler(this.bt_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bt_start_hangman);
            this.groupBox2.Controls.Add(this.cb_hangmanDifficulty);
            this.groupBox2.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(462, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 198);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Spiel";
            // 
            // bt_start_hangman
            // 
            this.bt_start_hangman.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_start_hangman.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_start_hangman.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_start_hangman.Location = new System.Drawing.Point(20, 89);
            this.bt_start_hangman.Name = "bt_start_hangman";
            this.bt_start_hangman.Size = new System.Drawing.Size(256, 89);
            this.bt_start_hangman.TabIndex = 1;
            this.bt_start_hangman.Text = "Spiel Starten";
            this.bt_start_hangman.UseVisualStyleBackColor = false;
            this.bt_start_hangman.Click += new System.EventHandler(this.bt_Click);
            // 
            // cb_hangmanDifficulty
            // 
            this.cb_hangmanDifficulty.FormattingEnabled = true;
            this.cb_hangmanDifficulty.Items.AddRange(new object[] {
            "Einfach",
            "Mittel",
            "Schwer"});
            this.cb_hangmanDifficulty.Location = new System.Drawing.Point(20, 43);
            this.cb_hangmanDifficulty.Name = "cb_hangmanDifficulty";
            this.cb_hangmanDifficulty.Size = new System.Drawing.Size(256, 31);
            this.cb_hangmanDifficulty.TabIndex = 0;
            this.cb_hangmanDifficulty.Text = "Einfach";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_refresh);
            this.groupBox1.Controls.Add(this.tb_wordList);
            this.groupBox1.Controls.Add(this.bt_openDocument);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(80, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(295, 372);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wörterliste";
            // 
            // bt_refresh
            // 
            this.bt_refresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_refresh.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_refresh.Location = new System.Drawing.Point(145, 335);
            this.bt_refresh.Name = "bt_refresh";
            this.bt_refresh.Size = new System.Drawing.Size(133, 31);
            this.bt_refresh.TabIndex = 3;
            this.bt_refresh.Text = "Speichern";
            this.bt_refresh.UseVisualStyleBackColor = false;
            this.bt_refresh.Click += new System.EventHandler(this.bt_Click);
            // 
            // tb_wordList
            // 
            this.tb_wordList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.tb_wordList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_wordList.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_wordList.Location = new System.Drawing.Point(6, 30);
            this.tb_wordList.Multiline = true;
            this.tb_wordList.Name = "tb_wordList";
            this.tb_wordList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_wordList.Size = new System.Drawing.Size(282, 299);
            this.tb_wordList.TabIndex = 2;
            // 
            // bt_openDocument
            // 
            this.bt_openDocument.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_openDocument.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_openDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_openDocument.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_openDocument.Location = new System.Drawing.Point(6, 335);
            this.bt_openDocument.Name = "bt_openDocument";
            this.bt_openDocument.Size = new System.Drawing.Size(133, 31);
            this.bt_openDocument.TabIndex = 4;
            this.bt_openDocument.Text = "aus Datei...";
            this.bt_openDocument.UseVisualStyleBackColor = false;
            this.bt_openDocument.Click += new System.EventHandler(this.bt_openDocument_Click);
            // 
            // openfile
            // 
            this.openfile.FileName = "wörterliste";
            // 
            // bt_memory
            // 
            this.bt_memory.BackColor = System.Drawing.Color.Transparent;
            this.bt_memory.BackgroundImage = global::Multigame_2._0.Properties.Resources.memory_schriftzug_off;
            this.bt_memory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_memory.FlatAppearance.BorderSize = 0;
            this.bt_memory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bt_memory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bt_memory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_memory.Location = new System.Drawing.Point(384, 163);
            this.bt_memory.Name = "bt_memory";
            this.bt_memory.Size = new System.Drawing.Size(242, 95);
            this.bt_memory.TabIndex = 3;
            this.bt_memory.Tag = "1";
            this.bt_memory.UseVisualStyleBackColor = false;
            this.bt_memory.Click += new System.EventHandler(this.bt_Click);
            this.bt_memory.MouseEnter += new System.EventHandler(this.bt_enter);
            this.bt_memory.MouseLeave += new System.EventHandler(this.bt_leave);
            // 
            // bt_balon
            // 
            this.bt_balon.BackColor = System.Drawing.Color.Transparent;
            this.bt_balon.BackgroundImage = global::Multigame_2._0.Properties.Resources.balon_schriftzug_off;
            this.bt_balon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_balon.FlatAppearance.BorderSize = 0;
            this.bt_balon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bt_balon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bt_balon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_balon.Location = new System.Drawing.Point(647, 192);
            this.bt_balon.Name = "bt_balon";
            this.bt_balon.Size = new System.Drawing.Size(215, 77);
            this.bt_balon.TabIndex = 4;
            this.bt_balon.Tag = "2";
            this.bt_balon.UseVisualStyleBackColor = false;
            this.bt_balon.Click += new System.EventHandler(this.bt_Click);
            this.bt_balon.MouseEnter += new System.EventHandler(this.bt_enter);
            this.bt_balon.MouseLeave += new System.EventHandler(this.bt_leave);
            // 
            // settings_balon
            // 
            this.settings_balon.BackColor = System.Drawing.Color.Transparent;
            this.settings_balon.BackgroundImage = global::Multigame_2._0.Properties.Resources.settingsbg;
            this.settings_balon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settings_balon.Controls.Add(this.groupBox8);
            this.settings_balon.Controls.Add(this.groupBox5);
            this.settings_balon.Controls.Add(this.groupBox4);
            this.settings_balon.Location = new System.Drawing.Point(88, 264);
            this.settings_balon.Name = "settings_balon";
            this.settings_balon.Size = new System.Drawing.Size(819, 462);
            this.settings_balon.TabIndex = 1;
            this.settings_balon.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
            this.settings_balon.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            // 
            // bt_start_balon
            // 
            this.bt_start_balon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_start_balon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_start_balon.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_start_balon.Location = new System.Drawing.Point(30, 52);
            this.bt_start_balon.Name = "bt_start_balon";
            this.bt_start_balon.Size = new System.Drawing.Size(213, 68);
            this.bt_start_balon.TabIndex = 9;
            this.bt_start_balon.Text = "Spiel starten";
            this.bt_start_balon.UseVisualStyleBackColor = false;
            this.bt_start_balon.Click += new System.EventHandler(this.bt_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Location = new System.Drawing.Point(432, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(272, 124);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Schwierigkeitsstufe";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Einfach ( + | - )",
            "Mittel ( + | - | • )",
            "Schwer ( + | - | • | : )"});
            this.comboBox1.Location = new System.Drawing.Point(29, 52);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(214, 31);
            this.comboBox1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbl_gameTime);
            this.groupBox4.Controls.Add(this.trackBar1);
            this.groupBox4.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(174, 48);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(146, 366);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Zahlenraum";
            // 
            // lbl_gameTime
            // 
            this.lbl_gameTime.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gameTime.Location = new System.Drawing.Point(36, 41);
            this.lbl_gameTime.Name = "lbl_gameTime";
            this.lbl_gameTime.Size = new System.Drawing.Size(56, 29);
            this.lbl_gameTime.TabIndex = 1;
            this.lbl_gameTime.Text = "100";
            this.lbl_gameTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.trackBar1.LargeChange = 10;
            this.trackBar1.Location = new System.Drawing.Point(47, 73);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar1.Size = new System.Drawing.Size(45, 282);
            this.trackBar1.SmallChange = 5;
            this.trackBar1.TabIndex = 0;
            this.trackBar1.TickFrequency = 5;
            this.trackBar1.Value = 10;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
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
            this.bt_back.TabIndex = 5;
            this.bt_back.Tag = "2";
            this.bt_back.UseVisualStyleBackColor = false;
            this.bt_back.Click += new System.EventHandler(this.back_Click);
            this.bt_back.MouseEnter += new System.EventHandler(this.bt_enter);
            this.bt_back.MouseLeave += new System.EventHandler(this.bt_leave);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cb_memoryDifficulty);
            this.groupBox6.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupBox6.Location = new System.Drawing.Point(402, 89);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(272, 124);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Spielmodus";
            // 
            // cb_memoryDifficulty
            // 
            this.cb_memoryDifficulty.FormattingEnabled = true;
            this.cb_memoryDifficulty.Items.AddRange(new object[] {
            "Addition ( + )",
            "Subtraktion ( - )",
            "Multiplikation ( • )",
            "Division ( : )"});
            this.cb_memoryDifficulty.Location = new System.Drawing.Point(29, 52);
            this.cb_memoryDifficulty.Name = "cb_memoryDifficulty";
            this.cb_memoryDifficulty.Size = new System.Drawing.Size(214, 31);
            this.cb_memoryDifficulty.TabIndex = 0;
            this.cb_memoryDifficulty.Text = "Addition ( + )";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lb_memory_value);
            this.groupBox7.Controls.Add(this.trb_memory);
            this.groupBox7.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(144, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(146, 366);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Zahlenraum";
            // 
            // lb_memory_value
            // 
            this.lb_memory_value.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_memory_value.Location = new System.Drawing.Point(36, 41);
            this.lb_memory_value.Name = "lb_memory_value";
            this.lb_memory_value.Size = new System.Drawing.Size(56, 29);
            this.lb_memory_value.TabIndex = 1;
            this.lb_memory_value.Text = "100";
            this.lb_memory_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trb_memory
            // 
            this.trb_memory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.trb_memory.LargeChange = 10;
            this.trb_memory.Location = new System.Drawing.Point(47, 73);
            this.trb_memory.Maximum = 100;
            this.trb_memory.Minimum = 10;
            this.trb_memory.Name = "trb_memory";
            this.trb_memory.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_memory.Size = new System.Drawing.Size(45, 282);
            this.trb_memory.SmallChange = 5;
            this.trb_memory.TabIndex = 0;
            this.trb_memory.TickFrequency = 5;
            this.trb_memory.Value = 10;
            this.trb_memory.ValueChanged += new System.EventHandler(this.trb_memory_ValueChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.bt_balon_reset);
            this.groupBox8.Controls.Add(this.bt_start_balon);
            this.groupBox8.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupBox8.Location = new System.Drawing.Point(432, 189);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(272, 225);
            this.groupBox8.TabIndex = 10;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Spiel";
            // 
            // bt_balon_reset
            // 
            this.bt_balon_reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_balon_reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_balon_reset.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_balon_reset.Location = new System.Drawing.Point(29, 126);
            this.bt_balon_reset.Name = "bt_balon_reset";
            this.bt_balon_reset.Size = new System.Drawing.Size(213, 68);
            this.bt_balon_reset.TabIndex = 10;
            this.bt_balon_reset.Text = "Zurücksetzen";
            this.bt_balon_reset.UseVisualStyleBackColor = false;
            this.bt_balon_reset.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt_start_memory
            // 
            this.bt_start_memory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.bt_start_memory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_start_memory.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_start_memory.Location = new System.Drawing.Point(23, 37);
            this.bt_start_memory.Name = "bt_start_memory";
            this.bt_start_memory.Size = new System.Drawing.Size(214, 68);
            this.bt_start_memory.TabIndex = 11;
            this.bt_start_memory.Text = "Spiel starten";
            this.bt_start_memory.UseVisualStyleBackColor = false;
            this.bt_start_memory.Click += new System.EventHandler(this.bt_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.bt_start_memory);
            this.groupBox9.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupBox9.Location = new System.Drawing.Point(402, 241);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(272, 124);
            this.groupBox9.TabIndex = 12;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Spiel";
            // 
            // settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.BackgroundImage = global::Multigame_2._0.Properties.Resources.options;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.bt_back);
            this.Controls.Add(this.bt_memory);
            this.Controls.Add(this.bt_hangman);
            this.Controls.Add(this.bt_balon);
            this.Controls.Add(this.settings_hangman);
            this.Controls.Add(this.settings_balon);
            this.Controls.Add(this.settings_memory);
            this.DoubleBuffered = true;
            this.Name = "settings";
            this.Size = new System.Drawing.Size(1000, 820);
            this.settings_memory.ResumeLayout(false);
            this.settings_hangman.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.settings_balon.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_memory)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel settings_memory;
        private System.Windows.Forms.Button bt_hangman;
        private System.Windows.Forms.Panel settings_hangman;
        private System.Windows.Forms.TextBox tb_wordList;
        private System.Windows.Forms.Button bt_refresh;
        private System.Windows.Forms.Button bt_openDocument;
        private System.Windows.Forms.OpenFileDialog openfile;
        private System.Windows.Forms.Button bt_memory;
        private System.Windows.Forms.Button bt_balon;
        private System.Windows.Forms.Panel settings_balon;
        private System.Windows.Forms.Button bt_back;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_sachen;
        private System.Windows.Forms.Button btn_städte;
        private System.Windows.Forms.Button btn_tiere;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lbl_gameTime;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button bt_start_balon;
        private System.Windows.Forms.Button bt_start_hangman;
        private System.Windows.Forms.ComboBox cb_hangmanDifficulty;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cb_memoryDifficulty;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lb_memory_value;
        private System.Windows.Forms.TrackBar trb_memory;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button bt_balon_reset;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button bt_start_memory;
    }
}
