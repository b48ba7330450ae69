namespace Multigame_2._0
{
    partial class Ballon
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
            this.bt_back = new System.Windows.Forms.Button();
            this.ballon_timer = new System.Windows.Forms.Timer(this.components);
            this.timer_Stopuhr = new System.Windows.Forms.Timer(this.components);
            this.timer_figuren = new System.Windows.Forms.Timer(this.components);
            this.screen = new System.Windows.Forms.Panel();
            this.picbox_richtig = new System.Windows.Forms.PictureBox();
            this.lbl_highscoretxt = new System.Windows.Forms.Label();
            this.lbl_highscore = new System.Windows.Forms.Label();
            this.lbl_anzahl_Spiele = new System.Windows.Forms.Label();
            this.bmtEnter = new System.Windows.Forms.Button();
            this.txtEingabe = new System.Windows.Forms.TextBox();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.bmt_start = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_score = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.screen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_richtig)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.bt_back.TabIndex = 6;
            this.bt_back.Tag = "2";
            this.bt_back.UseVisualStyleBackColor = false;
            this.bt_back.Click += new System.EventHandler(this.back_Click);
            this.bt_back.MouseEnter += new System.EventHandler(this.bt_back_MouseEnter);
            this.bt_back.MouseLeave += new System.EventHandler(this.bt_back_MouseLeave);
            this.bt_back.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // ballon_timer
            // 
            this.ballon_timer.Interval = 10;
            this.ballon_timer.Tick += new System.EventHandler(this.ballon_timer_Tick);
            // 
            // timer_Stopuhr
            // 
            this.timer_Stopuhr.Interval = 1000;
            this.timer_Stopuhr.Tick += new System.EventHandler(this.timer_Stopuhr_Tick);
            // 
            // timer_figuren
            // 
            this.timer_figuren.Tick += new System.EventHandler(this.timer_figuren_Tick);
            // 
            // screen
            // 
            this.screen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.screen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.screen.Controls.Add(this.picbox_richtig);
            this.screen.Location = new System.Drawing.Point(109, 195);
            this.screen.Name = "screen";
            this.screen.Padding = new System.Windows.Forms.Padding(50);
            this.screen.Size = new System.Drawing.Size(785, 297);
            this.screen.TabIndex = 7;
            this.screen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // picbox_richtig
            // 
            this.picbox_richtig.Image = global::Multigame_2._0.Properties.Resources.superKlein1;
            this.picbox_richtig.Location = new System.Drawing.Point(285, 44);
            this.picbox_richtig.Name = "picbox_richtig";
            this.picbox_richtig.Size = new System.Drawing.Size(213, 198);
            this.picbox_richtig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picbox_richtig.TabIndex = 0;
            this.picbox_richtig.TabStop = false;
            this.picbox_richtig.Visible = false;
            this.picbox_richtig.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // lbl_highscoretxt
            // 
            this.lbl_highscoretxt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_highscoretxt.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_highscoretxt.Location = new System.Drawing.Point(6, 81);
            this.lbl_highscoretxt.Name = "lbl_highscoretxt";
            this.lbl_highscoretxt.Size = new System.Drawing.Size(172, 26);
            this.lbl_highscoretxt.TabIndex = 21;
            this.lbl_highscoretxt.Text = "Richtige Ergebnisse:";
            this.lbl_highscoretxt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // lbl_highscore
            // 
            this.lbl_highscore.BackColor = System.Drawing.Color.Transparent;
            this.lbl_highscore.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_highscore.Location = new System.Drawing.Point(152, 105);
            this.lbl_highscore.Name = "lbl_highscore";
            this.lbl_highscore.Size = new System.Drawing.Size(41, 19);
            this.lbl_highscore.TabIndex = 20;
            this.lbl_highscore.Text = "0";
            this.lbl_highscore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_highscore.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // lbl_anzahl_Spiele
            // 
            this.lbl_anzahl_Spiele.BackColor = System.Drawing.Color.Transparent;
            this.lbl_anzahl_Spiele.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_anzahl_Spiele.Location = new System.Drawing.Point(161, 60);
            this.lbl_anzahl_Spiele.Name = "lbl_anzahl_Spiele";
            this.lbl_anzahl_Spiele.Size = new System.Drawing.Size(40, 19);
            this.lbl_anzahl_Spiele.TabIndex = 19;
            this.lbl_anzahl_Spiele.Text = "0";
            this.lbl_anzahl_Spiele.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_anzahl_Spiele.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // bmtEnter
            // 
            this.bmtEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.bmtEnter.Enabled = false;
            this.bmtEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bmtEnter.Location = new System.Drawing.Point(317, 324);
            this.bmtEnter.Name = "bmtEnter";
            this.bmtEnter.Size = new System.Drawing.Size(162, 63);
            this.bmtEnter.TabIndex = 17;
            this.bmtEnter.Text = "Eingabe";
            this.bmtEnter.UseVisualStyleBackColor = false;
            this.bmtEnter.Click += new System.EventHandler(this.bmtEnter_Click);
            this.bmtEnter.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // txtEingabe
            // 
            this.txtEingabe.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEingabe.Location = new System.Drawing.Point(75, 61);
            this.txtEingabe.Name = "txtEingabe";
            this.txtEingabe.Size = new System.Drawing.Size(141, 31);
            this.txtEingabe.TabIndex = 16;
            this.txtEingabe.TextChanged += new System.EventHandler(this.txtEingabe_TextChanged);
            this.txtEingabe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ballon_KeyDown);
            this.txtEingabe.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // lbl_Time
            // 
            this.lbl_Time.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Time.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Time.Location = new System.Drawing.Point(101, 34);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(28, 25);
            this.lbl_Time.TabIndex = 14;
            this.lbl_Time.Text = "99";
            this.lbl_Time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Time.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // bmt_start
            // 
            this.bmt_start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(105)))), ((int)(((byte)(56)))));
            this.bmt_start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bmt_start.Location = new System.Drawing.Point(317, 391);
            this.bmt_start.Name = "bmt_start";
            this.bmt_start.Size = new System.Drawing.Size(162, 59);
            this.bmt_start.TabIndex = 26;
            this.bmt_start.Text = "Start";
            this.bmt_start.UseVisualStyleBackColor = false;
            this.bmt_start.Click += new System.EventHandler(this.bmt_start_Click);
            this.bmt_start.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(70)))), ((int)(((byte)(37)))));
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.bmt_start);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.bmtEnter);
            this.panel1.Location = new System.Drawing.Point(103, 190);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 469);
            this.panel1.TabIndex = 27;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtEingabe);
            this.groupBox2.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox2.Location = new System.Drawing.Point(485, 309);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 145);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ergebnis:";
            this.groupBox2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbl_score);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbl_Time);
            this.groupBox1.Controls.Add(this.lbl_highscoretxt);
            this.groupBox1.Controls.Add(this.lbl_highscore);
            this.groupBox1.Controls.Add(this.lbl_anzahl_Spiele);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox1.Location = new System.Drawing.Point(21, 309);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spiel";
            this.groupBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 26);
            this.label3.TabIndex = 23;
            this.label3.Text = "Bestes Ergebniss: ";
            this.label3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // lbl_score
            // 
            this.lbl_score.BackColor = System.Drawing.Color.Transparent;
            this.lbl_score.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_score.Location = new System.Drawing.Point(174, 82);
            this.lbl_score.Name = "lbl_score";
            this.lbl_score.Size = new System.Drawing.Size(41, 19);
            this.lbl_score.TabIndex = 22;
            this.lbl_score.Text = "0";
            this.lbl_score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_score.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 19);
            this.label6.TabIndex = 19;
            this.label6.Text = "Anzahl der Spiele: ";
            this.label6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 25);
            this.label1.TabIndex = 15;
            this.label1.Text = "Übrige Zeit:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // Ballon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Multigame_2._0.Properties.Resources.balon_menu;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.screen);
            this.Controls.Add(this.bt_back);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "Ballon";
            this.Size = new System.Drawing.Size(1000, 820);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ballon_KeyDown);
            this.MouseEnter += new System.EventHandler(this.Ballon_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Ballon_MouseLeave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            this.screen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_richtig)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button bt_back;
        private System.Windows.Forms.Timer ballon_timer;
        private System.Windows.Forms.Timer timer_Stopuhr;
        private System.Windows.Forms.Timer timer_figuren;
        private System.Windows.Forms.Panel screen;
        private System.Windows.Forms.PictureBox picbox_richtig;
        private System.Windows.Forms.Label lbl_highscoretxt;
        private System.Windows.Forms.Label lbl_highscore;
        private System.Windows.Forms.Label lbl_anzahl_Spiele;
        private System.Windows.Forms.Button bmtEnter;
        private System.Windows.Forms.TextBox txtEingabe;
        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.Button bmt_start;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_score;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
