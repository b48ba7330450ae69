namespace Multigame_2._0
{
    partial class Hauptmenü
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
            this.bt_hangman = new System.Windows.Forms.Button();
            this.btn_balon = new System.Windows.Forms.Button();
            this.btn_memory = new System.Windows.Forms.Button();
            this.btn_settings = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bt_hangman
            // 
            this.bt_hangman.BackgroundImage = global::Multigame_2._0.Properties.Resources.hangman_schriftzug;
            this.bt_hangman.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_hangman.Location = new System.Drawing.Point(100, 620);
            this.bt_hangman.Name = "bt_hangman";
            this.bt_hangman.Size = new System.Drawing.Size(200, 60);
            this.bt_hangman.TabIndex = 0;
            this.bt_hangman.Text = "Hangman";
            this.bt_hangman.UseVisualStyleBackColor = false;
            this.bt_hangman.Click += new System.EventHandler(this.cddbutton_Click);
            // 
            // btn_balon
            // 
            this.btn_balon.BackgroundImage = global::Multigame_2._0.Properties.Resources.balon_menu;
            this.btn_balon.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_balon.Location = new System.Drawing.Point(375, 250);
            this.btn_balon.Name = "btn_balon";
            this.btn_balon.Size = new System.Drawing.Size(250, 250);
            this.btn_balon.TabIndex = 1;
            this.btn_balon.Text = "Ballon";
            this.btn_balon.UseVisualStyleBackColor = false;
            this.btn_balon.Click += new System.EventHandler(this.cddbutton_Click);
            // 
            // btn_memory
            // 
            this.btn_memory.BackgroundImage = global::Multigame_2._0.Properties.Resources.memory_menu;
            this.btn_memory.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_memory.Location = new System.Drawing.Point(75, 250);
            this.btn_memory.Name = "btn_memory";
            this.btn_memory.Size = new System.Drawing.Size(250, 250);
            this.btn_memory.TabIndex = 2;
            this.btn_memory.Text = "Memory";
            this.btn_memory.UseVisualStyleBackColor = false;
            this.btn_memory.Click += new System.EventHandler(this.cddbutton_Click);
            // 
            // btn_settings
            // 
            this.btn_settings.BackgroundImage = global::Multigame_2._0.Properties.Resources.options;
            this.btn_settings.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_settings.Location = new System.Drawing.Point(675, 250);
            this.btn_settings.Name = "btn_settings";
            this.btn_settings.Size = new System.Drawing.Size(250, 250);
            this.btn_settings.TabIndex = 3;
            this.btn_settings.Text = "Einstellungen";
            this.btn_settings.UseVisualStyleBackColor = false;
            this.btn_settings.Click += new System.EventHandler(this.cddbutton_Click);
            // 
            // Hauptmenü
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Multigame_2._0.Properties.Resources.settingsbg;
            this.ClientSize = new System.Drawing.Size(1000, 820);
            this.Controls.Add(this.btn_settings);
            this.Controls.Add(this.btn_memory);
            this.Controls.Add(this.btn_balon);
            this.Controls.Add(this.bt_hangman);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Hauptmenü";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multigame 2.0";
            this.ResumeLayout(false);

        }


        public System.Windows.Forms.Button bt_hangman;
        public System.Windows.Forms.Button btn_balon;
        public System.Windows.Forms.Button btn_memory;
        public System.Windows.Forms.Button btn_settings;
    }
}
