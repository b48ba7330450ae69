/*
 * A two-player arithmetic memory game hosted as a user control: half of the 18 cards show a plain
 * number and the other half an expression (sum, difference, product or quotient) whose result
 * equals one of those numbers. fillcards writes the numbers and expressions and sets each card's
 * Tag to the shared answer, shuffle swaps the card positions, and Karte_click reveals up to two
 * cards before starting the timer. timer_Tick either removes a matched pair or hides a missed one,
 * then checks whether any cards are left and announces the winner. Restart and btnStart_Click
 * bring the board back for a new round.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Multigame_2._0.Properties;


namespace Multigame_2._0
{
    public partial class Memory : UserControl
    {
        /// <summary>
        /// Host menu; back_Click removes this control from its Controls.
        /// </summary>
        private Hauptmenü _main;
        /// <summary>
        /// The cards revealed in the current turn; both are null between turns, and timer_Tick
        /// clears them once it has resolved the pair.
        /// </summary>
        private cddkarte first, second;
        private Random berechnung = new Random();
        /// <summary>
        /// Kartenliste holds the cards currently on the board in Controls order. Kartenliste_Start
        /// is filled once in the constructor so Restart can bring back cards that were removed
        /// after a match.
        /// </summary>
        private List<cddkarte> Kartenliste = new List<cddkarte>();
        private List<cddkarte> Kartenliste_Start = new List<cddkarte>();
        private List<Point> Positionen = new List<Point>();
        /// <summary>
        /// Set by Karte_click before it starts the timer: true means the pending pair matched and
        /// should be removed, false means it should be flipped back.
        /// </summary>
        private bool decider;
        /// <summary>
        /// Counts timer ticks. It starts at 0, so with the 1000 ms interval the pair is resolved on
        /// the second tick, about two seconds after the second card is revealed.
        /// </summary>
        private int zeit = 0;
        /// <summary>
        /// True while it is player 1's (red) turn.
        /// </summary>
        private bool player = true;
        private int player1 = 0;
        private int player2 = 0;

        /// <summary>
        /// Operator signs that only appear on expression cards; Karte_click uses them to tell an
        /// expression card from a number card.
        /// </summary>
        private String[] zeichen = { "+", "-", "•", ":" };

        /// <summary>
        /// Read once when the control is constructed, so changing the setting later has no effect
        /// on an open game. It must be at least 2, because Random.Next(2, maxValue) throws when
        /// maxValue is less than 2.
        /// </summary>
        private int maxValue = Properties.Settings.Default.memoryMAX;
        private bool addition = true;
        private bool subtraktion = false;
        private bool Multiplikation = false;
        private bool Division = false;

        public Memory(Hauptmenü main)
        {

            _main = main;

            InitializeComponent();

            // Overrides the White back colour that InitializeComponent sets.
            this.BackColor = Color.Brown;
            
            // Deals an addition board straight away, since the flags default to addition;
            // btnStart_Click deals again with the selected mode.
            fillcards();
            shuffle();

            foreach (cddkarte k in this.Controls.OfType<cddkarte>())
            {
                Kartenliste_Start.Add(k);
            }
           
        }

        /// <summary>
        /// Card i is paired with card Count-1-i, so the first half of the loop fills every card:
        /// with 18 cards, counter 0 pairs cards 0 and 17 and counter 8 pairs cards 8 and 9. The
        /// first card of a pair gets the number and the second gets the expression, and both get
        /// the same Tag. If no mode flag is set, counter never increases and no card is written.
        /// </summary>
        private void fillcards()
        {
            Kartenliste.Clear();
            int counter = 0;
            foreach (cddkarte c in this.Controls.OfType<cddkarte>())
            {
                Kartenliste.Add(c);
            }

            foreach (cddkarte c in Kartenliste)
            {
                // Cards from the second half were already written as partners, so they are skipped
                // here.
                if (counter < Kartenliste.Count / 2)
                {
                    if (addition)
                    {
                        // Example with maxValue 20: num1 = 7 and a = 3 give b = 4, so one card
                        // shows "7", the other shows "4 + 3", and both Tags are 7.
                        int num1 = berechnung.Next(2, maxValue);
                        int a = berechnung.Next(1, num1);
                        int b = num1 - a;
                        c.lbRechnung.Text = num1.ToString();
                        c.Tag = num1;
                        Kartenliste[Kartenliste.Count - counter - 1].Tag = num1;
                        Kartenliste[Kartenliste.Count - counter - 1].lbRechnung.Text = b + " + " + a;
                        counter++;
                    }
                    else if (subtraktion)
                    {
                        // The same draw is reused. With num1 = 7 and a = 3, the number card shows
                        // 4 and its partner shows "7 - 3". Because a < num1, the difference is
                        // never below 1.
                        int num1 = berechnung.Next(2, maxValue);
                        int a = berechnung.Next(1, num1);
                        int b = num1 - a;
                        c.lbRechnung.Text = b.ToString();
                        c.Tag = b;
                        Kartenliste[Kartenliste.Count - counter - 1].Tag = b;
                        Kartenliste[Kartenliste.Count - counter - 1].lbRechnung.Text = num1 + " - " + a;
                        counter++;
                    }
                    else if(Multiplikation)
                    {
                        // With maxValue 20, (int)Math.Sqrt(20) + 1 = 5, so a is between 2 and 4
                        // and b is between 1 and 4, and the product x is at most 16.
                        int a = berechnung.Next(2, (int)Math.Sqrt(maxValue) + 1);
                        int b = berechnung.Next(1, (int)Math.Sqrt(maxValue) + 1);
                        int x = b * a;
                        c.lbRechnung.Text = x.ToString();
                        c.Tag = x;
                        Kartenliste[Kartenliste.Count - counter - 1].Tag = x;
                        Kartenliste[Kartenliste.Count - counter - 1].lbRechnung.Text = b + " • " + a;
                        counter++;
                    }
                    else if (Division)
                    {
                        // Both factors are at least 2 and the dividend is built as their product,
                        // so the quotient is always a whole number. For example, b = 3 and a = 4
                        // give the number card "3" and its partner "12 : 4".
                        int a = berechnung.Next(2, (int)Math.Sqrt(maxValue) + 1);
                        int b = berechnung.Next(2, (int)Math.Sqrt(maxValue) + 1);
                        int x = b * a;
                        c.lbRechnung.Text = b.ToString();
                        c.Tag = b;
                        Kartenliste[Kartenliste.Count - counter - 1].Tag = b;
                        System.Diagnostics.Debug.WriteLine("Tag1: " + c.Tag + " Tag2: " + Kartenliste[Kartenliste.Count - counter - 1].Tag + " | " + b + " | " + a + " | " + x);
                        Kartenliste[Kartenliste.Count - counter - 1].lbRechnung.Text = x + " : " + a;
                        counter++;
                    }
                }
            }

        }

        /// <summary>
        /// Collects every card's location, then gives each card a random location from the ones
        /// still unused and removes it from the pool. The cards end up in a random order of the
        /// same slots, and the pairs keep their Tags.
        /// </summary>
        private void shuffle()
        {
            Positionen.Clear();
            foreach (cddkarte c in Kartenliste)
            {
                Positionen.Add(c.Location);
            }

            foreach (cddkarte c in Kartenliste)
            {
                Point saved = Positionen[berechnung.Next(0, Positionen.Count)];
                c.Location = saved;
                Positionen.Remove(saved);
            }

        }


        /// <summary>
        /// Puts all cards back from Kartenliste_Start face down with the red back, and resets both
        /// scores and the turn to player 1. It does not deal new numbers; btnStart_Click does that
        /// when the next round starts.
        /// </summary>
        public void Restart() 
        {
            foreach (cddkarte c in this.Controls.OfType<cddkarte>())
            {
                this.Controls.Remove(c);
            }

            foreach (cddkarte c in Kartenliste_Start)
            {
                this.Controls.Add(c);
                c.lbRechnung.Visible = false;
                c.BackgroundImage = Resources.Flower_red;
            }

            player1 = 0;
            player2 = 0;
            player = true;

            lbCurrentPlayer.Text = tbPlayer1.Text;
            lbCurrentPlayer.ForeColor = Color.Red;
            lbPunkte1.Text = Convert.ToString(player1);
            lbPunkte2.Text = Convert.ToString(player2);
        }

        /// <summary>
        /// Clicks are ignored while the timer is running, so a third card cannot be turned over
        /// before the pending pair is resolved.
        /// </summary>
        private void Karte_click(object sender, EventArgs e)
        {

            if (!timer.Enabled)
            {
                cddkarte c = (cddkarte)sender;

                

                c.lbRechnung.Visible = true;
                c.BackgroundImage = null;

                // Because timer_Tick clears both fields, a null first card here marks the start of
                // a new turn.
                if (first == null && second == null)
                {
                    first = c;
                }
                else
                {
                    second = c;

                    // The pair matches only if the Tags are equal and exactly one of the two cards
                    // shows an operator sign, so two number cards with the same value do not
                    // count. Clicking the same card twice also fails, because both sides of the
                    // test then read the same text.
                    if (first.Tag.ToString() == second.Tag.ToString() && 
                        (zeichen.Any(first.lbRechnung.Text.Contains) && !zeichen.Any(second.lbRechnung.Text.Contains) ||
                        (zeichen.Any(second.lbRechnung.Text.Contains) && !zeichen.Any(first.lbRechnung.Text.Contains))))
                    {

                        // On a match the same player keeps the turn; only the score changes.
                        if (player)
                        {
                            player1++;
                            lbPunkte1.Text = Convert.ToString(player1);
                        }
                        else if (!player)
                        {
                            player2++;
                            lbPunkte2.Text = Convert.ToString(player2);
                        }
                        decider = true;
                        zeit = 0;
                        timer.Start();
                    } 
                    else
                    {
                        // On a miss the turn passes to the other player, and the current-player
                        // label takes that player's name and colour.
                        if (player)
                        {
                            lbCurrentPlayer.Text = tbPlayer2.Text;
                            player = false;
                            lbCurrentPlayer.ForeColor = Color.Blue;
                        }
                        else if (!player)
                        {
                            lbCurrentPlayer.Text = tbPlayer1.Text;
                            player = true;
                            lbCurrentPlayer.ForeColor = Color.Red;
                        }
                        decider = false;

                        zeit = 0;
                        timer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Runs once per interval while a pair is pending. Both branches act only when zeit is 1,
        /// which means the second tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (decider)
            {
                if (zeit == 1)
                {
                    // Removed cards no longer appear in Controls, and that is what the empty-board
                    // check below counts.
                    this.Controls.Remove(first);
                    this.Controls.Remove(second);
                    first = null;
                    second = null;
                    zeit = 0;
                    timer.Enabled = false;
                }
            }
            else if (!decider)
            {


                if (zeit == 1)
                {
                    // By this point player has already been switched by Karte_click, so every card
                    // still on the board gets the flower back in the colour of the player who
                    // moves next.
                    first.lbRechnung.Visible = false;
                    if (player)
                    {
                        first.BackgroundImage = Resources.Flower_red;
                        second.BackgroundImage = Resources.Flower_red;

                        foreach (cddkarte c in this.Controls.OfType<cddkarte>())
                        {
                            c.BackgroundImage = Resources.Flower_red;
                        }

                    }
                    else
                    {
                        first.BackgroundImage = Resources.Flower_blue;
                        second.BackgroundImage = Resources.Flower_blue;

                        foreach (cddkarte c in this.Controls.OfType<cddkarte>())
                        {
                            c.BackgroundImage = Resources.Flower_blue;
                        }
                    }

                    second.lbRechnung.Visible = false;
                    first = null;
                    second = null;
                    zeit = 0;
                    timer.Enabled = false;
                }

            }

            // The game ends when every card has been removed from Controls. Choosing the
            // confirming button in the dialog shows the start menu again and resets the board.
            if (this.Controls.OfType<cddkarte>().Count() == 0)
            {
                if (player1 > player2)
                {

                    cddMessagebox winner = new cddMessagebox("Glückwunsch!", "Super \n " + lbSpieler1.Text + "\n du hast gewonnen!","nochmal");
                    if (winner.ShowDialog() == DialogResult.OK)
                    {
                        AuswahlMenu.Visible = true;
                        Restart();
                    }
                }
                else if (player1 < player2)
                {
                    cddMessagebox winner = new cddMessagebox("Glückwunsch!", "Super \n " + lbSpieler2.Text + "\n du hast gewonnen!","nochmal");
                    if (winner.ShowDialog() == DialogResult.OK)
                    {
                        AuswahlMenu.Visible = true;
                        Restart();
                    }
                }
                else if (player1 == player2)
                {
                    // On equal scores both names are shown, and lbSpieler1 and lbSpieler2 already
                    // carry the colour suffix added in btnStart_Click.
                    cddMessagebox winner = new cddMessagebox("Glückwunsch!", "Herzlichen Glückwunsch sowohl\n " + lbSpieler1.Text + "\nals auch" + lbSpieler2.Text + "\n haben gewonnen!","nochmal");
                    if (winner.ShowDialog() == DialogResult.OK)
                    {
                        AuswahlMenu.Visible = true;
                        Restart();
                    }
                }
            }
            // This runs on every tick, even after the timer was disabled above, so zeit can be
            // left at 1. Karte_click sets it back to 0 before the next start.
            zeit++;
        }

        private void back_Click(object sender, EventArgs e)
        {
            _main.Controls.Remove(this);
            this.Dispose();
        }

        /// <summary>
        /// Takes the names, picks the arithmetic mode from the memoryDiff setting (0 addition, 1
        /// subtraction, 2 multiplication, 3 division, any other value addition), then deals and
        /// shuffles a new board before hiding the menu.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            lbSpieler1.Text = tbPlayer1.Text +" (rot)";
            lbSpieler2.Text = tbPlayer2.Text + " (blau)";

            switch (Properties.Settings.Default.memoryDiff)
            {
                case 0:
                    addition = true;
                    subtraktion = false;
                    Multiplikation = false;
                    Division = false;
                    break;
                case 1:
                    addition = false;
                    subtraktion = true;
                    Multiplikation = false;
                    Division = false;
                    break;
                case 2:
                    addition = false;
                    subtraktion = false;
                    Multiplikation = true;
                    Division = false;
                    break;
                case 3:
                    addition = false;
                    subtraktion = false;
                    Multiplikation = false;
                    Division = true;
                    break;
                default:
                    addition = true;
                    subtraktion = false;
                    Multiplikation = false;
                    Division = false;
                    break;

            }

            lbCurrentPlayer.Text = tbPlayer1.Text;

            fillcards();
            shuffle();
            AuswahlMenu.Visible = false;

        }

        /// <summary>
        /// Grows the card by 8 pixels and moves it 4 pixels up and left so it stays centred.
        /// karte_MouseLeave undoes exactly this, so the two must stay paired or the cards drift.
        /// </summary>
        public void karte_MouseEnter(object sender, EventArgs e)
        {
            cddkarte c = (cddkarte)sender;
            c.BackColor = System.Drawing.Color.FromArgb(119, 70, 37);
            this.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
            c.Width += 8;
            c.Height += 8;
            c.Left -= 4;
            c.Top -= 4;
        }

        public void karte_MouseLeave(object sender, EventArgs e)
        {
            cddkarte c = (cddkarte)sender;
            c.BackColor = System.Drawing.Color.FromArgb(175, 105, 56);
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
            c.Width -= 8;
            c.Height -= 8;
            c.Left += 4;
            c.Top += 4;
        }

        /// <summary>
        /// Uses the same grow-and-centre step as the cards. back_MouseLeave reverses it and
        /// restores the off image.
        /// </summary>
        private void back_MouseEnter(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackgroundImage = Resources.zurück_schriftzug;
            this.Cursor = new Cursor(Properties.Resources.cursor2.Handle);
            b.Cursor = new Cursor(Properties.Resources.cursor2.Handle);

            b.Width += 8;
            b.Height += 8;
            b.Left -= 4;
            b.Top -= 4;
        }

        private void back_MouseLeave(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackgroundImage = Resources.zurück_schriftzug_off;
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
            b.Cursor = new Cursor(Properties.Resources.cursor2.Handle);

            b.Width -= 8;
            b.Height -= 8;
            b.Left += 4;
            b.Top += 4;
        }

        private void AuswahlMenu_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
        }

        private void AuswahlMenu_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = new Cursor(Properties.Resources.cursor1.Handle);
        }

    }
}
