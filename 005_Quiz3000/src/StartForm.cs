using System;
using System.Windows.Forms;

namespace Quiz_3000
{
    public partial class StartForm : Form
    {
        /// <summary>
        /// 0 Einzelspieler, 1 zwei Spieler, 2 beendet das Programm. Closing the window without a
        /// choice counts as ending.
        /// </summary>
        public int Mehrspieler = 2;

        public StartForm()
        {
            InitializeComponent();
        }

        private void btnEinzelspieler_Click(object sender, EventArgs e)
        {
            Mehrspieler = 0;
            this.Close();
        }

        private void btnZweiSpieler_Click(object sender, EventArgs e)
        {
            Mehrspieler = 1;
            this.Close();
        }

        private void btnBeenden_Click(object sender, EventArgs e)
        {
            Mehrspieler = 2;
            this.Close();
        }
    }
}
