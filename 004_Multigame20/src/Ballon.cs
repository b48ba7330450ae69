/*
 * Runs a timed arithmetic round game. Start places three rising controls on the screen panel
 * holding two operands and an operator, and stores the expected answer as a string; ballon_timer
 * lifts them while timer_Stopuhr counts down whole seconds. A round ends either through bmtEnter
 * (right or wrong answer) or through the countdown reaching zero. Each ending removes the three
 * controls, stops both timers, resets the countdown, shows a result picture that timer_figuren
 * pulses, and re-enables Start for the next task. Back saves a reached highscore to the settings,
 * appends a log line and detaches the control from the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace Multigame_2._0
{
    public partial class Ballon : UserControl
    {
        /// <summary>
        /// b1 and b2 show the two operands and b3 shows the operator; all three are rebuilt on each
        /// Start click.
        /// </summary>
        private cddbaloon b1;
        private cddbaloon b2;
        private cddbaloon b3;
        Random randompositionX = new Random((int)DateTime.Now.Ticks);
        Random randompositionY = new Random((int)DateTime.Now.Ticks);
        int countdown;
        /// <summary>
        /// Upper bound for operands and results, read from the settings.
        /// </summary>
        int zahl = Properties.Settings.Default.zahlenFlugMaximum;
        int zahl1;
        int zahl2;
        /// <summary>
        /// Expected answer as text, compared directly with the text box, so "07" or " 7" do not
        /// count as 7.
        /// </summary>
        String ergebnis;
        int score = 0;
        int Highscore = Properties.Settings.Default.Highscore;
        int anzahl_Spiel = 0;
        bool shrink = false;
        int Difficulty = Properties.Settings.Default.zahlenflugDifficulty;
        List<string> Operatoren = new List<string>();
        int size = 0;
        Hauptmenü _main;
        /// <summary>
        /// Taken once at construction, so every log line written by Back carries the session's
        /// start time.
        /// </summary>
        DateTime Date = DateTime.Now;


        public Ballon(Hauptmenü main)
        {
            _main = main;
            InitializeComponent();
            this.BackColor = Color.Brown;
            countdown = gameTime(Difficulty);
            // Milliseconds per one-pixel rise. Difficulty 0 gives 15 + 10 = 25 ms, 1 gives 10 + 5
            // = 15 ms, and 2 gives 7 + 0 = 7 ms, so higher levels rise faster.
            ballon_timer.Interval = gameTime(Difficulty) + (10 - Difficulty * 5);
            lbl_highscore.Text = Properties.Settings.Default.Highscore.ToString();
            lbl_Time.Text = countdown.ToString();
            lbl_anzahl_Spiele.Text = anzahl_Spiel.ToString();
            picbox_richtig.Visible = false;
        }

        private void bmt_start_Click(object sender, EventArgs e)
        {
            Button bmt = (Button)sender;
            bmt.BackColor = Color.FromArgb(175, 105, 56);
            ballon_timer.Enabled = true;
            picbox_richtig.Visible = false;
            timer_Stopuhr.Enabled = true;
            bmt.Enabled = false;
            bmtEnter.Enabled = false;
            txtEingabe.Clear();

            // The operator list is filled only once per control. Difficulty 0 yields + and -, 1
            // adds *, and 2 adds : as well.
            if (Operatoren.Count == 0)
            {
                if (Difficulty > 0)
                {
                    if (Difficulty > 1)
                    {
                        Operatoren.Add(":");
                    }
                    Operatoren.Add("*");
                }
                Operatoren.Add("+");
                Operatoren.Add("-");
            }
            // The three controls start in the left, right and middle thirds of the panel. Each
            // starts 0 to 99 pixels below the bottom edge so it rises into view.
            b1 = new cddbaloon(screen, randompositionX.Next(0, screen.Width / 3 - 100), screen.Height + randompositionY.Next(0, 100));

            b2 = new cddbaloon(screen, randompositionX.Next(screen.Width / 3 * 2, screen.Width - 100), screen.Height + randompositionY.Next(0, 100));

            b3 = new cddbaloon(screen, randompositionX.Next(screen.Width / 3, screen.Width / 3 * 2 - 100), screen.Height + randompositionY.Next(0, 100));
            b3.Zahl.Text = Operatoren[randompositionX.Next(0, Operatoren.Count())];

            // Random.Next excludes its upper bound, so zahl1 falls in 1 to zahl - 1.
            zahl1 = randompositionX.Next(1, zahl);

            // For *, zahl1 is redrawn until it is at most the square root of the maximum. With a
            // maximum of 100, zahl1 is at most 10.
            if (b3.Zahl.Text == "*")
            {
                while (zahl1 > Math.Sqrt(Properties.Settings.Default.zahlenFlugMaximum))
                {
                    zahl1 = randompositionX.Next(1, zahl);
                }
            }
            // zahl2 is drawn below zahl1, or is 1 when zahl1 is 1, so subtraction cannot go
            // negative.
            zahl2 = randompositionX.Next(1, zahl1);

            // For division, both operands are rebuilt so the quotient is a whole number. For
            // example, zahl2 = 4 and a factor of 7 give zahl1 = 28 and an answer of 7.
            if (b3.Zahl.Text == ":")
            {
                zahl2 = randompositionX.Next(1, 10);
                zahl1 = randompositionY.Next(1, 10) * zahl2;
            }
            if (b3.Zahl.Text == "-")
            {
                while (zahl1 - zahl2 < 0)
                {
                    zahl2 = randompositionX.Next(1, zahl1);
                }
            }
            if (b3.Zahl.Text == "+")
            {
                // Redraws zahl2 until the sum stays within the maximum.
                while (zahl1 + zahl2 > Properties.Settings.Default.zahlenFlugMaximum)
                {
                    zahl2 = randompositionX.Next(1, zahl1);
                }
            }
            if (b3.Zahl.Text == "*")
            {
                // Redraws zahl2 until the product stays within the maximum.
                while (zahl1 * zahl2 > Properties.Settings.Default.zahlenFlugMaximum)
                {
                    zahl2 = randompositionX.Next(1, zahl1);
                }
            }
            b2.Zahl.Text = zahl2.ToString();
            b1.Zahl.Text = zahl1.ToString();

            // Integer division is exact here because of the construction above.
            switch (b3.Zahl.Text)
            {
                case "+":
                    ergebnis = Convert.ToString(zahl1 + zahl2);
                    break;
                case "-":
                    ergebnis = Convert.ToString(zahl1 - zahl2);
                    break;
                case ":":
                    ergebnis = Convert.ToString(zahl1 / zahl2);
                    break;
                case "*":
                    ergebnis = Convert.ToString(zahl1 * zahl2);
                    break;
            }
        }

        private void back_Click(object sender, EventArgs e)
        {
            // A tie with the stored highscore is also saved.
            if (score >= Properties.Settings.Default.Highscore)
            {
                Properties.Settings.Default.Highscore = score;
                lbl_highscore.Text = score.ToString();
                Properties.Settings.Default.Save();
            }
            // Appends one line per session to highscore.score in the working directory, holding
            // the start time, the score and the number of games.
            File.AppendAllText("highscore.score", System.Environment.NewLine + Date.ToString() + "   Score: " + score.ToString() + "   Anzahl der Spiele: " + anzahl_Spiel.ToString());
            // Removes this control from the main form's controls and frees it. The instance is not
            // meant to be used afterwards.
            _main.Controls.Remove(this);
            this.Dispose();
        }

        private void bmtEnter_Click(object sender, EventArgs e)
        {
            // Only a correct answer raises score. Both branches count a game, clear the field,
            // remove the three controls and start the result pulse.
            if (txtEingabe.Text == ergebnis.ToString())
            {
                ballon_timer.Enabled = false;

                screen.Controls.Remove(b1);
                screen.Controls.Remove(b2);
                screen.Controls.Remove(b3);
                txtEingabe.Clear();


                bmt_start.BackColor = Color.DarkGreen;
                bmt_start.Text = "neue Aufgabe";
                bmt_start.Enabled = true;
                bmtEnter.Enabled = false;
                // Focus moves to Start so Return no longer goes to the text box.
                bmt_start.Focus();

                picbox_richtig.Image = Properties.Resources.superKlein1;
                picbox_richtig.Visible = true;

                timer_Stopuhr.Enabled = false;
                countdown = gameTime(Difficulty);
                lbl_Time.Text = countdown.ToString();

                score++;
                lbl_score.Text = score.ToString();

                anzahl_Spiel++;
                lbl_anzahl_Spiele.Text = anzahl_Spiel.ToString();

                timer_figuren.Enabled = true;
                // The highscore is saved as soon as it is reached, not only on Back.
                if (score >= Properties.Settings.Default.Highscore)
                {
                    Properties.Settings.Default.Highscore = score;
                    lbl_highscore.Text = score.ToString();
                    Properties.Settings.Default.Save();
                }
            }
            else
            {
                txtEingabe.Clear();
                screen.Controls.Remove(b1);
                screen.Controls.Remove(b2);
                screen.Controls.Remove(b3);

                timer_figuren.Enabled = true;

                bmt_start.BackColor = Color.DarkGreen;
                bmt_start.Text = "neue Aufgabe";
                bmt_start.Enabled = true;
                bmtEnter.Enabled = false;
                bmt_start.Focus();
                picbox_richtig.Image = Properties.Resources.schadeKlein1;
                picbox_richtig.Visible = true;

                timer_Stopuhr.Enabled = false;
                countdown = gameTime(Difficulty);
                lbl_Time.Text = countdown.ToString();

                anzahl_Spiel++;
                lbl_anzahl_Spiele.Text = anzahl_Spiel.ToString();

                timer_figuren.Enabled = true;
            }
        }

        /// <summary>
        /// Each tick moves all three controls up by one pixel. At 25 ms per tick that is 40 pixels
        /// per second.
        /// </summary>
        private void ballon_timer_Tick(object sender, EventArgs e)
        {
            b1.Top -= 1;
            b2.Top -= 1;
            b3.Top -= 1;
        }

        /// <summary>
        /// Pulses the result picture: five ticks grow it by 4 pixels each (20 in total), then five
        /// ticks shrink it back. Moving Left and Top by half the growth keeps its centre in place.
        /// </summary>
        private void timer_figuren_Tick(object sender, EventArgs e)
        {
            if (size < 5 && shrink == false)
            {
                picbox_richtig.Height += 4;
                picbox_richtig.Width += 4;
                picbox_richtig.Left -= 2;
                picbox_richtig.Top -= 2;
                size++;
            }
            else if (size <= 5 && size > 0 && shrink == true)
            {
                picbox_richtig.Height -= 4;
                picbox_richtig.Width -= 4;
                picbox_richtig.Left += 2;
                picbox_richtig.Top += 2;
                size--;

            }
            // At the turning points the direction flag flips, so the cycle repeats while the timer
            // runs.
            if (size == 5)
            {
                shrink = true;
            }
            if (size == 0)
            {
                shrink = false;
            }
        }

        /// <summary>
        /// Ticks once per second. When countdown is already 0, the round counts as a lost game and
        /// ends the same way as a wrong answer.
        /// </summary>
        private void timer_Stopuhr_Tick(object sender, EventArgs e)
        {
            if (countdown > 0)
            {
                countdown--;
                lbl_Time.Text = countdown.ToString();
            }
            else
            {
                anzahl_Spiel++;
                lbl_anzahl_Spiele.Text = anzahl_Spiel.ToString();
                ballon_timer.Enabled = false;
                countdown = gameTime(Difficulty);
                timer_figuren.Enabled = true;

                picbox_richtig.Image = Properties.Resources.schadeKlein1;
                picbox_richtig.Visible = true;
                bmt_start.BackColor = Color.DarkGreen;
                bmt_start.Text = "neue Aufgabe";
                bmt_start.Enabled = true;
                bmtEnter.Enabled = false;
                bmt_start.Focus();
                screen.Controls.Remove(b1);
                screen.Controls.Remove(b2);
                screen.Controls.Remove(b3);
                timer_Stopuhr.Enabled = false;
            }
        }

        /// <summary>
        /// Seconds per round. Any difficulty outside 0 to 2 falls back to 15.
        /// </summary>
        private int gameTime(int difficulty)
        {
            int time = 15;
            switch (difficulty)
            {
                case 0:
                    time = 15;
                    break;
                case 1:
                    time = 10;
                    break;
                case 2:
                    time = 7;
                    break;
            }
            return time;
        }

        private void txtEingabe_TextChanged(object sender, EventArgs e)
        {
            // Enter is enabled only while a round's countdown runs, so nothing can be submitted
            // before Start or after a timeout.
            if (txtEingabe.Text.Length > 0 && timer_Stopuhr.Enabled == true)
            {
                bmtEnter.Enabled = true;
            }
        }

        private void Ballon_KeyDown(object sender, KeyEventArgs e)
        {
            // Return submits through bmtEnter, so the same enabled check and handler apply as for
            // a mouse click.
            if (e.KeyCode == Keys.Return && bmtEnter.Enabled == true)
            {
                bmtEnter.PerformClick();
            }
        }

        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The designer wires this handler to every control on the form, so Escape leaves the
            // game from wherever focus is.
            if (e.KeyCode == Keys.Escape)
            {
                bt_back.PerformClick();
            }
        }

        private void bt_back_MouseEnter(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.BackgroundImage = Properties.Resources.zurück_schriftzug;
            bt.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
            // Grows the button by 6 pixels and shifts it by 3 so it stays centred. MouseLeave
            // undoes exactly these steps.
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

        private void Ballon_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
        }

        private void Ballon_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
        }

    }
}
