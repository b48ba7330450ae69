/*
 * Plays the letter fishing scene in its minigame form, GameControllerBAMG, and its story form,
 * GameControllerBA, each wired up by Baue on a fresh scene. Catching every fish marked
 * richtigerFisch fills the gaps of the word in the Text0, Text1 … labels, and catching an unmarked
 * fish shows the game-over panel. Angle spreads all fish apart before each click, so that the
 * click lands on one fish only. The tests then check the panels, the RaetselGeschafft flag and the
 * scene that each end button loads.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class BuchstabenAngelnTests
    {
        /// <summary>The letter fishing scene, with the story's or the minigame's controller on "GameManager".</summary>
        static T Baue<T>(string szene) where T : MonoBehaviour
        {
            Szenen.Neu(szene);
            GameObject gm = new GameObject("GameManager");
            T controller = gm.AddComponent<T>();
            // Both controller types are wired through dynamic by the same field names; a name that
            // a type lacks fails only at run time.
            dynamic c = controller;
            c.fishPink = Szenen.Fisch("FischPink");
            c.fishGreen = Szenen.Fisch("FischGruen");
            c.textUI = Host.Prefab(Szenen.Text("Buchstabe").gameObject).GetComponent<UnityEngine.UI.Text>();
            c.canvasUI = new GameObject("Canvas").AddComponent<Canvas>();
            c.gameOver = Szenen.Panel("GameOver");
            c.geschafft = Szenen.Panel("Geschafft");
            c.tutorialText = Szenen.Inaktiv("Tutorial");
            return controller;
        }

        /// <summary>
        /// Joins the texts of Text0 up to Text(laenge-1) in order, with open gaps showing as _; for
        /// example A, _ and t give A_t.
        /// </summary>
        static string Wort(int laenge) =>
            string.Concat(Enumerable.Range(0, laenge).Select(i => GameObject.Find("Text" + i).GetComponent<UnityEngine.UI.Text>().text));

        /// <summary>Lays the fish apart, so that a click on one hits no other, and clicks it.</summary>
        static void Angle(FischBA fisch)
        {
            FischBA[] alle = Host.Alle<FischBA>();
            for (int i = 0; i < alle.Length; i++)
            {
                // Fish stand 2.5 apart on y = -2, from x = -4: -4, -1.5, 1, 3.5 and so on; goTo
                // gets the same point, so no fish has another target before the click.
                alle[i].transform.position = new Vector3(-4 + 2.5f * i, -2, 0);
                alle[i].goTo = alle[i].transform.position;
            }
            Host.Klick(fisch.transform.position);
        }

        [Fact]
        public void Minispiel_richtige_Fische_fuellen_das_Wort()
        {
            var gc = Baue<GameControllerBAMG>("BuchstabenAngelnMG");
            Host.Frames(2);
            int laenge = Host.Alle<UnityEngine.UI.Text>().Count(t => t.name.StartsWith("Text"));
            Assert.Contains("_", Wort(laenge));
            // ToList fixes the set first, so catching fish does not change what is being walked.
            foreach (FischBA f in Host.Alle<FischBA>().Where(f => f.richtigerFisch).ToList())
            {
                Angle(f);
            }
            Assert.DoesNotContain("_", Wort(laenge));
            Host.Frames(1);
            Assert.True(gc.geschafft.activeSelf);
            Assert.True(gc.geschafft.GetComponent<CanvasGroup>().interactable);
            Assert.Empty(Host.Fehler);
            gc.BTNGewonnen();
            Host.Frames(1);
            Assert.Equal(1, PlayerPrefs.GetInt("BuchstabenAngelnRaetselGeschafft"));
            Assert.Equal(new[] { "Hauptmenue" }, Host.Geladen);
        }

        /// <summary>
        /// Under the active tutorial, a click on a wrong fish shows no game over. Once the tutorial
        /// is hidden, a click beside the fish still does not, and a click on the fish does.
        /// </summary>
        [Fact]
        public void Minispiel_ein_Klick_unter_dem_Tutorial_trifft_keinen_Fisch_danach_verliert_ein_falscher()
        {
            var gc = Baue<GameControllerBAMG>("BuchstabenAngelnMG");
            gc.tutorialText.SetActive(true);
            Host.Frames(2);
            FischBA falsch = Host.Alle<FischBA>().First(f => !f.richtigerFisch);
            Angle(falsch);
            Host.Frames(1);
            Assert.False(gc.gameOver.activeSelf);
            gc.tutorialText.SetActive(false);
            Host.Frames(1);
            // A click into the water between the middle and the fish hits nothing.
            Host.Klick(falsch.transform.position / 2);
            Assert.False(gc.gameOver.activeSelf);
            Angle(falsch);
            Assert.True(gc.gameOver.activeSelf);
            Assert.False(gc.geschafft.activeSelf);
        }

        [Fact]
        public void Geschichte_nimmt_die_Woerter_der_Schwierigkeit_aus_der_Datei()
        {
            // A word list with one section per level; Mittel holds only Gurkensalat. finally
            // deletes the file, so the test without a file finds none.
            File.WriteAllLines("BuchstabenAngeln.txt", new[] { "Wortliste", "", "-- Leicht: --", "Apfel, Birne", "-- Mittel: --", "Gurkensalat", "-- Schwer: --", "Quarkspeise" });
            try
            {
                var gc = Baue<GameControllerBA>("BuchstabenAngeln");
                Host.Frames(1);
                gc.Schwierigkeitsgrad("Mittel");
                Host.Frames(2);
                // "Gurkensalat" has 11 letters: three are missing, and three decoys swim beside them.
                Assert.Equal(6, Host.Alle<FischBA>().Length);
                foreach (FischBA f in Host.Alle<FischBA>().Where(f => f.richtigerFisch).ToList())
                {
                    Angle(f);
                }
                Assert.Equal("Gurkensalat", Wort(11));
                Host.Frames(1);
                Assert.True(gc.geschafft.activeSelf);
                // The story returns to Welt, while the minigame returns to Hauptmenue.
                gc.BTNGewonnen();
                Host.Frames(1);
                Assert.Equal(1, PlayerPrefs.GetInt("BuchstabenAngelnRaetselGeschafft"));
                Assert.Equal(new[] { "Welt" }, Host.Geladen);
            }
            finally
            {
                File.Delete("BuchstabenAngeln.txt");
            }
        }

        [Fact]
        public void Geschichte_ohne_Datei_verliert_mit_einem_falschen_Fisch()
        {
            var gc = Baue<GameControllerBA>("BuchstabenAngeln");
            gc.Schwierigkeitsgrad("Leicht");
            Host.Frames(2);
            Angle(Host.Alle<FischBA>().First(f => !f.richtigerFisch));
            Assert.True(gc.gameOver.activeSelf);
            gc.BTNVerloren();
            Host.Frames(1);
            Assert.Equal(0, PlayerPrefs.GetInt("BuchstabenAngelnRaetselGeschafft"));
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
        }
    }
}
