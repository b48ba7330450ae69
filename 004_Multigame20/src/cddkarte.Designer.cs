namespace Multigame_2._0
{
    partial class cddkarte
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
            this.lbRechnung = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbRechnung
            // 
            this.lbRechnung.BackColor = System.Drawing.Color.Transparent;
            this.lbRechnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRechnung.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRechnung.ForeColor = System.Drawing.Color.White;
            this.lbRechnung.Location = new System.Drawing.Point(0, 0);
            this.lbRechnung.Name = "lbRechnung";
            this.lbRechnung.Size = new System.Drawing.Size(120, 120);
            this.lbRechnung.TabIndex = 0;
            this.lbRechnung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRechnung.Visible = false;
            this.lbRechnung.Click += new System.EventHandler(this.lbRechnung_Click);
            // 
            // cddkarte
            // 
            this.Controls.Add(this.lbRechnung);
            this.Name = "cddkarte";
            this.Size = new System.Drawing.Size(120, 120);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Label lbRechnung;
    }
}
