/*
 * Tests the coin-paying puzzle in its minigame and story forms, and the cactus-juice stand that
 * depends on it. Baue creates the player's and the seller's panels and eight identical coin sets
 * from the Muenzen table. It sets the manager's fields through dynamic, so one builder serves both
 * manager types. Preis reads the asked price from the task text. Bezahle pays it largest coin
 * first by dragging player coins with Ziehe, which sends the mouse messages of a real drag. The
 * static spieler and verkaeufer fields hold the panels from the latest Baue, so Ziehe and Bezahle
 * need Baue to have run first.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class MuenzenTests
    {
        /// <summary>
        /// Coin values in cents, 13 per set, totalling 1010 cents.
        /// </summary>
        static readonly int[] Muenzen = { 200, 200, 200, 200, 100, 50, 20, 20, 10, 5, 2, 2, 1 };
        static GameObject spieler, verkaeufer;

        /// <summary>
        /// The coin scene: the player's and the seller's panel, and eight coin sets of which the
        /// manager shows one.
        /// </summary>
        static T Baue<T>(string szene) where T : MonoBehaviour
        {
            Szenen.Neu(szene);
            spieler = Panel("PanelPlayer", -3);
            verkaeufer = Panel("PanelVerkaeufer", 3);
            T manager = new GameObject("GameManager").AddComponent<T>();
            // The two manager types are not related through a shown field set, so fields are
            // assigned dynamically by name.
            dynamic m = manager;
            var sets = new GameObject[8];
            for (int s = 0; s < 8; s++)
            {
                sets[s] = new GameObject("Geld" + s);
                for (int i = 0; i < Muenzen.Length; i++)
                {
                    GameObject muenze = new GameObject("Muenze" + Muenzen[i]);
                    muenze.transform.SetParent(sets[s].transform, false);
                    // The coins lie in a grid of four columns, 0.6 apart, starting at local (-4,
                    // -2). Coin 12 goes to column 0, row 3, at (-4, -0.2).
                    muenze.transform.localPosition = new Vector3(-4 + (i % 4) * 0.6f, -2 + (i / 4) * 0.6f, 0);
                    muenze.AddComponent<CircleCollider2D>().radius = 0.2f;
                    DragDropMuenze d = muenze.AddComponent<DragDropMuenze>();
                    // The value is stored in euros, so 200 becomes 2.00.
                    d.wert = Muenzen[i] / 100f;
                    // ~0 sets every bit, selecting all layers.
                    d.mask = ~0;
                }
                // All sets start hidden; the first test expects exactly one to be active once the
                // manager has started.
                sets[s].SetActive(false);
            }
            m.geldSet = sets;
            m.aufgabe = Szenen.Text("Aufgabe");
            m.versucheText = Szenen.Text("Versuche");
            m.geschafftPanel = Szenen.Inaktiv("Geschafft");
            m.verlorenPanel = Szenen.Inaktiv("Verloren");
            m.raetselTypName = "Muenzen";
            m.goToLevel = "Welt";
            Host.Frames(2);
            return manager;
        }

        static GameObject Panel(string name, float x)
        {
            GameObject panel = new GameObject(name);
            panel.transform.position = new Vector3(x, 0, 0);
            // Each panel's 5 by 8 box spans x ±2.5 and y ±4 around its centre, so a drop up to 3
            // units above or below the centre still lands inside.
            panel.AddComponent<BoxCollider2D>().size = new Vector2(5, 8);
            return panel;
        }

        /// <summary>The price in cents, read from the task as the player reads it.</summary>
        static int Preis(dynamic manager)
        {
            string text = manager.aufgabe.text;
            // Takes the text after "für " up to the euro sign, so "… für 3,45€" gives "3,45",
            // which is read as 3.45.
            string betrag = text.Substring(text.IndexOf("für ") + 4).Split('€')[0];
            // Rounding keeps a product such as 344.9999 from truncating to 344.
            return (int)System.Math.Round(double.Parse(betrag.Replace(',', '.'), CultureInfo.InvariantCulture) * 100);
        }

        /// <summary>Drags a coin with the mouse onto a panel.</summary>
        static void Ziehe(DragDropMuenze muenze, GameObject panel)
        {
            // The message order, down on the coin, drag over the panel, then up, follows a mouse
            // drag. The mouse is moved before each step the coin reads it in.
            Host.Maus(muenze.transform.position);
            Host.Nachricht(muenze.gameObject, "OnMouseDown");
            // Random here is UnityEngine.Random, seeded by Szenen.Neu.
            Host.Maus(panel.transform.position + new Vector3(0, Random.Range(-3f, 3f), 0));
            Host.Nachricht(muenze.gameObject, "OnMouseDrag");
            Host.Nachricht(muenze.gameObject, "OnMouseUp");
            Host.Frames(1);
        }

        /// <summary>Pays the sum in cents from the shown coin set, largest coins first.</summary>
        static void Bezahle(int cent)
        {
            // The list is copied first because each drag changes inPlayer during the loop. Greedy
            // trace for 345: 200, 100, 20, 20 and 5 are taken and the rest skipped, leaving 0.
            foreach (DragDropMuenze m in Host.Alle<DragDropMuenze>().Where(m => m.inPlayer).OrderByDescending(m => m.wert).ToList())
            {
                int w = (int)System.Math.Round(m.wert * 100);
                if (w <= cent)
                {
                    Ziehe(m, verkaeufer);
                    cent -= w;
                }
            }
            Assert.Equal(0, cent);
        }

        [Fact]
        public void Minispiel_genauer_Betrag_gewinnt_danach_bleiben_die_Muenzen_liegen()
        {
            // An exact payment must open the done panel. A paid coin dragged back afterwards must
            // stay with the seller.
            var m = Baue<MuenzenGameManagerMG>("MuenzenMG");
            Assert.Single(m.geldSet, s => s.activeSelf);
            Bezahle(Preis(m));
            m.BezahlenBT();
            Assert.True(m.geschafftPanel.activeSelf);
            DragDropMuenze bezahlt = Host.Alle<DragDropMuenze>().First(c => c.inVerkaeufer);
            Ziehe(bezahlt, spieler);
            Assert.True(bezahlt.inVerkaeufer);
            m.Geschafft();
            Host.Frames(1);
            Assert.Equal(1, PlayerPrefs.GetInt("MuenzenRaetselGeschafft"));
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
        }

        [Fact]
        public void Geschichte_falscher_Betrag_kostet_Versuche_der_dritte_verliert()
        {
            var m = Baue<MuenzenGameManager>("Muenzen");
            // Pays one cent short, then takes a coin back, so the sum stays wrong for all three
            // tries.
            Bezahle(Preis(m) - 1);
            // A coin taken back from the seller no longer counts.
            DragDropMuenze zurueck = Host.Alle<DragDropMuenze>().First(c => c.inVerkaeufer);
            Ziehe(zurueck, spieler);
            Assert.True(zurueck.inPlayer);
            for (int i = 1; i <= 3; i++)
            {
                Assert.False(m.verlorenPanel.activeSelf);
                m.BezahlenBT();
                // Right after each click the text reads 3, 2 and then 1. Only after the frame that
                // follows the third click does it read 0 and show the lost panel.
                Assert.Equal("Versuche: " + (3 - i + 1), m.versucheText.text);
                Host.Frames(1);
            }
            Assert.True(m.verlorenPanel.activeSelf);
            Assert.False(m.geschafftPanel.activeSelf);
            Assert.Equal("Versuche: 0", m.versucheText.text);
            m.Verloren();
            Host.Frames(1);
            Assert.Equal(0, PlayerPrefs.GetInt("MuenzenRaetselGeschafft"));
        }

        [Fact]
        public void Kaktussaft_zeigt_den_Saft_erst_nach_dem_Muenzraetsel()
        {
            // Runs the stand twice in fresh scenes: without the solved flag, the wallet and table
            // show; with it, only the juice does.
            foreach (int geschafft in new[] { 0, 1 })
            {
                Szenen.Neu("Welt");
                PlayerPrefs.SetInt("MuenzenRaetselGeschafft", geschafft);
                Kaktussaft k = new GameObject("Stand").AddComponent<Kaktussaft>();
                k.portemonnaie = new GameObject("Portemonnaie");
                k.kaktussaft = new GameObject("Kaktussaft");
                k.kaktussaftTisch = new GameObject("KaktussaftTisch");
                Host.Frames(1);
                Assert.Equal(geschafft == 1, k.kaktussaft.activeSelf);
                Assert.Equal(geschafft == 0, k.portemonnaie.activeSelf);
                Assert.Equal(geschafft == 0, k.kaktussaftTisch.activeSelf);
            }
        }
    }
}
