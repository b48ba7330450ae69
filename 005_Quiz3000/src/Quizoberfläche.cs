/*
 * Runs an arithmetic quiz form. On load, and again after each finished game, two dialogs ask for
 * single or two-player play, a difficulty and names, and then only one start button is shown. Each
 * start click draws a task for its level and fills the four answer buttons with the result and
 * three distinct wrong values in shuffled order; ten questions are asked, and an eleventh click
 * shows the result and starts setup again. A single player answers by clicking; two players answer
 * by keys through Tastaturauswertung, scored once both have pressed. Shared fields hold the
 * current result, per-question locks and scores, while timers blink the correct button until the
 * next question.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quiz_3000
{
    public partial class Quizoberfläche : Form
    {
        /// <summary>
        /// One generator shared by task drawing, wrong-answer drawing, shuffling and the joker, so
        /// every random choice in the form comes from the same sequence.
        /// </summary>
        Random ZGenerator = new Random();
        /// <summary>
        /// Holds the four answer values during FalscheErgebnisseErzeugen; after the shuffle, index
        /// 0 to 3 becomes the text of answer button 1 to 4.
        /// </summary>
        int[] Zahlenliste = new int[4];
        /// <summary>
        /// Counts start clicks in the current game; values 1 to 10 draw a question, 11 ends the
        /// game, and Spielinitialisierung puts it back to 0.
        /// </summary>
        int Zähler = 0;
        /// <summary>
        /// Set once the first player has pressed a top-row key for the current question; while
        /// true, further top-row keys are ignored until the next start click clears it.
        /// </summary>
        bool Tastatur = false;
        /// <summary>
        /// Same lock for the second player's NumPad keys; evaluation only starts when this and
        /// Tastatur are both true.
        /// </summary>
        bool Ziffer = false;
        /// <summary>
        /// Chooses the input path: false lets answer-button clicks score, true ignores clicks and
        /// lets only Tastaturauswertung score.
        /// </summary>
        bool Mehrspieler = false;
        /// <summary>
        /// Operands of the current task; for subtraction and division Zahl2 is the larger displayed
        /// number, built from Ergebnis so the task comes out exactly.
        /// </summary>
        int Zahl1; int Zahl2;
        /// <summary>
        /// The correct answer of the current task; answer checks, the joker and the blinking all
        /// compare button texts against it.
        /// </summary>
        int Ergebnis;
        int Falsch1;
        int Falsch2;
        int Falsch3;
        /// <summary>
        /// Correct answers of the first player (also the single player) and of the second player;
        /// shown in the score labels at each start click and reset in Spielinitialisierung.
        /// </summary>
        int RAntwortenSp1 = 0;
        int RAntwortenSp2 = 0;
        /// <summary>
        /// Button number 1 to 4 that each player chose by key for the current question.
        /// </summary>
        int AntwortSpieler1 = 0;
        int AntwortSpieler2 = 0;
        /// <summary>
        /// Values parsed from the four button texts at two-player evaluation, so each can be
        /// compared with Ergebnis.
        /// </summary>
        int Eingabe1; int Eingabe2; int Eingabe3; int Eingabe4;
        /// <summary>
        /// 1 while the 50:50 joker is still available in this game, 2 once used; start clicks only
        /// enable the joker button while it is 1.
        /// </summary>
        int ZJoker = 1;
        /// <summary>
        /// 1 while the current two-player question is still unscored, 2 after scoring; it keeps
        /// repeated key presses from counting the same question twice.
        /// </summary>
        int Sichtbar = 1;
        public Quizoberfläche()
        {
            InitializeComponent();
        }




        /// <summary>
        /// The whole game setup runs from Load, so the dialogs appear before the quiz form is used.
        /// </summary>
        private void Quizoberfläche_Load(object sender, EventArgs e)
        {
            Spielinitialisierung();
        }
        /// <summary>
        /// Sets the form up for a new game: it is called from Load and again after the summary of
        /// each finished game, so it must reset every per-game field and control. ShowDialog
        /// blocks, so the choices from both dialogs are final when the checks below run.
        /// </summary>
        private void Spielinitialisierung()
        {
            StartForm SF = new StartForm();
            SF.ShowDialog();
            // A value of 2 from the start dialog closes the quiz form and skips the rest of setup.
            if (SF.Mehrspieler == 2)
            {
                this.Close();
                return;
            }

            // The player-count choice is passed on to the second dialog, which returns the
            // difficulty and the names.
            SpielerModus SM = new SpielerModus(SF.Mehrspieler);
            SM.ShowDialog();

            // 4 closes the form; 0, 1 and 2 show only the easy, medium or hard start button, and
            // any other value leaves the start buttons as they were.
            if (SM.Schwierigkeit == 4)
            {
                this.Close();
                return;
            }
            if (SM.Schwierigkeit == 1)
            {
                btnStartMittel.Visible = true;
                btnStartSchwer.Visible = false;
                btnStartEinfach.Visible = false;
            }
            if (SM.Schwierigkeit == 0)
            {
                btnStartEinfach.Visible = true;
                btnStartMittel.Visible = false;
                btnStartSchwer.Visible = false;
            }
            if (SM.Schwierigkeit == 2)
            {
                btnStartSchwer.Visible = true;
                btnStartMittel.Visible = false;
                btnStartEinfach.Visible = false;
            }
            // 1 selects two-player play; any other value falls through to single-player setup.
            if (SF.Mehrspieler == 1)
            {
                lblWarte1.Visible = false;
                // The joker button is hidden in two-player play, so the enabling below and in the
                // start clicks has no visible effect there.
                btnJoker.Visible = false;
                btnJoker.Enabled = false;
                Mehrspieler = true;
                lblSpielername.Text = SM.Spielername;
                lblSpielername2.Text = SM.Spielername2;
                this.btnStartEinfach.Text = "Start Einfach"; this.btnStartMittel.Text = "Start Mittel"; this.btnStartSchwer.Text = "Start Schwer";
                lblFrage.Text = "Hier steht die Aufgabe";
                btnAntwort1.Text = "Antwort1"; btnJoker.Enabled = true;
                // A default Color resets the back colour, and stopping the timer and setting
                // Visible undoes any blinking left from the last game.
                btnAntwort1.BackColor = new Color(); tmrBlinken1.Enabled = false; this.btnAntwort1.Visible = true;
                btnAntwort2.Text = "Antwort2"; btnAntwort2.BackColor = new Color(); tmrBlinken2.Enabled = false; this.btnAntwort2.Visible = true;
                btnAntwort3.Text = "Antwort3"; btnAntwort3.BackColor = new Color(); tmrBlinken3.Enabled = false; this.btnAntwort3.Visible = true;
                btnAntwort4.Text = "Antwort4"; btnAntwort4.BackColor = new Color(); tmrBlinken4.Enabled = false; this.btnAntwort4.Visible = true;
                // Zähler goes back to 0 so the next start click is question 1 of a new game of
                // ten.
                this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true; Zähler = 0;
                lblAuswertung.Visible = false; lblAuswertung.Text = "";
                // Scores restart at 0 and the labels stay empty until the first start click writes
                // the numbers.
                RAntwortenSp1 = 0; RAntwortenSp2 = 0; lblPunktzahl1.Text = ""; lblPunktzahl2.Text = "";
                // The second score and the colon are only shown in two-player play; the
                // single-player branch hides them.
                lblPunktzahl2.Visible = true; lblDoppelpunkt.Visible = true;
                ZJoker = 1;
                // Answer buttons stay disabled until a start click, so no key or click can score
                // before a task exists.
                btnAntwort1.Enabled = false;
                btnAntwort2.Enabled = false;
                btnAntwort3.Enabled = false;
                btnAntwort4.Enabled = false;
                // Marks the coming question as unscored for the two-player evaluation.
                Sichtbar = 1;
            }
            else
            {
                // Single-player setup: the joker button is visible but stays disabled until a
                // start click enables it.
                lblWarte1.Visible = false;
                btnJoker.Visible = true;
                btnJoker.Enabled = false;
                Mehrspieler = false;
                lblSpielername.Text = SM.Spielername;
                lblSpielername2.Text = SM.Spielername2;
                this.btnStartEinfach.Text = "Start Einfach"; this.btnStartMittel.Text = "Start Mittel"; this.btnStartSchwer.Text = "Start Schwer";
                lblFrage.Text = "Hier steht die Aufgabe";
                btnAntwort1.Text = "Antwort1"; btnAntwort1.Enabled = false;
                btnAntwort2.Enabled = false;
                btnAntwort3.Enabled = false;
                btnAntwort4.Enabled = false;
                btnAntwort1.BackColor = new Color(); tmrBlinken1.Enabled = false; this.btnAntwort1.Visible = true;
                btnAntwort2.Text = "Antwort2"; btnAntwort2.BackColor = new Color(); tmrBlinken2.Enabled = false; this.btnAntwort2.Visible = true;
                btnAntwort3.Text = "Antwort3"; btnAntwort3.BackColor = new Color(); tmrBlinken3.Enabled = false; this.btnAntwort3.Visible = true;
                btnAntwort4.Text = "Antwort4"; btnAntwort4.BackColor = new Color(); tmrBlinken4.Enabled = false; this.btnAntwort4.Visible = true;
                this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true; Zähler = 0;
                RAntwortenSp1 = 0; RAntwortenSp2 = 0;
                // Only the first score label is used in single play, so the second one and the
                // colon are hidden.
                lblPunktzahl2.Visible = false; lblDoppelpunkt.Visible = false; lblPunktzahl1.Text = ""; lblPunktzahl2.Text = "";
                ZJoker = 1;
                Sichtbar = 1;
            }


        }



        /// <summary>
        /// Easy level: each click either asks the next question or, after ten, shows the result.
        /// The button is disabled here and only re-enabled once the question is answered (by
        /// Antwort1 to Antwort4 or by both keys), so the order is always start, answer, start.
        /// </summary>
        private void btnStartEinfach_Click(object sender, EventArgs e)
        {
            // Scores are written before the new question, so they show the total up to the
            // previous answer.
            lblPunktzahl1.Text = RAntwortenSp1.ToString();
            lblPunktzahl2.Text = RAntwortenSp2.ToString();
            btnStartEinfach.Enabled = false;
            // Clears both players' key locks so each may answer the new question once.
            Ziffer = false; Tastatur = false;
            btnAntwort1.Enabled = true; btnAntwort2.Enabled = true; btnAntwort3.Enabled = true; btnAntwort4.Enabled = true;
            // The new question is unscored, so two-player evaluation may run once again.
            Sichtbar = 1;
            // The joker is offered again on every question until it has been used once in this
            // game.
            if (ZJoker == 1)
            {
                btnJoker.Enabled = true;
            }
            // Brings back the number labels that the joker may have hidden.
            lblAntwort1.Visible = true; lblAntwort2.Visible = true; lblAntwort3.Visible = true; lblAntwort4.Visible = true;
            lblWarte1.Visible = false;
            lblAuswertung.Text = "";
            // Example: clicks 1 to 9 show "Weiter", click 10 shows "Ende" and disables the button
            // until the last answer, and click 11 reaches the summary branch.
            Zähler++;
            if (Zähler < 11)
            {
                btnStartEinfach.Text = "Weiter";
                if (Zähler == 10) { btnStartEinfach.Text = "Ende"; this.btnStartEinfach.Enabled = false; }
                // Resets colours, stops the four blinking timers and makes the buttons visible
                // again, undoing both the answer marks and the joker from the last question.
                btnAntwort1.BackColor = new Color();
                btnAntwort2.BackColor = new Color();
                btnAntwort3.BackColor = new Color();
                btnAntwort4.BackColor = new Color();
                btnAntwort1.Enabled = true;
                btnAntwort2.Enabled = true;
                btnAntwort3.Enabled = true;
                btnAntwort4.Enabled = true;
                tmrBlinken1.Enabled = false;
                tmrBlinken2.Enabled = false;
                tmrBlinken3.Enabled = false;
                tmrBlinken4.Enabled = false;
                // Visibility takes the form's Enabled state, which brings back buttons hidden by
                // blinking or by the joker while the form is enabled.
                this.btnAntwort1.Visible = this.Enabled;
                this.btnAntwort2.Visible = this.Enabled;
                this.btnAntwort3.Visible = this.Enabled;
                this.btnAntwort4.Visible = this.Enabled;
                // Einfach
                Ergebnis = ZGenerator.Next(1, 10);
                // Ergebnis is 1 to 9; this loop redraws Zahl1 until it is at most Ergebnis, and 1
                // always qualifies, so the loop ends.
                do
                {
                    Zahl1 = ZGenerator.Next(1, 10);
                } while (Zahl1 > Ergebnis);



                // Picks addition or subtraction with equal chance.
                int i = ZGenerator.Next(2);
                if (i == 0)
                {
                    // Example: Ergebnis 7 and Zahl1 3 give "3 + 4"; if Zahl1 equals Ergebnis the
                    // task shows a zero, such as "5 + 0".
                    Zahl2 = Ergebnis - Zahl1;
                    lblFrage.Text = Zahl1.ToString() + " + " + Zahl2.ToString();
                }
                else
                {
                    // Subtraction is built backwards: Ergebnis 7 and Zahl1 3 give Zahl2 10 and the
                    // task "10 - 3", whose answer is always Ergebnis.
                    Zahl2 = Ergebnis + Zahl1;
                    lblFrage.Text = Zahl2.ToString() + " - " + Zahl1.ToString();

                }
                // Wrong answers come from 1 to 9, the same range as the result, so they are not
                // easy to rule out by size.
                FalscheErgebnisseErzeugen(10);
            }
            else
            {
                // Game end: the single player sees their count, using the singular "Aufgabe" only
                // for exactly one right answer.
                if (Mehrspieler == false)
                {
                    if (RAntwortenSp1 != 1)
                    {
                        MessageBox.Show("Du hast " + RAntwortenSp1.ToString() + " Aufgaben richtig beantwortet!");

                    }
                    else
                    {
                        MessageBox.Show("Du hast " + RAntwortenSp1.ToString() + " Aufgabe richtig beantwortet!");
                    }
                }
                else
                {
                    string Gewinner = "";
                    // Higher count wins; on equal counts both names are joined with " und " as
                    // winners.
                    if (RAntwortenSp1 > RAntwortenSp2)
                    {
                        Gewinner = lblSpielername.Text;

                    }
                    else
                    {
                        if (RAntwortenSp2 > RAntwortenSp1)
                        {
                            Gewinner = lblSpielername2.Text;
                        }
                        else
                        {
                            Gewinner = lblSpielername.Text + " und " + lblSpielername2.Text;
                        }
                    }
                    MessageBox.Show(lblSpielername.Text + " hat " + RAntwortenSp1.ToString() + " Aufgaben richtig beantwortet. " + lblSpielername2.Text + " hat " + RAntwortenSp2.ToString() + " Aufgaben richtig beantwortet. Herzlichen Glückwunsch " + Gewinner + "!");
                }
                // Starts the setup dialogs again, which also resets counters, scores, joker and
                // buttons for the next game.
                Spielinitialisierung();
            }

        }


        /// <summary>
        /// Evaluates a single-player click on the first button. A right answer scores and blinks
        /// green. A wrong one turns red, and the button holding Ergebnis blinks green. All four
        /// buttons are then disabled, so the answer counts once.
        /// </summary>
        private void Antwort1()
        {
            // Answering re-enables all three start buttons (only one is visible) so the next
            // question can be drawn; the joker is closed for this question.
            this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true;
            btnJoker.Enabled = false;
            // The button text always holds a number here, because the button is only enabled after
            // FalscheErgebnisseErzeugen has written the answers.
            int a = int.Parse(btnAntwort1.Text);
            if (a == Ergebnis)
            {
                btnAntwort1.BackColor = Color.Green;
                tmrBlinken1.Enabled = true;
                RAntwortenSp1++;
            }
            else
            {
                // Only one button can hold Ergebnis, since the wrong values are drawn unequal to
                // it, so exactly one of the three checks below marks a button green.
                btnAntwort1.BackColor = Color.Red;
                if (btnAntwort2.Text == Ergebnis.ToString())
                {
                    btnAntwort2.BackColor = Color.Green;
                    tmrBlinken2.Enabled = true;
                }

                if (btnAntwort3.Text == Ergebnis.ToString())
                {
                    btnAntwort3.BackColor = Color.Green;
                    tmrBlinken3.Enabled = true;
                }

                if (btnAntwort4.Text == Ergebnis.ToString())
                {
                    btnAntwort4.BackColor = Color.Green;
                    tmrBlinken4.Enabled = true;
                }

            }
            // Disabling all four buttons ends the question; the next start click enables them
            // again.
            this.btnAntwort2.Enabled = false;
            this.btnAntwort3.Enabled = false;
            this.btnAntwort4.Enabled = false;
            this.btnAntwort1.Enabled = false;

        }
        /// <summary>
        /// Same flow as Antwort1 for the second button: mark own button green and score, or red and
        /// blink the button holding Ergebnis, then lock all four buttons.
        /// </summary>
        private void Antwort2()
        {
            this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true;
            btnJoker.Enabled = false;
            int a = int.Parse(btnAntwort2.Text);
            if (a == Ergebnis)
            {
                btnAntwort2.BackColor = Color.Green;
                tmrBlinken2.Enabled = true;
                RAntwortenSp1++;
            }
            else
            {
                btnAntwort2.BackColor = Color.Red;
                if (btnAntwort1.Text == Ergebnis.ToString())
                {
                    btnAntwort1.BackColor = Color.Green;
                    tmrBlinken1.Enabled = true;
                }

                if (btnAntwort3.Text == Ergebnis.ToString())
                {
                    btnAntwort3.BackColor = Color.Green;
                    tmrBlinken3.Enabled = true;
                }

                if (btnAntwort4.Text == Ergebnis.ToString())
                {
                    btnAntwort4.BackColor = Color.Green;
                    tmrBlinken4.Enabled = true;
                }

            }
            this.btnAntwort1.Enabled = false;
            this.btnAntwort3.Enabled = false;
            this.btnAntwort4.Enabled = false;
            this.btnAntwort2.Enabled = false;
        }
        /// <summary>
        /// Same flow as Antwort1 for the third button.
        /// </summary>
        private void Antwort3()
        {
            this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true;
            btnJoker.Enabled = false;
            int a = int.Parse(btnAntwort3.Text);
            if (a == Ergebnis)
            {
                btnAntwort3.BackColor = Color.Green;
                tmrBlinken3.Enabled = true;
                RAntwortenSp1++;
            }
            else
            {
                btnAntwort3.BackColor = Color.Red;
                if (btnAntwort2.Text == Ergebnis.ToString())
                {
                    btnAntwort2.BackColor = Color.Green;
                    tmrBlinken2.Enabled = true;
                }

                if (btnAntwort1.Text == Ergebnis.ToString())
                {
                    btnAntwort1.BackColor = Color.Green;
                    tmrBlinken1.Enabled = true;
                }

                if (btnAntwort4.Text == Ergebnis.ToString())
                {
                    btnAntwort4.BackColor = Color.Green;
                    tmrBlinken4.Enabled = true;
                }

            }
            this.btnAntwort2.Enabled = false;
            this.btnAntwort1.Enabled = false;
            this.btnAntwort4.Enabled = false;
            this.btnAntwort3.Enabled = false;
        }
        /// <summary>
        /// Same flow as Antwort1 for the fourth button.
        /// </summary>
        private void Antwort4()
        {
            this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true;
            btnJoker.Enabled = false;
            int a = int.Parse(btnAntwort4.Text);
            if (a == Ergebnis)
            {
                btnAntwort4.BackColor = Color.Green;
                tmrBlinken4.Enabled = true;
                RAntwortenSp1++;
            }
            else
            {
                btnAntwort4.BackColor = Color.Red;
                if (btnAntwort2.Text == Ergebnis.ToString())
                {
                    btnAntwort2.BackColor = Color.Green;
                    tmrBlinken2.Enabled = true;
                }

                if (btnAntwort3.Text == Ergebnis.ToString())
                {
                    btnAntwort3.BackColor = Color.Green;
                    tmrBlinken3.Enabled = true;
                }

                if (btnAntwort1.Text == Ergebnis.ToString())
                {
                    btnAntwort1.BackColor = Color.Green;
                    tmrBlinken1.Enabled = true;
                }

            }
            this.btnAntwort2.Enabled = false;
            this.btnAntwort3.Enabled = false;
            this.btnAntwort1.Enabled = false;
            this.btnAntwort4.Enabled = false;
        }

        /// <summary>
        /// Clicks only count in single play; in two-player play answers come from the keyboard, so
        /// the click does nothing.
        /// </summary>
        private void btnAntwort1_Click(object sender, EventArgs e)
        {
            if (Mehrspieler == false)
            {
                Antwort1();
            }
        }

        private void btnAntwort2_Click(object sender, EventArgs e)
        {
            if (Mehrspieler == false)
            {
                Antwort2();
            }
        }

        private void btnAntwort3_Click(object sender, EventArgs e)
        {
            if (Mehrspieler == false)
            {
                Antwort3();
            }
        }

        private void btnAntwort4_Click(object sender, EventArgs e)
        {
            if (Mehrspieler == false)
            {
                Antwort4();
            }

        }

        /// <summary>
        /// With an interval of 250 ms each tick flips visibility, so a marked button is shown and
        /// hidden twice a second until the next start click stops the timer.
        /// </summary>
        private void tmrBlinken1_Tick(object sender, EventArgs e)
        {
            btnAntwort1.Visible = !btnAntwort1.Visible;
        }

        private void tmrBlinken2_Tick(object sender, EventArgs e)
        {
            btnAntwort2.Visible = !btnAntwort2.Visible;
        }

        private void tmrBlinken3_Tick(object sender, EventArgs e)
        {
            btnAntwort3.Visible = !btnAntwort3.Visible;
        }

        private void tmrBlinken4_Tick(object sender, EventArgs e)
        {
            btnAntwort4.Visible = !btnAntwort4.Visible;
        }

        /// <summary>
        /// Medium level, with the same question count, locks and game end as the easy start click;
        /// only the task drawing differs.
        /// </summary>
        private void btnStartMittel_Click(object sender, EventArgs e)
        {
            lblPunktzahl1.Text = RAntwortenSp1.ToString();
            lblPunktzahl2.Text = RAntwortenSp2.ToString();
            this.btnStartMittel.Enabled = false;
            this.btnAntwort1.Enabled = true; this.btnAntwort2.Enabled = true; this.btnAntwort3.Enabled = true; this.btnAntwort4.Enabled = true;
            this.lblWarte1.Visible = false;
            Sichtbar = 1;
            Ziffer = false; Tastatur = false;
            lblAntwort1.Visible = true; lblAntwort2.Visible = true; lblAntwort3.Visible = true; lblAntwort4.Visible = true;
            if (ZJoker == 1)
            {
                btnJoker.Enabled = true;
            }
            lblAuswertung.Text = "";
            Zähler++;
            if (Zähler < 11)
            {
                btnStartMittel.Text = "Weiter";
                if (Zähler == 10) { btnStartMittel.Text = "Ende"; this.btnStartMittel.Enabled = false; }
                btnAntwort1.BackColor = new Color();
                btnAntwort2.BackColor = new Color();
                btnAntwort3.BackColor = new Color();
                btnAntwort4.BackColor = new Color();
                btnAntwort1.Enabled = true;
                btnAntwort2.Enabled = true;
                btnAntwort3.Enabled = true;
                btnAntwort4.Enabled = true;
                tmrBlinken1.Enabled = false;
                tmrBlinken2.Enabled = false;
                tmrBlinken3.Enabled = false;
                tmrBlinken4.Enabled = false;
                this.btnAntwort1.Visible = this.Enabled;
                this.btnAntwort2.Visible = this.Enabled;
                this.btnAntwort3.Visible = this.Enabled;
                this.btnAntwort4.Visible = this.Enabled;
                // Mittel
                int i = ZGenerator.Next(2);
                // Addition or subtraction with results 1 to 49, built the same way as on the easy
                // level, with wrong answers from the same range.
                if (i == 0)
                {
                    Ergebnis = ZGenerator.Next(1, 50);
                    // 1 is always at most Ergebnis, so this redraw loop always ends.
                    do
                    {
                        Zahl1 = ZGenerator.Next(1, 50);
                    } while (Zahl1 > Ergebnis);

                    int a = ZGenerator.Next(2);
                    if (a == 0)
                    {
                        Zahl2 = Ergebnis - Zahl1;
                        lblFrage.Text = Zahl1.ToString() + " + " + Zahl2.ToString();
                    }
                    if (a == 1)
                    {
                        Zahl2 = Ergebnis + Zahl1;
                        lblFrage.Text = Zahl2.ToString() + " - " + Zahl1.ToString();
                    }
                    FalscheErgebnisseErzeugen(50);
                }
                if (i == 1)
                {
                    // Multiplication of two factors from 1 to 9; example 6 and 7 give Ergebnis 42.
                    Zahl1 = ZGenerator.Next(1, 10);
                    Zahl2 = ZGenerator.Next(1, 10);
                    Ergebnis = Zahl1 * Zahl2;
                    lblFrage.Text = Zahl1.ToString() + "*" + Zahl2.ToString();
                    // Products reach 81, so wrong answers are drawn from 1 to 99.
                    FalscheErgebnisseErzeugen(100);
                }

            }
            else
            {
                // Same summary and restart as at the end of the easy level.
                if (Mehrspieler == false)
                {
                    if (RAntwortenSp1 != 1)
                    {
                        MessageBox.Show("Du hast " + RAntwortenSp1.ToString() + " Aufgaben richtig beantwortet!");

                    }
                    else
                    {
                        MessageBox.Show("Du hast " + RAntwortenSp1.ToString() + " Aufgabe richtig beantwortet!");
                    }
                }
                else
                {
                    string Gewinner = "";
                    if (RAntwortenSp1 > RAntwortenSp2)
                    {
                        Gewinner = lblSpielername.Text;

                    }
                    else
                    {
                        if (RAntwortenSp2 > RAntwortenSp1)
                        {
                            Gewinner = lblSpielername2.Text;
                        }
                        else
                        {
                            Gewinner = lblSpielername.Text + " und " + lblSpielername2.Text;
                        }
                    }
                    MessageBox.Show(lblSpielername.Text + " hat " + RAntwortenSp1.ToString() + " Aufgaben richtig beantwortet. " + lblSpielername2.Text + " hat " + RAntwortenSp2.ToString() + " Aufgaben richtig beantwortet. Herzlichen Glückwunsch " + Gewinner + "!");
                }
                Spielinitialisierung();
            }


        }

        /// <summary>
        /// Fills the answer buttons: draws three wrong values from 1 to Maximalwert - 1, each
        /// unequal to Ergebnis and to the ones drawn before, so all four texts differ. Each loop
        /// redraws until its value is new; with the smallest range used here (1 to 9) there are
        /// still nine candidates for four values, so the loops end.
        /// </summary>
        private void FalscheErgebnisseErzeugen(int Maximalwert)
        {
            do
            {
                Falsch1 = ZGenerator.Next(1, Maximalwert);
            } while (Falsch1 == Ergebnis);


            do
            {
                Falsch2 = ZGenerator.Next(1, Maximalwert);
            } while ((Falsch2 == Ergebnis) | (Falsch2 == Falsch1));

            do
            {
                Falsch3 = ZGenerator.Next(1, Maximalwert);
            } while ((Falsch3 == Ergebnis) | (Falsch3 == Falsch2) | (Falsch3 == Falsch1));

            // Ergebnis starts at index 0 and is moved by the shuffle below.
            Zahlenliste[0] = Ergebnis;
            Zahlenliste[1] = Falsch1;
            Zahlenliste[2] = Falsch2;
            Zahlenliste[3] = Falsch3;

            // Shuffles with 1000 swaps of two random positions; a swap where both picks are the
            // same position leaves the array unchanged.
            for (int i = 0; i < 1000; i++)
            {
                int z1 = ZGenerator.Next(4);
                int h = Zahlenliste[z1];
                int z2 = ZGenerator.Next(4);
                Zahlenliste[z1] = Zahlenliste[z2];
                Zahlenliste[z2] = h;
            }

            // Button n gets position n - 1, so the button holding Ergebnis is random.
            btnAntwort1.Text = Zahlenliste[0].ToString();
            btnAntwort2.Text = Zahlenliste[1].ToString();
            btnAntwort3.Text = Zahlenliste[2].ToString();
            btnAntwort4.Text = Zahlenliste[3].ToString();


        }

        /// <summary>
        /// Hard level, with the same question count, locks and game end as the easy start click;
        /// the task is one of three kinds with equal chance.
        /// </summary>
        private void btnStartSchwer_Click(object sender, EventArgs e)
        {
            lblPunktzahl1.Text = RAntwortenSp1.ToString();
            lblPunktzahl2.Text = RAntwortenSp2.ToString();
            this.btnStartSchwer.Enabled = false;
            this.btnAntwort1.Enabled = true; this.btnAntwort2.Enabled = true; this.btnAntwort3.Enabled = true; this.btnAntwort4.Enabled = true;
            Sichtbar = 1;
            Ziffer = false; Tastatur = false;
            lblAntwort1.Visible = true; lblAntwort2.Visible = true; lblAntwort3.Visible = true; lblAntwort4.Visible = true;

            if (ZJoker == 1)
            {
                btnJoker.Enabled = true;
            }

            lblWarte1.Visible = false;
            lblAuswertung.Text = "";
            Zähler++;
            if (Zähler < 11)
            {
                btnStartSchwer.Text = "Weiter";
                if (Zähler == 10) { btnStartSchwer.Text = "Ende"; this.btnStartSchwer.Enabled = false; }
                btnAntwort1.BackColor = new Color();
                btnAntwort2.BackColor = new Color();
                btnAntwort3.BackColor = new Color();
                btnAntwort4.BackColor = new Color();
                btnAntwort1.Enabled = true;
                btnAntwort2.Enabled = true;
                btnAntwort3.Enabled = true;
                btnAntwort4.Enabled = true;
                tmrBlinken1.Enabled = false;
                tmrBlinken2.Enabled = false;
                tmrBlinken3.Enabled = false;
                tmrBlinken4.Enabled = false;
                this.btnAntwort1.Visible = this.Enabled;
                this.btnAntwort2.Visible = this.Enabled;
                this.btnAntwort3.Visible = this.Enabled;
                this.btnAntwort4.Visible = this.Enabled;
                // Schwer
                int i = ZGenerator.Next(3);


                // Addition or subtraction with results 1 to 99, built backwards as on the easier
                // levels.
                if (i == 0)
                {
                    Ergebnis = ZGenerator.Next(1, 100);
                    do
                    {
                        Zahl1 = ZGenerator.Next(1, 100);
                    } while (Zahl1 > Ergebnis);

                    int a = ZGenerator.Next(2);
                    if (a == 0)
                    {
                        Zahl2 = Ergebnis - Zahl1;
                        lblFrage.Text = Zahl1.ToString() + " + " + Zahl2.ToString();
                    }
                    if (a == 1)
                    {
                        Zahl2 = Ergebnis + Zahl1;
                        lblFrage.Text = Zahl2.ToString() + " - " + Zahl1.ToString();
                    }
                    FalscheErgebnisseErzeugen(100);
                }
                // Multiplication of two factors from 1 to 9, with wrong answers from 1 to 99.
                if (i == 1)
                {
                    Zahl1 = ZGenerator.Next(1, 10);
                    Zahl2 = ZGenerator.Next(1, 10);
                    Ergebnis = Zahl1 * Zahl2;
                    lblFrage.Text = Zahl1.ToString() + " * " + Zahl2.ToString();
                    FalscheErgebnisseErzeugen(100);
                }
                // Division built from its result so it always comes out whole: Ergebnis 4 and
                // Zahl1 6 give Zahl2 24 and the task "24 : 6".
                if (i == 2)
                {
                    Ergebnis = ZGenerator.Next(1, 10);
                    Zahl1 = ZGenerator.Next(1, 10);
                    Zahl2 = Ergebnis * Zahl1;
                    lblFrage.Text = Zahl2.ToString() + " : " + Zahl1.ToString();
                    // The quotient is 1 to 9, so wrong answers come from the same small range.
                    FalscheErgebnisseErzeugen(10);
                }
            }
            else
            {
                if (Mehrspieler == false)
                {
                    if (RAntwortenSp1 != 1)
                    {
                        MessageBox.Show("Du hast " + RAntwortenSp1.ToString() + " Aufgaben richtig beantwortet!");

                    }
                    else
                    {
                        MessageBox.Show("Du hast " + RAntwortenSp1.ToString() + " Aufgabe richtig beantwortet!");
                    }
                }
                else
                {
                    string Gewinner = "";
                    if (RAntwortenSp1 > RAntwortenSp2)
                    {
                        Gewinner = lblSpielername.Text;

                    }
                    else
                    {
                        if (RAntwortenSp2 > RAntwortenSp1)
                        {
                            Gewinner = lblSpielername2.Text;
                        }
                        else
                        {
                            Gewinner = lblSpielername.Text + " und " + lblSpielername2.Text;
                        }
                    }
                    MessageBox.Show(lblSpielername.Text + " hat " + RAntwortenSp1.ToString() + " Aufgaben richtig beantwortet. " + lblSpielername2.Text + " hat " + RAntwortenSp2.ToString() + " Aufgaben richtig beantwortet. Herzlichen Glückwunsch " + Gewinner + "!");
                }
                // Same summary and restart as at the end of the easy level.
                Spielinitialisierung();
            }



        }

        /// <summary>
        /// 50:50 joker: marks it used for the rest of the game, then hides two of the three wrong
        /// buttons with their number labels. Exactly one button text equals Ergebnis, so exactly
        /// one of the four blocks below runs.
        /// </summary>
        private void btnJoker_Click(object sender, EventArgs e)
        {
            ZJoker = 2;
            btnJoker.Enabled = false;
            if (btnAntwort1.Text == Ergebnis.ToString())
            {
                // One of three pairs from the other three buttons is hidden with equal chance;
                // example: if button 1 is correct and a is 1, buttons 2 and 4 go, leaving 1 and 3.
                int a = ZGenerator.Next(3);
                if (a == 0)
                {
                    btnAntwort2.Visible = false;
                    btnAntwort3.Visible = false;
                    lblAntwort2.Visible = false;
                    lblAntwort3.Visible = false;
                }
                if (a == 1)
                {
                    btnAntwort2.Visible = false;
                    btnAntwort4.Visible = false;
                    lblAntwort2.Visible = false;
                    lblAntwort4.Visible = false;
                }
                if (a == 2)
                {
                    btnAntwort3.Visible = false;
                    btnAntwort4.Visible = false;
                    lblAntwort3.Visible = false;
                    lblAntwort4.Visible = false;
                }
            }
            // Correct answer on button 2: the pairs come from buttons 1, 3 and 4.
            if (btnAntwort2.Text == Ergebnis.ToString())
            {
                int a = ZGenerator.Next(3);
                if (a == 0)
                {
                    btnAntwort1.Visible = false;
                    btnAntwort3.Visible = false;
                    lblAntwort1.Visible = false;
                    lblAntwort3.Visible = false;
                }
                if (a == 1)
                {
                    btnAntwort1.Visible = false;
                    btnAntwort4.Visible = false;
                    lblAntwort1.Visible = false;
                    lblAntwort4.Visible = false;
                }
                if (a == 2)
                {
                    btnAntwort3.Visible = false;
                    btnAntwort4.Visible = false;
                    lblAntwort3.Visible = false;
                    lblAntwort4.Visible = false;
                }
            }
            // Correct answer on button 3: the pairs come from buttons 1, 2 and 4.
            if (btnAntwort3.Text == Ergebnis.ToString())
            {
                int a = ZGenerator.Next(3);
                if (a == 0)
                {
                    btnAntwort2.Visible = false;
                    btnAntwort1.Visible = false;
                    lblAntwort2.Visible = false;
                    lblAntwort1.Visible = false;
                }
                if (a == 1)
                {
                    btnAntwort2.Visible = false;
                    btnAntwort4.Visible = false;
                    lblAntwort2.Visible = false;
                    lblAntwort4.Visible = false;
                }
                if (a == 2)
                {
                    btnAntwort1.Visible = false;
                    btnAntwort4.Visible = false;
                    lblAntwort1.Visible = false;
                    lblAntwort4.Visible = false;
                }
            }
            // Correct answer on button 4: the pairs come from buttons 1, 2 and 3.
            if (btnAntwort4.Text == Ergebnis.ToString())
            {
                int a = ZGenerator.Next(3);
                if (a == 0)
                {
                    btnAntwort2.Visible = false;
                    btnAntwort3.Visible = false;
                    lblAntwort2.Visible = false;
                    lblAntwort3.Visible = false;
                }
                if (a == 1)
                {
                    btnAntwort2.Visible = false;
                    btnAntwort1.Visible = false;
                    lblAntwort2.Visible = false;
                    lblAntwort1.Visible = false;
                }
                if (a == 2)
                {
                    btnAntwort3.Visible = false;
                    btnAntwort1.Visible = false;
                    lblAntwort1.Visible = false;
                    lblAntwort3.Visible = false;
                }
            }
        }

        /// <summary>
        /// Attached to the task label's Click event; it does nothing.
        /// </summary>
        private void lblFrage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; key input is handled by Tastaturauswertung.
        /// </summary>
        private void btnAntwort1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Wired to KeyDown of the form and of every button, so a key counts wherever the focus is.
        /// It acts only in two-player play, once a start click has enabled the answer buttons. The
        /// second player answers with NumPad1 to NumPad4 and the first with the top-row keys 1 to
        /// 4, each number being the answer button's number.
        /// </summary>
        private void Tastaturauswertung(object sender, KeyEventArgs e)
        {
            // The answer buttons are only enabled between a start click and the end of a game, so
            // keys pressed before the first task or after setup count for nothing.
            if (Mehrspieler == true && btnAntwort1.Enabled)
            {
                // The second player's first NumPad key locks their choice; it records the button
                // number and shows a waiting note naming the other player.
                if (Ziffer == false)
                {
                    // KeyData also carries modifier keys, so a NumPad key pressed with Shift or
                    // Ctrl does not match.
                    if (e.KeyData == Keys.NumPad1)
                    {
                        Ziffer = true;
                        AntwortSpieler2 = 1;
                        lblWarte1.Visible = true;
                        lblWarte1.Text = lblSpielername2.Text + " hat geantwortet. Warten auf " + lblSpielername.Text;
                    }
                    else
                    {
                        if (e.KeyData == Keys.NumPad2)
                        {
                            Ziffer = true;
                            AntwortSpieler2 = 2;
                            lblWarte1.Visible = true;
                            lblWarte1.Text = lblSpielername2.Text + " hat geantwortet. Warten auf " + lblSpielername.Text;
                        }
                        else
                        {
                            if (e.KeyData == Keys.NumPad3)
                            {
                                Ziffer = true;
                                AntwortSpieler2 = 3;
                                lblWarte1.Visible = true;
                                lblWarte1.Text = lblSpielername2.Text + " hat geantwortet. Warten auf " + lblSpielername.Text;
                            }
                            else
                            {
                                if (e.KeyData == Keys.NumPad4)
                                {
                                    Ziffer = true;
                                    AntwortSpieler2 = 4;
                                    lblWarte1.Visible = true;
                                    lblWarte1.Text = lblSpielername2.Text + " hat geantwortet. Warten auf " + lblSpielername.Text;
                                }
                            }
                        }
                    }

                }
                // The first player's first top-row key locks their choice the same way; both
                // checks run on one event, but a single key matches at most one of them.
                if (Tastatur == false)
                {
                    // Keys.D1 to D4 are the digits above the letters, not the NumPad.
                    if (e.KeyData == Keys.D1)
                    {
                        Tastatur = true;
                        AntwortSpieler1 = 1;
                        lblWarte1.Visible = true;
                        lblWarte1.Text = lblSpielername.Text + " hat geantwortet. Warten auf " + lblSpielername2.Text;
                    }
                    else
                    {
                        if (e.KeyData == Keys.D2)
                        {
                            Tastatur = true;
                            AntwortSpieler1 = 2;
                            lblWarte1.Visible = true;
                            lblWarte1.Text = lblSpielername.Text + " hat geantwortet. Warten auf " + lblSpielername2.Text;
                        }
                        else
                        {
                            if (e.KeyData == Keys.D3)
                            {
                                Tastatur = true;
                                AntwortSpieler1 = 3;
                                lblWarte1.Visible = true;
                                lblWarte1.Text = lblSpielername.Text + " hat geantwortet. Warten auf " + lblSpielername2.Text;
                            }
                            else
                            {
                                if (e.KeyData == Keys.D4)
                                {
                                    Tastatur = true;
                                    AntwortSpieler1 = 4;
                                    lblWarte1.Visible = true;
                                    lblWarte1.Text = lblSpielername.Text + " hat geantwortet. Warten auf " + lblSpielername2.Text;
                                }
                            }
                        }
                    }
                }
                // Runs on every key press once both have answered; the Sichtbar check below keeps
                // the scoring to one run per question.
                if ((Ziffer == true) & (Tastatur == true))
                {
                    // Re-enables the start buttons so the next question can be drawn only after
                    // both players have answered.
                    this.btnStartEinfach.Enabled = true; this.btnStartMittel.Enabled = true; this.btnStartSchwer.Enabled = true;
                    // Button texts are the numbers written by FalscheErgebnisseErzeugen, so
                    // parsing matches each button to its value.
                    Eingabe1 = int.Parse(btnAntwort1.Text);
                    Eingabe2 = int.Parse(btnAntwort2.Text);
                    Eingabe3 = int.Parse(btnAntwort3.Text);
                    Eingabe4 = int.Parse(btnAntwort4.Text);

                    // Exactly one of these four matches, so one button is marked green and starts
                    // blinking.
                    if (Eingabe1 == Ergebnis)
                    {
                        btnAntwort1.BackColor = Color.Green; tmrBlinken1.Enabled = true;
                    }
                    if (Eingabe2 == Ergebnis)
                    {
                        btnAntwort2.BackColor = Color.Green; tmrBlinken2.Enabled = true;
                    }
                    if (Eingabe3 == Ergebnis)
                    {
                        btnAntwort3.BackColor = Color.Green; tmrBlinken3.Enabled = true;
                    }
                    if (Eingabe4 == Ergebnis)
                    {
                        btnAntwort4.BackColor = Color.Green; tmrBlinken4.Enabled = true;
                    }


                    // 1 means this question has not been scored yet; it becomes 2 right away so
                    // later key presses skip the scoring.
                    if (Sichtbar == 1)
                    {
                        if ((Tastatur == true) & (Ziffer == true))
                        {
                            // Nur wenn beide Spieler geantwortet haben, wird die Antwort ausgewertet.
                            Sichtbar = 2;
                            // Only the block for the button holding Ergebnis runs, and it compares
                            // both players' choices with that button number.
                            if (Eingabe1 == Ergebnis)
                            {
                                // Example: correct answer on button 1, first player pressed 1 and
                                // the second NumPad2, so only the first player scores and the
                                // label names them.
                                if ((AntwortSpieler1 == 1) & (AntwortSpieler2 == 1))
                                {
                                    lblAuswertung.Text = "Super, beide Antworten sind richtig!";
                                    RAntwortenSp1++;
                                    RAntwortenSp2++;
                                }
                                else
                                {
                                    // When the first player is right, the second player's choice
                                    // is not checked further, since both being right was handled
                                    // above.
                                    if (AntwortSpieler1 == 1)
                                    {
                                        lblAuswertung.Text = lblSpielername.Text + " hat richtig geantwortet.";
                                        RAntwortenSp1++;
                                    }
                                    else
                                    {
                                        if (AntwortSpieler2 == 1)
                                        {
                                            lblAuswertung.Text = lblSpielername2.Text + " hat richtig geantwortet.";
                                            RAntwortenSp2++;
                                        }
                                        else
                                        {
                                            // Neither player chose the correct button, so no score
                                            // changes.
                                            lblAuswertung.Text = "Beide Antworten sind falsch.";
                                        }
                                    }
                                }
                            }
                            // Same rule when the correct answer is on button 2.
                            if (Eingabe2 == Ergebnis)
                            {
                                if ((AntwortSpieler1 == 2) & (AntwortSpieler2 == 2))
                                {
                                    lblAuswertung.Text = "Super, beide Antworten sind richtig!";
                                    RAntwortenSp1++;
                                    RAntwortenSp2++;
                                }
                                else
                                {
                                    if (AntwortSpieler1 == 2)
                                    {
                                        lblAuswertung.Text = lblSpielername.Text + " hat richtig geantwortet.";
                                        RAntwortenSp1++;
                                    }
                                    else
                                    {
                                        if (AntwortSpieler2 == 2)
                                        {
                                            lblAuswertung.Text = lblSpielername2.Text + " hat richtig geantwortet.";
                                            RAntwortenSp2++;
                                        }
                                        else
                                        {
                                            lblAuswertung.Text = "Beide Antworten sind falsch.";
                                        }
                                    }
                                }
                            }

                            // Same rule when the correct answer is on button 3.
                            if (Eingabe3 == Ergebnis)
                            {
                                if ((AntwortSpieler1 == 3) & (AntwortSpieler2 == 3))
                                {
                                    lblAuswertung.Text = "Super, beide Antworten sind richtig!";
                                    RAntwortenSp1++;
                                    RAntwortenSp2++;
                                }
                                else
                                {
                                    if (AntwortSpieler1 == 3)
                                    {
                                        lblAuswertung.Text = lblSpielername.Text + " hat richtig geantwortet.";
                                        RAntwortenSp1++;
                                    }
                                    else
                                    {
                                        if (AntwortSpieler2 == 3)
                                        {
                                            lblAuswertung.Text = lblSpielername2.Text + " hat richtig geantwortet.";
                                            RAntwortenSp2++;
                                        }
                                        else
                                        {
                                            lblAuswertung.Text = "Beide Antworten sind falsch.";
                                        }
                                    }
                                }
                            }
                            // Same rule when the correct answer is on button 4.
                            if (Eingabe4 == Ergebnis)
                            {
                                if ((AntwortSpieler1 == 4) & (AntwortSpieler2 == 4))
                                {
                                    lblAuswertung.Text = "Super, beide Antworten sind richtig!";
                                    RAntwortenSp1++;
                                    RAntwortenSp2++;
                                }
                                else
                                {
                                    if (AntwortSpieler1 == 4)
                                    {
                                        lblAuswertung.Text = lblSpielername.Text + " hat richtig geantwortet.";
                                        RAntwortenSp1++;
                                    }
                                    else
                                    {
                                        if (AntwortSpieler2 == 4)
                                        {
                                            lblAuswertung.Text = lblSpielername2.Text + " hat richtig geantwortet.";
                                            RAntwortenSp2++;
                                        }
                                        else
                                        {
                                            lblAuswertung.Text = "Beide Antworten sind falsch.";
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // Clears the waiting note and shows the result text; the next start click
                    // empties the result text again.
                    lblWarte1.Text = "";
                    lblAuswertung.Visible = true;
                }

            }
        }
        /// <summary>
        /// Takes no arguments, so it does not fit KeyEventHandler; the designer's KeyDown wiring
        /// binds to the two-parameter overload above.
        /// </summary>
        private void Tastaturauswertung()
        {
        }



        /// <summary>
        /// Attached to the result label's Click event; it does nothing.
        /// </summary>
        private void lblAuswertung_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the waiting label's Click event; it does nothing.
        /// </summary>
        private void lblWarte1_Click(object sender, EventArgs e)
        {

        }



    }

}
