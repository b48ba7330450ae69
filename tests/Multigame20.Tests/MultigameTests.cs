using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multigame_2._0;
using Multigame_2._0.Properties;
using Tests;
using Xunit;
using static Tests.Dialoge;

namespace Multigame20.Tests
{
    public class MultigameTests : IDisposable
    {
        readonly Hauptmenü main = new Hauptmenü();

        public MultigameTests()
        {
            // Settings are reset before and after each test, so saved values never carry over
            // between tests.
            Settings.Default.Reset();
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            Settings.Default.Reset();
        }

        /// <summary>Opens a screen from its menu button, as a click on it does.</summary>
        T Oeffne<T>(Button knopf) where T : UserControl
        {
            // Called directly with the menu button as sender; Single also proves exactly one
            // screen of that type was added.
            main.cddbutton_Click(knopf, EventArgs.Empty);
            return main.Controls.OfType<T>().Single();
        }

        static cddkarte[] Karten(Memory m) => m.Controls.OfType<cddkarte>().ToArray();

        /// <summary>
        /// Cards with an operator in their label hold a task; the others hold a result.
        /// </summary>
        static bool Rechnung(cddkarte k) => k.lbRechnung.Text.Any(c => "+-•:".Contains(c));

        static void Drehe(Memory m, cddkarte k) => Rufe(m, "Karte_click", k, EventArgs.Empty);

        /// <summary>
        /// Two timer ticks let a turned pair resolve before the next move.
        /// </summary>
        static void Warte(Memory m)
        {
            Klick(m, "timer_Tick");
            Klick(m, "timer_Tick");
        }

        [Fact]
        public void Memory_Treffer_zaehlt_und_entfernt_das_Paar_Fehlgriff_gibt_den_Zug_ab()
        {
            Settings.Default.memoryDiff = 2;
            var m = Oeffne<Memory>(main.btn_memory);
            Feld<TextBox>(m, "tbPlayer1").Text = "Anna";
            Feld<TextBox>(m, "tbPlayer2").Text = "Ben";
            Klick(m, "btnStart_Click");
            // At memoryDiff 2 every task card shows the • operator.
            Assert.All(Karten(m).Where(Rechnung), k => Assert.Contains(" • ", k.lbRechnung.Text));

            cddkarte a = Karten(m).First(Rechnung);
            // b is a result card of another pair, so Anna's first move misses and the turn passes
            // to Ben, shown in blue.
            cddkarte b = Karten(m).First(k => !Rechnung(k) && k.Tag.ToString() != a.Tag.ToString());
            Drehe(m, a);
            Drehe(m, b);
            Warte(m);
            Assert.False(a.lbRechnung.Visible || b.lbRechnung.Visible);
            Assert.Equal("Ben", Feld<Label>(m, "lbCurrentPlayer").Text);
            Assert.Equal(Color.Blue, Feld<Label>(m, "lbCurrentPlayer").ForeColor);

            using (var d = new Dialoge())
            {
                string meldung = null;
                d.Dann<cddMessagebox>(f => { meldung = Feld<Label>(f, "lbl_text").Text; f.DialogResult = DialogResult.OK; });
                // Ben keeps the turn while he finds pairs, so he takes all nine.
                for (int paar = 1; paar <= 9; paar++)
                {
                    cddkarte r = Karten(m).First(Rechnung);
                    Drehe(m, r);
                    Drehe(m, Karten(m).First(k => !Rechnung(k) && k.Tag.ToString() == r.Tag.ToString()));
                    Warte(m);
                    // Each hit removes its two cards: after pair 3, 18 - 6 = 12 remain; after the
                    // ninth the board is dealt anew with 18.
                    Assert.Equal(paar < 9 ? 18 - 2 * paar : 18, Karten(m).Length);
                }
                // The winner's message offers "nochmal", which deals the board again.
                Assert.Equal("Super \n Ben (blau)\n du hast gewonnen!", meldung);
                Assert.Equal(18, Karten(m).Length);
                Assert.True(Feld<Panel>(m, "AuswahlMenu").Visible);
            }
            Klick(m, "back_Click");
            Assert.Empty(main.Controls.OfType<Memory>());
        }

        static string Ergebnis(Ballon b)
        {
            // Recomputes the expected answer from the two number balloons and the operator
            // balloon; integer division, so 7 and 2 under division expect 3.
            int z1 = int.Parse(Feld<cddbaloon>(b, "b1").Zahl.Text), z2 = int.Parse(Feld<cddbaloon>(b, "b2").Zahl.Text);
            switch (Feld<cddbaloon>(b, "b3").Zahl.Text)
            {
                case "+": return (z1 + z2).ToString();
                case "-": return (z1 - z2).ToString();
                case "*": return (z1 * z2).ToString();
                default: return (z1 / z2).ToString();
            }
        }

        [Fact]
        public void Ballon_richtige_Antwort_zaehlt_falsche_und_abgelaufene_Zeit_beenden_die_Runde()
        {
            // The session log lands in the working folder; it is deleted before and after so only
            // this run's line is read.
            string log = Path.Combine(Environment.CurrentDirectory, "highscore.score");
            File.Delete(log);
            var b = Oeffne<Ballon>(main.btn_balon);
            var start = Feld<Button>(b, "bmt_start");
            var eingabe = Feld<TextBox>(b, "txtEingabe");

            Rufe(b, "bmt_start_Click", start, EventArgs.Empty);
            Assert.Equal(3, Feld<Panel>(b, "screen").Controls.OfType<cddbaloon>().Count());
            eingabe.Text = Ergebnis(b);
            Assert.True(Feld<Button>(b, "bmtEnter").Enabled);
            Klick(b, "bmtEnter_Click");
            Assert.Equal("1", Feld<Label>(b, "lbl_score").Text);
            // One correct answer sets both the shown score and the saved Highscore to 1.
            Assert.Equal(1, Settings.Default.Highscore);
            Assert.Empty(Feld<Panel>(b, "screen").Controls.OfType<cddbaloon>());

            Rufe(b, "bmt_start_Click", start, EventArgs.Empty);
            // A trailing 0 makes the answer wrong: the score stays 1 while the game count rises.
            eingabe.Text = Ergebnis(b) + "0";
            Klick(b, "bmtEnter_Click");
            Assert.Equal("1", Feld<Label>(b, "lbl_score").Text);
            Assert.Equal("2", Feld<Label>(b, "lbl_anzahl_Spiele").Text);

            // The countdown of the easy level runs 15 seconds, then the round is lost.
            Rufe(b, "bmt_start_Click", start, EventArgs.Empty);
            // Runs 16 ticks, one more than the 15 seconds, so the round ends.
            for (int i = 0; i <= 15; i++)
            {
                Klick(b, "timer_Stopuhr_Tick");
            }
            Assert.Equal("3", Feld<Label>(b, "lbl_anzahl_Spiele").Text);
            Assert.True(start.Enabled);
            Assert.Empty(Feld<Panel>(b, "screen").Controls.OfType<cddbaloon>());

            // Escape leaves through "zurück", which logs the session.
            Rufe(b, "panel1_PreviewKeyDown", b, new PreviewKeyDownEventArgs(Keys.Escape));
            Assert.Empty(main.Controls.OfType<Ballon>());
            Assert.EndsWith("   Score: 1   Anzahl der Spiele: 3", File.ReadAllText(log));
            File.Delete(log);
        }

        [Fact]
        public void Einstellungen_bleiben_nach_Speichern_und_Neustart_erhalten()
        {
            var s = Oeffne<settings>(main.btn_settings);
            // Blank lines in the box are not counted as words.
            Assert.Equal(Settings.Default.hangmanWords.Cast<string>(), Feld<TextBox>(s, "tb_wordList").Lines.Where(l => l != ""));
            Feld<TrackBar>(s, "trackBar1").Value = 55;
            Feld<TrackBar>(s, "trb_memory").Value = 30;
            Feld<ComboBox>(s, "cb_memoryDifficulty").SelectedIndex = 3;
            Feld<ComboBox>(s, "cb_hangmanDifficulty").SelectedIndex = 2;
            // Blank lines are dropped on saving, leaving AFFE and BAER.
            Feld<TextBox>(s, "tb_wordList").Text = "AFFE" + Environment.NewLine + Environment.NewLine + "BAER" + Environment.NewLine;
            // Leaving the screen through back saves the values.
            Klick(s, "back_Click");
            Assert.Empty(main.Controls.OfType<settings>());

            // A new settings screen reads what was saved to disk.
            var neu = Oeffne<settings>(main.btn_settings);
            Assert.Equal(55, Feld<TrackBar>(neu, "trackBar1").Value);
            Assert.Equal("55", Feld<Label>(neu, "lbl_gameTime").Text);
            Assert.Equal(30, Feld<TrackBar>(neu, "trb_memory").Value);
            Assert.Equal(3, Feld<ComboBox>(neu, "cb_memoryDifficulty").SelectedIndex);
            Assert.Equal(2, Feld<ComboBox>(neu, "cb_hangmanDifficulty").SelectedIndex);
            Assert.Equal(new[] { "AFFE", "BAER" }, Settings.Default.hangmanWords.Cast<string>());
        }

        [Fact]
        public void Wortlisten_Vorgabe_wird_gespeichert_und_Zuruecksetzen_loescht_den_Beststand()
        {
            Settings.Default.Highscore = 7;
            Settings.Default.Save();
            var s = Oeffne<settings>(main.btn_settings);
            Rufe(s, "bt_Click", Feld<Button>(s, "btn_städte"), EventArgs.Empty);
            // Reload reads the saved file, so this checks what the button wrote to disk.
            Settings.Default.Reload();
            Assert.Equal(Settings.Default.Hangmanliststädte.Cast<string>(), Settings.Default.hangmanWords.Cast<string>());

            using (var d = new Dialoge())
            {
                // Resetting asks first; OK confirms.
                d.Dann<cddMessagebox>(f => f.DialogResult = DialogResult.OK);
                Rufe(s, "bt_Click", Feld<Button>(s, "bt_balon_reset"), EventArgs.Empty);
                Assert.True(d.Fertig);
            }
            Settings.Default.Reload();
            Assert.Equal(0, Settings.Default.Highscore);
        }

        [Fact]
        public void Hangman_aus_den_Einstellungen_mit_Wortliste_gewonnen_und_verloren()
        {
            var s = Oeffne<settings>(main.btn_settings);
            Feld<TextBox>(s, "tb_wordList").Text = "OTTO" + Environment.NewLine;
            Feld<ComboBox>(s, "cb_hangmanDifficulty").SelectedIndex = 2;
            // Starting Hangman from the settings saves the list and closes the settings screen.
            Rufe(s, "bt_Click", Feld<Button>(s, "bt_start_hangman"), EventArgs.Empty);
            Assert.Empty(main.Controls.OfType<settings>());
            var h = main.Controls.OfType<Hangman>().Single();
            Assert.Equal("_ _ _ _", Feld<Label>(h, "lbl_wort").Text);

            using (var d = new Dialoge())
            {
                var meldungen = new System.Collections.Generic.List<string>();
                d.Dann<cddMessagebox>(f => { meldungen.Add(Feld<Label>(f, "lbl_text").Text); f.DialogResult = DialogResult.OK; });
                Rate(h, "o");
                Assert.Equal("O _ _ O", Feld<Label>(h, "lbl_wort").Text);
                Rate(h, "x");
                Assert.Equal("X", Feld<Label>(h, "lbl_falsch").Text);
                // One wrong letter at Schwer leaves 4 of the 5 tries.
                Assert.Equal("4", Feld<Label>(h, "lbl_versuche").Text);
                Rate(h, "T");
                Assert.Equal("Super! \n Du hast das Wort \nOTTO\n erraten!", meldungen.Single());

                // The level Schwer gives five tries; the fifth wrong letter loses the round.
                d.Dann<cddMessagebox>(f => { meldungen.Add(Feld<Label>(f, "lbl_text").Text); f.DialogResult = DialogResult.OK; });
                Assert.Equal("5", Feld<Label>(h, "lbl_versuche").Text);
                foreach (string b in new[] { "A", "B", "C", "D" })
                {
                    Rate(h, b);
                }
                // A letter already guessed costs no try, so 1 remains.
                Rate(h, "A");
                Assert.Equal("1", Feld<Label>(h, "lbl_versuche").Text);
                Rate(h, "E");
                Assert.Equal("Leider verloren. \n Das Wort war \nOTTO", meldungen.Last());
                // The loss starts a new round: tries back at 5, wrong letters cleared.
                Assert.Equal("5", Feld<Label>(h, "lbl_versuche").Text);
                Assert.Equal("", Feld<Label>(h, "lbl_falsch").Text);
            }
            Klick(h, "back_Click");
            Assert.Empty(main.Controls.OfType<Hangman>());
        }

        [Fact]
        public void Hangman_ohne_gespeicherte_Woerter_nimmt_die_Tierliste()
        {
            var s = Oeffne<settings>(main.btn_settings);
            Feld<TextBox>(s, "tb_wordList").Text = "";
            // bt_refresh saves the empty list, so Hangman has no saved words.
            Rufe(s, "bt_Click", Feld<Button>(s, "bt_refresh"), EventArgs.Empty);
            Rufe(s, "bt_Click", Feld<Button>(s, "bt_start_hangman"), EventArgs.Empty);
            Assert.Empty(Settings.Default.hangmanWords);
            var h = main.Controls.OfType<Hangman>().Single();
            Assert.Contains(Feld<string>(h, "wort"), Settings.Default.Hangmanlisttiere.Cast<string>());
        }

        static void Rate(Hangman h, string buchstabe)
        {
            Feld<TextBox>(h, "txtBuchstabe").Text = buchstabe;
            Klick(h, "bt_raten_Click");
        }
    }
}
