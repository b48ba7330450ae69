/*
 * Plays whole Quiz 3000 games on the real WinForms forms. Dialoge queues, in order, how the
 * StartForm and SpielerModus dialogs are to be answered; the quiz form opens those dialogs while
 * it is being shown. Klick, Feld and Rufe reach event handlers, controls and methods by their
 * names given as strings. Richtige solves the shown task with Rechne and finds the answer button
 * that holds the result, so each test can answer right or wrong on purpose and then check colours,
 * labels, messages and disposal.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quiz_3000;
using Tests;
using Xunit;
using static Tests.Dialoge;

namespace Quiz3000.Tests
{
    public class QuizTests
    {
        /// <summary>
        /// SpielerModus handler names for the levels, indexed by stufe 0 to 2; Starts below uses
        /// the same order.
        /// </summary>
        static readonly string[] Stufen = { "btnEinfach_Click", "btnMittel_Click", "btnSchwer_Click" };
        /// <summary>
        /// Start handler names on the quiz form, one per level in the order of Stufen; stripping
        /// _Click from one gives the button's control name.
        /// </summary>
        static readonly string[] Starts = { "btnStartEinfach_Click", "btnStartMittel_Click", "btnStartSchwer_Click" };

        /// <summary>Answers the next StartForm and SpielerModus with the mode, names and level.</summary>
        static void Waehle(Dialoge d, string modus, int stufe, params string[] namen)
        {
            // Dann chains the answers: the StartForm gets the mode click first, then the
            // SpielerModus gets the names and the level click.
            d.Dann<StartForm>(f => Klick(f, modus)).Dann<SpielerModus>(f =>
            {
                Feld<TextBox>(f, "txtSpielername").Text = namen[0];
                // namen must hold at least one name, or namen[0] throws; the second box is filled
                // only for a second name.
                if (namen.Length > 1) Feld<TextBox>(f, "txtSpielername2").Text = namen[1];
                Klick(f, Stufen[stufe]);
            });
        }

        /// <summary>Opens the quiz as Program does: Load shows StartForm and SpielerModus.</summary>
        static Quizoberfläche Oeffne(Dialoge d, string modus, int stufe, params string[] namen)
        {
            // Queued before the form exists, because Show runs Load and Load opens both dialogs at
            // once; Fertig is asserted right after Show.
            Waehle(d, modus, stufe, namen);
            var quiz = new Quizoberfläche();
            quiz.Show();
            Assert.True(d.Fertig);
            return quiz;
        }

        /// <summary>
        /// Solves a task written as a, operator, b in whole numbers. Only * gets spaces put around
        /// it, so it splits off even when written tight; the other operators must already stand
        /// between spaces. Example: "6*7" becomes "6 * 7", the parts are 6, * and 7, and the result
        /// is 42.
        /// </summary>
        static int Rechne(string frage)
        {
            string[] teile = frage.Replace("*", " * ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int a = int.Parse(teile[0]), b = int.Parse(teile[2]);
            switch (teile[1])
            {
                case "+": return a + b;
                case "-": return a - b;
                case "*": return a * b;
                // Any other operator is taken as division, which must come out even: 12 and 4 give
                // 3, while 13 and 4 fail on the remainder before / would drop it; a divisor of
                // zero throws here.
                default: Assert.Equal(0, a % b); return a / b;
            }
        }

        static Button[] Antworten(Form quiz) => Enumerable.Range(1, 4).Select(i => Feld<Button>(quiz, "btnAntwort" + i)).ToArray();

        /// <summary>The button number, 1 to 4, that holds the answer to the question shown.</summary>
        static int Richtige(Form quiz)
        {
            string ergebnis = Rechne(Feld<Label>(quiz, "lblFrage").Text).ToString();
            Button[] b = Antworten(quiz);
            // No button or two buttons showing the result fail here. Example: the result on the
            // third button gives index 2, so the return value is 3, matching btnAntwort3_Click.
            Assert.Single(b, x => x.Text == ergebnis);
            return Array.FindIndex(b, x => x.Text == ergebnis) + 1;
        }

        [Fact]
        public void Einzelspiel_zaehlt_richtige_Antworten_und_zeigt_am_Ende_die_Punktzahl()
        {
            using (var d = new Dialoge())
            {
                var quiz = Oeffne(d, "btnEinzelspieler_Click", 0, "Anna");
                Assert.Equal("Anna", Feld<Label>(quiz, "lblSpielername").Text);
                for (int frage = 1; frage <= 10; frage++)
                {
                    Klick(quiz, "btnStartEinfach_Click");
                    int r = Richtige(quiz);
                    // The third question is answered wrongly: the chosen button turns red and
                    // the right one is marked green.
                    int gewaehlt = frage == 3 ? r % 4 + 1 : r;
                    // r % 4 + 1 always names another button than r: r = 2 gives 3, r = 4 gives 1.
                    Klick(quiz, "btnAntwort" + gewaehlt + "_Click");
                    // A second click on the answer counts no more.
                    Antworten(quiz)[gewaehlt - 1].PerformClick();
                    Assert.Equal(frage == 3 ? Color.Red : Color.Green, Antworten(quiz)[gewaehlt - 1].BackColor);
                    Assert.Equal(Color.Green, Antworten(quiz)[r - 1].BackColor);
                }
                // After ten questions the start button reads Ende; the click after that shows the
                // score instead of an eleventh question, and the StartForm answer queued just
                // before it disposes the quiz.
                Assert.Equal("Ende", Feld<Button>(quiz, "btnStartEinfach").Text);
                d.Dann<StartForm>(f => Klick(f, "btnBeenden_Click"));
                Klick(quiz, "btnStartEinfach_Click");
                Assert.Equal(new[] { "Du hast 9 Aufgaben richtig beantwortet!" }, d.Meldungen);
                Assert.True(quiz.IsDisposed);
            }
        }

        /// <summary>
        /// Nine right answers per level; a task whose result shows on no button or on two, or whose
        /// division leaves a remainder, fails in Richtige or Rechne.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void Jede_Stufe_stellt_Aufgaben_deren_Ergebnis_genau_ein_Knopf_zeigt(int stufe)
        {
            using (var d = new Dialoge())
            {
                var quiz = Oeffne(d, "btnEinzelspieler_Click", stufe, "Anna");
                Assert.True(Feld<Button>(quiz, Starts[stufe].Replace("_Click", "")).Visible);
                for (int frage = 0; frage < 9; frage++)
                {
                    Klick(quiz, Starts[stufe]);
                    Klick(quiz, "btnAntwort" + Richtige(quiz) + "_Click");
                }
                quiz.Close();
            }
        }

        /// <summary>
        /// The joker leaves two buttons, the right one among them; at the next question all four
        /// are back and the joker stays disabled.
        /// </summary>
        [Fact]
        public void Joker_blendet_zwei_falsche_Antworten_aus_und_nur_einmal_je_Runde()
        {
            using (var d = new Dialoge())
            {
                var quiz = Oeffne(d, "btnEinzelspieler_Click", 0, "Anna");
                Klick(quiz, "btnStartEinfach_Click");
                Klick(quiz, "btnJoker_Click");
                int r = Richtige(quiz);
                Assert.True(Antworten(quiz)[r - 1].Visible);
                Assert.Equal(2, Antworten(quiz).Count(b => b.Visible));
                Klick(quiz, "btnAntwort" + r + "_Click");
                Klick(quiz, "btnStartEinfach_Click");
                Assert.Equal(4, Antworten(quiz).Count(b => b.Visible));
                Assert.False(Feld<Button>(quiz, "btnJoker").Enabled);
                quiz.Close();
            }
        }

        /// <summary>
        /// In two-player play the first player answers with digit keys and the second with numpad
        /// keys; the evaluation names who was right, and the point appears after the next start
        /// click.
        /// </summary>
        [Fact]
        public void Zwei_Spieler_antworten_mit_Tasten_und_die_Auswertung_nennt_den_Richtigen()
        {
            using (var d = new Dialoge())
            {
                var quiz = Oeffne(d, "btnZweiSpieler_Click", 0, "Anna", "Ben");
                // Keys before the first start click count for nobody.
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.D1));
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.NumPad1));
                Assert.False(Feld<Label>(quiz, "lblWarte1").Visible);
                Klick(quiz, "btnStartEinfach_Click");
                int r = Richtige(quiz);
                // A mouse click counts for nobody in two-player play.
                Klick(quiz, "btnAntwort" + r + "_Click");
                Assert.NotEqual(Color.Green, Antworten(quiz)[r - 1].BackColor);
                // NumPad0 + (r % 4 + 1) is the numpad key of a wrong button, so Ben answers first
                // and wrongly, and the label waits for Anna.
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.NumPad0 + (r % 4 + 1)));
                Assert.Equal("Ben hat geantwortet. Warten auf Anna", Feld<Label>(quiz, "lblWarte1").Text);
                // Keys.D0 + r is the digit key of the right button, for example D3 when r = 3.
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.D0 + r));
                Assert.Equal("Anna hat richtig geantwortet.", Feld<Label>(quiz, "lblAuswertung").Text);
                // Further keys neither change the answer nor score again.
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.NumPad0 + r));
                Klick(quiz, "btnStartEinfach_Click");
                Assert.Equal("1", Feld<Label>(quiz, "lblPunktzahl1").Text);
                Assert.Equal("0", Feld<Label>(quiz, "lblPunktzahl2").Text);
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.D0 + Richtige(quiz)));
                Rufe(quiz, "Tastaturauswertung", quiz, new KeyEventArgs(Keys.NumPad0 + Richtige(quiz)));
                Assert.Equal("Super, beide Antworten sind richtig!", Feld<Label>(quiz, "lblAuswertung").Text);
                quiz.Close();
            }
        }

        [Fact]
        public void Zwei_Spieler_nach_einer_Einzelrunde_sehen_den_Doppelpunkt_zwischen_den_Punkten()
        {
            using (var d = new Dialoge())
            {
                var quiz = Oeffne(d, "btnEinzelspieler_Click", 0, "Anna");
                // In single-player mode the colon between two scores is hidden; after the switch
                // to two players it must show on the same quiz form.
                Assert.False(Feld<Label>(quiz, "lblDoppelpunkt").Visible);
                // The eleventh start click ends the round and opens the two dialogs again.
                Waehle(d, "btnZweiSpieler_Click", 0, "Anna", "Ben");
                for (int klick = 0; klick < 11; klick++)
                {
                    Klick(quiz, "btnStartEinfach_Click");
                }
                Assert.True(d.Fertig);
                Assert.True(Feld<Label>(quiz, "lblDoppelpunkt").Visible);
                quiz.Close();
            }
        }

        /// <summary>
        /// Beenden in StartForm disposes the quiz during Show, before a SpielerModus answer is
        /// needed; the second run chooses two players first and ends in SpielerModus.
        /// </summary>
        [Fact]
        public void Beenden_in_einem_der_beiden_Dialoge_schliesst_das_Programm()
        {
            using (var d = new Dialoge())
            {
                d.Dann<StartForm>(f => Klick(f, "btnBeenden_Click"));
                var quiz = new Quizoberfläche();
                quiz.Show();
                Assert.True(quiz.IsDisposed);
                d.Dann<StartForm>(f => Klick(f, "btnZweiSpieler_Click")).Dann<SpielerModus>(f => Klick(f, "btnBeenden_Click"));
                quiz = new Quizoberfläche();
                quiz.Show();
                Assert.True(d.Fertig);
                Assert.True(quiz.IsDisposed);
            }
        }
    }
}
