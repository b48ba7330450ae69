/*
 * Poses one random arithmetic task and reports whether it was solved. A caller sets
 * Schwierigkeitsgrad_CalcPage and calls Aufgabenrechner, which draws the numbers, stores the
 * expected answer and writes the task into lblAufgabe. Clicking the solution button, or pressing
 * Enter since it is the AcceptButton, compares the typed text with that answer. A correct answer
 * closes the form; a wrong one clears the box and draws a fresh task. Aufgabe_geloest holds the
 * outcome as the string "true" or "false" and can be read after the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Memory
{
    public partial class Rechenaufgabe : Form
    {
        public Rechenaufgabe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expected values are "Leicht", "Mittel" and "Schwer"; any other value, including null,
        /// behaves like "Leicht".
        /// </summary>
        public String Schwierigkeitsgrad_CalcPage { get; set; }
        public String Ergebnis { get; set; }
        public String Aufgabe_geloest { get; set; }
        /// <summary>
        /// For Rechenart 3 this holds the answer, because the displayed task divides the product by
        /// Zahl1.
        /// </summary>
        public Int32 Zahl2 { get; set; }
        /// <summary>
        /// 0 is addition, 1 subtraction, 2 multiplication and 3 division.
        /// </summary>
        public Int32 Rechenart { get; set;}


        private void btnLoesung_Click(object sender, EventArgs e)
        {
            // Division is checked against Zahl2 because Ergebnis holds the product, which is shown
            // as the dividend.
            if (Rechenart == 3)
            {
                if (Zahl2.ToString() == txtErgebnis.Text)
                {
                    Aufgabe_geloest = "true";
                    Close();
                }
                else
                {
                    Aufgabe_geloest = "false";
                    MessageBox.Show("Das war leider falsch...");
                    txtErgebnis.Text = "";
                    // A wrong answer replaces the task instead of allowing another try at the same
                    // one.
                    Aufgabenrechner();
                }
            }
            else
            {
                // Comparison is by exact text, so "06" or " 6" counts as wrong even when 6 is
                // right.
                if (Ergebnis == txtErgebnis.Text)
                {
                    Aufgabe_geloest = "true";
                    Close();
                }
                else
                {
                    Aufgabe_geloest = "false";
                    MessageBox.Show("Das war leider falsch...");
                    txtErgebnis.Text = "";
                    Aufgabenrechner();
                }
            }
        }

        public void Aufgabenrechner()
        {
            Random zufall = new Random();

            Int32 Zahl1 = 0;
            Int32 Obergrenze = 0;
            Int32 Rechenarten = 0;

            txtErgebnis.Select();

            if (Schwierigkeitsgrad_CalcPage == "Leicht")
            {
                Obergrenze = 10;
            }
            else if (Schwierigkeitsgrad_CalcPage == "Mittel")
            {
                Obergrenze = 50;
            }
            else
            {
                Obergrenze = 10;
            }

            // Next excludes its upper bound, so Leicht and Schwer draw 1 to 9 and Mittel draws 1
            // to 49.
            Zahl1 = zufall.Next(1, Obergrenze);
            Zahl2 = zufall.Next(1, Obergrenze);
            if (Schwierigkeitsgrad_CalcPage == "Schwer")
            {
                Rechenarten = 4;
            }
            else
            { 
                Rechenarten = 2;
            }

            // Next(2) yields only addition or subtraction; Next(4) at Schwer adds multiplication
            // and division.
            Rechenart = zufall.Next(Rechenarten);

            if (Rechenart == 0)
            {
                Ergebnis = Convert.ToString(Zahl1 + Zahl2);
            }
            else if (Rechenart == 1)
            {
                // Subtraction redraws both numbers from 1 to 9 whatever the difficulty, repeating
                // until Zahl1 >= Zahl2 so the result is never negative: 3 and 7 is redrawn, while
                // 7 and 3 gives 4.
                do
                {
                    Zahl1 = zufall.Next(1, 10);
                    Zahl2 = zufall.Next(1, 10);
                } while (Zahl1 < Zahl2);
            
                Ergebnis = Convert.ToString(Zahl1 - Zahl2);
            }
            else if (Rechenart == 2)
            {
                Ergebnis = Convert.ToString(Zahl1 * Zahl2);
            }
            else
            {
                // Division is built backwards from a product so it always divides evenly: with
                // Zahl1 = 4 and Zahl2 = 6 this stores 24 and shows "24 : 4 = ", with 6 as the
                // answer.
                Ergebnis = Convert.ToString(Zahl1 * Zahl2);
            }
            
            if (Rechenart == 0)
            {
                lblAufgabe.Text = Zahl1.ToString() + " + " + Zahl2.ToString() + " = ";
            }
            else if (Rechenart == 1)
            {
                lblAufgabe.Text = Zahl1.ToString() + " - " + Zahl2.ToString() + " = ";
            }
            else if (Rechenart == 2)
            {
                lblAufgabe.Text = Zahl1.ToString() + " * " + Zahl2.ToString() + " = ";
            }
            else
            {
                lblAufgabe.Text = Ergebnis + " : " + Zahl1.ToString() + " = ";
            }
            

            // Focus returns to the answer box after the label changes, so the next answer can be
            // typed at once.
            txtErgebnis.Select();
        }

        private void txtErgebnis_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every close, including the one after a correct click. It only ever sets "false",
        /// so a "true" from btnLoesung_Click stays in place, and then it clears the answer box.
        /// </summary>
        private void Rechenaufgabe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Rechenart == 3)
            {
                if (Zahl2.ToString() != txtErgebnis.Text)
                {
                    Aufgabe_geloest = "false";
                }
            }
            else
            {
                if (Ergebnis != txtErgebnis.Text)
                {
                    Aufgabe_geloest = "false";
                }

            }
            txtErgebnis.Text = "";
        }
    }
}
