/*
 * Runs a picture memory game on a form. NeuesSpiel shows the Startbildschirm dialog, takes the
 * name, mode and difficulty from it, and lays out a shuffled panel of button cards built from the
 * image files in the Bilder folder beside the program. karte_Click opens at most two cards per
 * turn, held in ersteKarte and zweiteKarte. A matching pair (in Rechen-Memory only once its sum is
 * solved) is marked found. Otherwise tmrZurueckdrehen is started and its tick turns both cards
 * back. When every card is found, a message shows the turn count and a new game starts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Memory
{
    public partial class Memory : Form
    {
        Random zufall = new Random();
        String Spielername;
        String SpielModus;
        String Schwierigkeitsgrad;
        /// <summary>
        /// One turn is counted per second card opened, so 4 pairs found without a miss end at 4.
        /// </summary>
        Int32 Zuege = 0;
        /// <summary>
        /// The first card of the current turn; null while no card of the turn is open.
        /// </summary>
        Button ersteKarte;
        /// <summary>
        /// While this is set, a turn is being settled and karte_Click ignores all clicks, until a
        /// match or the timer tick clears it.
        /// </summary>
        Button zweiteKarte;

        public Memory()
        {
            InitializeComponent();
        }

        private void Memory_Load(object sender, EventArgs e)
        {
            NeuesSpiel();
        }

        /// <summary>
        /// Shows Startbildschirm and lays out a new shuffled game, or ends the program when the
        /// player chose to end.
        /// </summary>
        private void NeuesSpiel()
        {
            // ShowDialog blocks until the start screen closes, so the choices below are read only
            // after the player has picked.
            Startbildschirm start = new Startbildschirm();
            start.ShowDialog();
            if (start.SpielBeenden == "true")
            {
                Close();
                // Without the return, cards would still be laid out on the closing form.
                return;
            }
            Spielername = start.Spielername;
            SpielModus = start.SpielModus;
            Schwierigkeitsgrad = start.Schwierigkeitsgrad;
            // These resets keep a game started after a win from inheriting an open card or a
            // pending tick from the previous board.
            Zuege = 0;
            ersteKarte = null;
            zweiteKarte = null;
            tmrZurueckdrehen.Enabled = false;
            lblSpieler.Text = "Spieler: " + Spielername;
            lblZuege.Text = "Züge: 0";

            // Each picture gives a pair: twice the picture, or in "Wörter-Memory" the picture
            // and its file name as the word.
            List<Button> karten = new List<Button>();
            foreach (String datei in Bilder())
            {
                String wort = Path.GetFileNameWithoutExtension(datei);
                karten.Add(NeueKarte(wort, Image.FromFile(datei), null));
                if (SpielModus == "Wörter-Memory")
                {
                    karten.Add(NeueKarte(wort, null, wort));
                }
                else
                {
                    karten.Add(NeueKarte(wort, Image.FromFile(datei), null));
                }
            }

            // Clear only removes controls, so the old cards are disposed first; the ToList copy
            // keeps the loop from walking the collection that disposing changes.
            foreach (Control alt in pnlKarten.Controls.Cast<Control>().ToList())
            {
                alt.Dispose();
            }
            pnlKarten.Controls.Clear();
            // Sorting on a random key shuffles the cards.
            pnlKarten.Controls.AddRange(karten.OrderBy(k => zufall.Next()).ToArray());
        }

        private static IEnumerable<String> Bilder()
        {
            String ordner = Path.Combine(Application.StartupPath, "Bilder");
            // A missing folder gives an empty board rather than an exception.
            if (!Directory.Exists(ordner))
            {
                return new String[0];
            }
            String[] endungen = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };
            // The extension is lower-cased, so "bild.PNG" counts as well.
            return Directory.GetFiles(ordner).Where(d => endungen.Contains(Path.GetExtension(d).ToLower())).OrderBy(d => d);
        }

        private Button NeueKarte(String paar, Image bild, String wort)
        {
            Button karte = new Button();
            karte.Size = new Size(120, 120);
            karte.Margin = new Padding(8);
            karte.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            karte.BackgroundImageLayout = ImageLayout.Stretch;
            // Paar is the file name without extension, so the picture and word cards from
            // apfel.png share the key "apfel" and match.
            karte.Tag = new Karte { Paar = paar, Bild = bild, Wort = wort };
            karte.Click += new EventHandler(karte_Click);
            Zudecken(karte);
            return karte;
        }

        /// <summary>
        /// What a card is: the key its partner shares, and its face, a picture or a word.
        /// </summary>
        private class Karte
        {
            public String Paar;
            public Image Bild;
            public String Wort;
            public bool Gefunden;
        }

        private static void Aufdecken(Button karte)
        {
            Karte k = (Karte)karte.Tag;
            karte.BackColor = Color.White;
            karte.BackgroundImage = k.Bild;
            karte.Text = k.Wort;
        }

        private static void Zudecken(Button karte)
        {
            karte.BackColor = Color.GreenYellow;
            karte.BackgroundImage = null;
            karte.Text = "";
        }

        private void karte_Click(object sender, EventArgs e)
        {
            Button karte = (Button)sender;
            // While two cards are still open, and on open cards, clicks do nothing.
            if (zweiteKarte != null || karte == ersteKarte || ((Karte)karte.Tag).Gefunden)
            {
                return;
            }
            Aufdecken(karte);
            if (ersteKarte == null)
            {
                ersteKarte = karte;
                return;
            }
            zweiteKarte = karte;
            Zuege++;
            lblZuege.Text = "Züge: " + Zuege;

            // The && short-circuits, so the sum dialog appears only for a true pair; an unsolved
            // sum falls to the else branch and the cards turn back like a miss.
            if (((Karte)ersteKarte.Tag).Paar == ((Karte)zweiteKarte.Tag).Paar && PaarBehalten())
            {
                ((Karte)ersteKarte.Tag).Gefunden = true;
                ((Karte)zweiteKarte.Tag).Gefunden = true;
                ersteKarte = null;
                zweiteKarte = null;
                // The win check runs only right after a match, the one moment the last pair can be
                // found.
                if (pnlKarten.Controls.Cast<Control>().All(k => ((Karte)k.Tag).Gefunden))
                {
                    MessageBox.Show("Super, " + Spielername + "! Du hast alle Paare in " + Zuege + " Zügen gefunden.", "Gewonnen");
                    NeuesSpiel();
                }
            }
            else
            {
                // The two cards stay visible for a moment before they turn back.
                tmrZurueckdrehen.Enabled = true;
            }
        }

        /// <summary>
        /// In "Rechen-Memory" a found pair counts only once its sum is solved.
        /// </summary>
        private bool PaarBehalten()
        {
            if (SpielModus != "Rechen-Memory")
            {
                return true;
            }
            // The using block disposes the dialog even though the result is returned from inside
            // it.
            using (Rechenaufgabe aufgabe = new Rechenaufgabe())
            {
                aufgabe.Schwierigkeitsgrad_CalcPage = Schwierigkeitsgrad;
                aufgabe.Aufgabenrechner();
                aufgabe.ShowDialog();
                return aufgabe.Aufgabe_geloest == "true";
            }
        }

        private void tmrZurueckdrehen_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer fire once per miss.
            tmrZurueckdrehen.Enabled = false;
            Zudecken(ersteKarte);
            Zudecken(zweiteKarte);
            ersteKarte = null;
            zweiteKarte = null;
        }
    }
}
