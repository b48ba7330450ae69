/*
 * Races the Autorennen scene on each level, advancing the engine loop frame by frame through Host.
 * Starte builds the race, sets the level and hides the tutorial. Links checks that the next fork
 * offers the task's result and tells which side holds it, and Fahre drives one side. The tests
 * then read the score text, the panels, the static gameOver flag, the scenes loaded and the
 * AutoRaetselGeschafft flag in PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Spiel2D.Tests
{
    /// <summary>The engine stand-in keeps one scene for the process, so these tests run one at a time.</summary>
    [CollectionDefinition("Szene", DisableParallelization = true)]
    public class Szene { }

    [Collection("Szene")]
    public class AutorennenTests
    {
        static Autorennen Starte(string stufe)
        {
            var rennen = new Autorennen();
            Host.Frames(1);
            rennen.Controller.Schwierigkeitsgrad(stufe);
            rennen.Auto.GetComponent<Auto>().tutorial.SetActive(false);
            Host.Frames(1);
            return rennen;
        }

        /// <summary>The side with the task's result; one of the two answers must show it.</summary>
        static bool Links(Autorennen rennen)
        {
            string[] g = rennen.Gabelung();
            // g[0] is the task and g[1], g[2] are the two answers; the result must be one of them,
            // or no side would be right.
            Assert.Contains(Autorennen.Ergebnis(g[0]).ToString(), new[] { g[1], g[2] });
            return rennen.Links();
        }

        [Theory]
        [InlineData("Leicht")]
        [InlineData("Mittel")]
        [InlineData("Schwer")]
        public void Jede_Stufe_laesst_sich_mit_richtigen_Antworten_bis_ins_Ziel_fahren(string stufe)
        {
            var rennen = Starte(stufe);
            for (int i = 1; i <= 3; i++)
            {
                rennen.Fahre(Links(rennen));
                Assert.Equal("Gelöst: " + i, rennen.PunkteText.text);
            }
            rennen.FahreInsZiel();
            Assert.True(rennen.FinishedPanel.activeSelf);
            rennen.Controller.Geschafft();
            Host.Frames(1);
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
            Assert.Equal(1, PlayerPrefs.GetInt("AutoRaetselGeschafft"));
        }

        [Fact]
        public void Schwer_zeigt_an_jeder_Gabelung_zwei_verschiedene_Antworten()
        {
            var rennen = Starte("Schwer");
            // With 200 tasks allowed and nextRoad raised 200 times, a frame each, many hard forks
            // are laid out at once; every task stands at x = 0 and its two answers exactly 3.5
            // higher.
            rennen.Controller.maxRechnungen = 200;
            for (int i = 0; i < 200; i++)
            {
                GameControllerScript.nextRoad++;
                Host.Frames(1);
            }
            TextMesh[] texte = Host.Alle<TextMesh>();
            foreach (TextMesh aufgabe in texte.Where(t => t.transform.position.x == 0))
            {
                string[] antworten = texte.Where(t => t.transform.position.y == aufgabe.transform.position.y + 3.5f).Select(t => t.text).ToArray();
                Assert.Equal(2, antworten.Length);
                Assert.NotEqual(antworten[0], antworten[1]);
                Assert.Contains(Autorennen.Ergebnis(aufgabe.text).ToString(), antworten);
            }
        }

        [Fact]
        public void Eine_falsche_Gabelung_beendet_das_Rennen()
        {
            var rennen = Starte("Leicht");
            rennen.Fahre(Links(rennen));
            Assert.Equal("Gelöst: 1", rennen.PunkteText.text);
            // !Links drives the side without the result.
            rennen.Fahre(!Links(rennen));
            Assert.True(GameControllerScript.gameOver);
            // The car is eased to the end of the wrong branch, then the game-over panel shows.
            for (int i = 0; i < 1000 && !rennen.GameOverPanel.activeSelf; i++)
            {
                Host.Frame();
            }
            Assert.True(rennen.GameOverPanel.activeSelf);
            // The wrong fork scores nothing; Verloren stores 0, loads Welt and clears gameOver,
            // which is static and would otherwise carry into the next race.
            Assert.Equal("Gelöst: 1", rennen.PunkteText.text);
            rennen.Controller.Verloren();
            Host.Frames(1);
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
            Assert.Equal(0, PlayerPrefs.GetInt("AutoRaetselGeschafft"));
            Assert.False(GameControllerScript.gameOver);
        }
    }
}
