/*
 * Runs one hangman game as a user control that sits inside the main menu's controls. The
 * constructor reads the difficulty, then neueRunde picks an uppercase word and resets the guesses.
 * Each guess, by button or Enter key, goes through raten, which sorts the letter into geraten or
 * falsch and redraws through anzeigen. anzeigen recomputes fehlend, which raten checks right
 * afterwards to end the round with a dialog and start a new one. The back button takes the control
 * out of the menu and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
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
        private int fehlend;
        /// <summary>
        /// Read once when the control is built, before the constructor body runs, so a setting
        /// changed later only applies to a new Hangman.
        /// </summary>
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
        /// Takes a random word from the stored list; with no stored words, from the preset
        /// animal list.
        /// </summary>
        private void neueRunde()
        {
            StringCollection woerter = Settings.Default.hangmanWords;
            if (woerter.Count == 0)
            {
                woerter = Settings.Default.Hangmanlisttiere;
            }
            // Uppercasing matters because raten compares an uppercased guess with this word;
            // Next(0, Count) picks an index from 0 to Count - 1.
            wort = woerter[zufall.Next(0, woerter.Count)].Trim().ToUpper();
            geraten.Clear();
            falsch.Clear();
            versuche = tries(Difficulty);
            anzeigen();
        }

        private void anzeigen()
        {
            // Letters not yet found show as "_"; spaces and other signs show as they are.
            lbl_wort.Text = "";
            // fehlend counts every hidden position, not distinct letters: for HALLO after guessing
            // L the label reads "_ _ L L _" and fehlend is 3.
            fehlend = 0;
            foreach (char c in wort)
            {
                if (char.IsLetter(c) && !geraten.Contains(c))
                {
                    lbl_wort.Text += "_ ";
                    fehlend++;
                }
                else
                {
                    lbl_wort.Text += c + " ";
                }
            }
            // Drops the space added after the last character.
            lbl_wort.Text = lbl_wort.Text.TrimEnd();
            lbl_falsch.Text = string.Join(" ", falsch);
            lbl_versuche.Text = versuche.ToString();
        }

        private void raten(char buchstabe)
        {
            // The word is uppercase, so "a" and "A" count as the same guess.
            buchstabe = char.ToUpper(buchstabe);
            // A letter already tried costs nothing a second time.
            if (!char.IsLetter(buchstabe) || geraten.Contains(buchstabe) || falsch.Contains(buchstabe))
            {
                return;
            }
            if (wort.IndexOf(buchstabe) >= 0)
            {
                // One correct guess reveals every position of that letter, since anzeigen shows
                // each occurrence of a letter in geraten.
                geraten.Add(buchstabe);
            }
            else
            {
                falsch.Add(buchstabe);
                // Only a wrong guess uses up a try.
                versuche--;
            }
            // Must run before the checks below, because it recomputes fehlend.
            anzeigen();

            if (fehlend == 0)
            {
                cddMessagebox gewonnen = new cddMessagebox("Glückwunsch!", "Super! \n Du hast das Wort \n" + wort + "\n erraten!", "nochmal");
                // ShowDialog blocks until the box is closed; only then does the next word start.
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
                // Only the first character is used; the box is cleared and refocused so the next
                // letter can be typed at once.
                raten(txtBuchstabe.Text[0]);
            }
            txtBuchstabe.Clear();
            txtBuchstabe.Focus();
        }

        private void txtBuchstabe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same click handler as the button.
                bt_raten.PerformClick();
            }
        }

        private void back_Click(object sender, EventArgs e)
        {
            _main.Controls.Remove(this);
            this.Dispose();
        }

        private void bt_back_MouseEnter(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.BackgroundImage = Properties.Resources.zurück_schriftzug;
            bt.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
            // Grows by 6 and moves up and left by 3, so the button grows around its centre;
            // MouseLeave undoes exactly this, so the two must stay matched or the button drifts.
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
            // cursor1 inside the control, cursor2 once the mouse leaves it.
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
        }

        private void Hangman_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
        }
    }
}
