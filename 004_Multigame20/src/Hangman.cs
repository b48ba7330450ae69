using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Multigame_2._0.Properties;

namespace Multigame_2._0
{
    public partial class Hangman : UserControl
    {
        private Hauptmenü _main;
        private Random zufall = new Random();
        private string wort = "";
        private List<char> geraten = new List<char>();
        private List<char> falsch = new List<char>();
        private int versuche;
        int Difficulty = Properties.Settings.Default.hanmanDifficulty;

        public Hangman(Hauptmenü main)
        {
            _main = main;
            InitializeComponent();
            this.BackColor = Color.Brown;
            neueRunde();
        }

        /// <summary>
        /// A harder level gives fewer tries: Einfach 10, Mittel 7, Schwer 5. An unknown level
        /// falls back to 10.
        /// </summary>
        private int tries(int difficulty)
        {
            int anzahl = 10;
            switch (difficulty)
            {
                case 1:
                    anzahl = 7;
                    break;
                case 2:
                    anzahl = 5;
                    break;
            }
            return anzahl;
        }

        /// <summary>
        /// Takes a random word from the stored list, another than the last one where the list
        /// has more than one.
        /// </summary>
        private void neueRunde()
        {
            List<string> woerter = Settings.Default.hangmanWords.Cast<string>().Select(w => w.Trim().ToUpper()).Where(w => w != "").ToList();
            string alt = wort;
            do
            {
                wort = woerter[zufall.Next(0, woerter.Count)];
            } while (woerter.Distinct().Count() > 1 && wort == alt);
            geraten.Clear();
            falsch.Clear();
            versuche = tries(Difficulty);
            anzeigen();
        }

        private void anzeigen()
        {
            // Letters not yet found show as "_"; spaces and other signs show as they are.
            lbl_wort.Text = string.Join(" ", wort.Select(c => !char.IsLetter(c) || geraten.Contains(c) ? c.ToString() : "_"));
            lbl_falsch.Text = string.Join(" ", falsch);
            lbl_versuche.Text = versuche.ToString();
        }

        private void raten(char buchstabe)
        {
            buchstabe = char.ToUpper(buchstabe);
            // A letter already tried costs nothing a second time.
            if (!char.IsLetter(buchstabe) || geraten.Contains(buchstabe) || falsch.Contains(buchstabe))
            {
                return;
            }
            if (wort.Contains(buchstabe))
            {
                geraten.Add(buchstabe);
            }
            else
            {
                falsch.Add(buchstabe);
                versuche--;
            }
            anzeigen();

            if (wort.Where(char.IsLetter).All(geraten.Contains))
            {
                cddMessagebox gewonnen = new cddMessagebox("Glückwunsch!", "Super! \n Du hast das Wort \n" + wort + "\n erraten!", "nochmal");
                gewonnen.ShowDialog();
                neueRunde();
            }
            else if (versuche == 0)
            {
                cddMessagebox verloren = new cddMessagebox("Schade!", "Leider verloren. \n Das Wort war \n" + wort, "nochmal");
                verloren.ShowDialog();
                neueRunde();
            }
        }

        private void bt_raten_Click(object sender, EventArgs e)
        {
            if (txtBuchstabe.Text.Length > 0)
            {
                raten(txtBuchstabe.Text[0]);
            }
            txtBuchstabe.Clear();
            txtBuchstabe.Focus();
        }

        private void txtBuchstabe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bt_raten.PerformClick();
            }
        }

        private void back_Click(object sender, EventArgs e)
        {
            _main.Controls.Remove(this);
        }

        private void bt_back_MouseEnter(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.BackgroundImage = Properties.Resources.zurück_schriftzug;
            bt.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
            bt.Width += 6;
            bt.Height += 6;
            bt.Left -= 3;
            bt.Top -= 3;
        }

        private void bt_back_MouseLeave(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.BackgroundImage = Properties.Resources.zurück_schriftzug_off;
            bt.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
            bt.Width -= 6;
            bt.Height -= 6;
            bt.Left += 3;
            bt.Top += 3;
        }

        private void Hangman_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
        }

        private void Hangman_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
        }
    }
}
