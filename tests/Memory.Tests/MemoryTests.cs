using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Memory;
using Tests;
using Xunit;
using static Tests.Dialoge;

namespace Memory.Tests
{
    public class MemoryTests : System.IDisposable
    {
        /// <summary>
        /// Memory reads its pictures from Bilder beside the program, which under the test host is
        /// the host's folder: the placeholder pictures are put there for the tests' time.
        /// </summary>
        readonly string bilder = Path.Combine(Application.StartupPath, "Bilder");

        /// <summary>
        /// Copies the pictures from the test output's Bilder, overwriting any left from an earlier
        /// run; Dispose removes the whole folder again.
        /// </summary>
        public MemoryTests()
        {
            Directory.CreateDirectory(bilder);
            foreach (string datei in Directory.GetFiles(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Bilder")))
            {
                File.Copy(datei, Path.Combine(bilder, Path.GetFileName(datei)), true);
            }
        }

        public void Dispose()
        {
            Directory.Delete(bilder, true);
        }

        /// <summary>Starts the game as Program does: Load shows Startbildschirm.</summary>
        static Memory Oeffne(Dialoge d, string modus, string stufe = null)
        {
            // Must be queued before Show, because the start screen opens during it.
            d.Dann<Startbildschirm>(f =>
            {
                Feld<TextBox>(f, "txtBoxName").Text = "Anna";
                Feld<ComboBox>(f, "cmbBoxModus").SelectedItem = modus;
                if (stufe != null) Feld<ComboBox>(f, "cmbBoxSchw").SelectedItem = stufe;
                Klick(f, "btnSchueler_Click");
            });
            var memory = new Memory();
            memory.Show();
            Assert.True(d.Fertig);
            return memory;
        }

        static List<Button> Karten(Memory m) => Feld<FlowLayoutPanel>(m, "pnlKarten").Controls.Cast<Button>().ToList();

        static string Paar(Button karte) => Feld<string>(karte.Tag, "Paar");

        /// <summary>
        /// A closed card has neither picture nor text, so either one counts as open.
        /// </summary>
        static bool Offen(Button karte) => karte.BackgroundImage != null || karte.Text != "";

        static void Drehe(Memory m, Button karte) => Rufe(m, "karte_Click", karte, System.EventArgs.Empty);

        /// <summary>Two cards of different pairs are turned, then turn back when the timer ticks.</summary>
        static void Fehlversuch(Memory m)
        {
            // Only cards not yet found take part, so this also works in the middle of a game.
            List<Button> k = Karten(m).Where(x => !Feld<bool>(x.Tag, "Gefunden")).ToList();
            // b comes from another pair than a, so the try must fail.
            Button a = k[0], b = k.First(x => Paar(x) != Paar(a));
            Drehe(m, a);
            Drehe(m, b);
            Assert.True(Offen(a) && Offen(b));
            Klick(m, "tmrZurueckdrehen_Tick");
            Assert.False(Offen(a) || Offen(b));
        }

        static void SpieleZuEnde(Memory m)
        {
            // Turns the two cards of each pair one after the other; each pair makes one move.
            foreach (var paar in Karten(m).GroupBy(Paar).ToList())
            {
                Drehe(m, paar.First());
                Drehe(m, paar.Last());
            }
        }

        [Fact]
        public void Normal_behaelt_gleiche_Bilder_dreht_andere_zurueck_und_endet_mit_den_Zuegen()
        {
            using (var d = new Dialoge())
            {
                var m = Oeffne(d, "Normal");
                Assert.Equal("Spieler: Anna", Feld<Label>(m, "lblSpieler").Text);
                // Normal deals 12 cards, six pairs, with both cards of every pair face down.
                Assert.Equal(12, Karten(m).Count);
                Assert.All(Karten(m).GroupBy(Paar), p => Assert.Equal(2, p.Count(k => k.Text == "" )));
                Fehlversuch(m);
                // Finishing the game shows the start screen again; this handler closes it.
                d.Dann<Startbildschirm>(f => Klick(f, "btnClose_Click"));
                SpieleZuEnde(m);
                // 7 moves: the one failed try plus six found pairs.
                Assert.Equal(new[] { "Super, Anna! Du hast alle Paare in 7 Zügen gefunden." }, d.Meldungen);
                Assert.True(m.IsDisposed);
            }
        }

        [Fact]
        public void Woerter_Memory_paart_jedes_Bild_mit_seinem_Dateinamen()
        {
            using (var d = new Dialoge())
            {
                var m = Oeffne(d, "Wörter-Memory");
                // In word memory one card of a pair holds the picture, the other its name as text.
                Button bild = Karten(m).First(k => Paar(k) == "Apfel" && Feld<object>(k.Tag, "Bild") != null);
                Button wort = Karten(m).First(k => Paar(k) == "Apfel" && k != bild);
                Drehe(m, bild);
                Drehe(m, wort);
                Assert.Equal("Apfel", wort.Text);
                Assert.Null(wort.BackgroundImage);
                Assert.True(Feld<bool>(wort.Tag, "Gefunden"));
                Fehlversuch(m);
                m.Close();
            }
        }

        [Fact]
        public void Rechen_Memory_behaelt_ein_Paar_nur_mit_geloester_Aufgabe()
        {
            using (var d = new Dialoge())
            {
                var m = Oeffne(d, "Rechen-Memory", "Schwer");
                // b is the last card of a's pair, so it cannot be a itself.
                Button a = Karten(m)[0], b = Karten(m).Last(k => Paar(k) == Paar(a));
                // A wrong answer brings a new task; closing the task leaves it unsolved.
                string ersteAufgabe = null;
                d.Dann<Rechenaufgabe>(f =>
                {
                    ersteAufgabe = f.Controls["lblAufgabe"].Text;
                    Feld<TextBox>(f, "txtErgebnis").Text = "-1";
                    Klick(f, "btnLoesung_Click");
                    f.Close();
                });
                Drehe(m, a);
                Drehe(m, b);
                Assert.Equal(new[] { "Das war leider falsch..." }, d.Meldungen);
                Assert.False(Feld<bool>(a.Tag, "Gefunden"));
                // The pair stays unfound, so it turns back like any failed try.
                Klick(m, "tmrZurueckdrehen_Tick");
                Assert.False(Offen(a) || Offen(b));

                Rechenaufgabe geloest = null;
                d.Dann<Rechenaufgabe>(f =>
                {
                    geloest = f;
                    Feld<TextBox>(f, "txtErgebnis").Text = f.Rechenart == 3 ? f.Zahl2.ToString() : f.Ergebnis;
                    Klick(f, "btnLoesung_Click");
                });
                Drehe(m, a);
                Drehe(m, b);
                Assert.True(Feld<bool>(a.Tag, "Gefunden") && Feld<bool>(b.Tag, "Gefunden"));
                // The sum dialog is disposed once read, not left to the finalizer.
                Assert.True(geloest.IsDisposed);
                m.Close();
            }
        }
    }
}
