namespace Multigame_2._0
{
    partial class cddbaloon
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
            this.Zahl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Zahl
            // 
            this.Zahl.BackColor = System.Drawing.Color.Transparent;
            this.Zahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zahl.Font = new System.Drawing.Font("Comic Sans MS", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zahl.ForeColor = System.Drawing.Color.White;
            this.Zahl.Location = new System.Drawing.Point(0, 0);
            this.Zahl.Name = "Zahl";
            this.Zahl.Size = new System.Drawing.Size(100, 120);
            this.Zahl.TabIndex = 0;
            this.Zahl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cddbaloon
            // 
            this.BackColor = System.Drawing.Color.Red;
            this.Controls.Add(this.Zahl);
            this.Name = "cddbaloon";
            this.Size = new System.Drawing.Size(100, 120);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Label Zahl;
    }
}
