using System;
using System.Windows.Forms;

namespace Quiz_3000
{
    public partial class SpielerModus : Form
    {
        public string Spielername;
        public string Spielername2;
        /// <summary>
        /// 0 Einfach, 1 Mittel, 2 Schwer, 4 beendet das Programm. Closing the window without a
        /// choice counts as ending.
        /// </summary>
        public int Schwierigkeit = 4;

        public SpielerModus(int mehrspieler)
        {
            InitializeComponent();
            // The second name is asked for only in two-player play.
            lblSpielername2.Visible = mehrspieler == 1;
            txtSpielername2.Visible = mehrspieler == 1;
        }

        private void Auswahl(int schwierigkeit)
        {
            Spielername = txtSpielername.Text;
            Spielername2 = txtSpielername2.Text;
            Schwierigkeit = schwierigkeit;
            this.Close();
        }

        private void btnEinfach_Click(object sender, EventArgs e)
        {
            Auswahl(0);
        }

        private void btnMittel_Click(object sender, EventArgs e)
        {
            Auswahl(1);
        }

        private void btnSchwer_Click(object sender, EventArgs e)
        {
            Auswahl(2);
        }

        private void btnBeenden_Click(object sender, EventArgs e)
        {
            Schwierigkeit = 4;
            this.Close();
        }
    }
}
