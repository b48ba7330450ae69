/*
 * Tests the number-sequence puzzle at its three difficulty levels and in its minigame form, and
 * the clock-setting minigame. Zahlenfolge builds the sequence text and three ZahlenfolgeBT buttons
 * that share the static richtig and falsch panels. It assigns through dynamic, so one builder
 * serves both manager types. Antworten parses the shown sequence as a player would, checks its
 * shape and returns the buttons with the right one first. Tests therefore press element 0 for a
 * right answer and any other element for a wrong one. Uhr reads the asked time after one frame and
 * returns the hour and minute that the tests turn the hands to.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class RaetselTests
    {
        /// <summary>
        /// Zahlenfolge sets these before creating the buttons, because Knopf copies them onto each
        /// button.
        /// </summary>
        static GameObject richtig, falsch;

        /// <summary>The number sequence scene: the sequence text and three answer buttons sharing the two panels.</summary>
        static T Zahlenfolge<T>(string szene) where T : MonoBehaviour
        {
            Szenen.Neu(szene);
            richtig = Szenen.Inaktiv("RichtigPanel");
            falsch = Szenen.Inaktiv("FalschPanel");
            T gm = new GameObject("GameManager").AddComponent<T>();
            dynamic g = gm;
            g.zahlenfolgeText = Szenen.Text("Zahlenfolge");
            g.btLinks = Knopf("Links");
            g.btMitte = Knopf("Mitte");
            g.btRechts = Knopf("Rechts");
            g.raetselTypName = "Zahlenfolge";
            g.goToLevel = "Welt";
            return gm;
        }

        static GameObject Knopf(string name)
        {
            GameObject knopf = new GameObject(name);
            ZahlenfolgeBT bt = knopf.AddComponent<ZahlenfolgeBT>();
            bt.richtigPanel = richtig;
            bt.falschPanel = falsch;
            // Antworten finds each button's label through this child named "Text".
            Szenen.Text("Text").transform.SetParent(knopf.transform, false);
            return knopf;
        }

        /// <summary>
        /// Reads the sequence as the player does: four multiples of one base with one "?", and
        /// returns the buttons holding the missing number and the others.
        /// </summary>
        static ZahlenfolgeBT[] Antworten(Text folge)
        {
            string[] teile = folge.text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(4, teile.Length);
            int luecke = System.Array.IndexOf(teile, "?");
            // If the gap is in front, token 1 is twice the base, so it is halved. Trace: "? 6 9
            // 12" gives gap 0, base 6 / 2 = 3, checks 9 = 3·3 and 12 = 3·4, and leaves "3"
            // missing.
            int bekannt = luecke == 0 ? 1 : 0;
            int basis = int.Parse(teile[bekannt]) / (bekannt + 1);
            for (int i = 0; i < 4; i++)
            {
                if (i != luecke) Assert.Equal(basis * (i + 1), int.Parse(teile[i]));
            }
            string fehlt = (basis * (luecke + 1)).ToString();
            ZahlenfolgeBT[] knoepfe = Host.Alle<ZahlenfolgeBT>();
            // Exactly one button must show the missing number, and the three labels must all
            // differ.
            Assert.Single(knoepfe, k => k.transform.Find("Text").GetComponent<Text>().text == fehlt);
            Assert.Equal(3, knoepfe.Select(k => k.transform.Find("Text").GetComponent<Text>().text).Distinct().Count());
            // Ordering by a descending bool puts the one true button first.
            return knoepfe.OrderByDescending(k => k.transform.Find("Text").GetComponent<Text>().text == fehlt).ToArray();
        }

        [Theory]
        [InlineData("leichtSchwierigkeitsgrad")]
        [InlineData("mittelSchwierigkeitsgrad")]
        [InlineData("schwerSchwierigkeitsgrad")]
        public void Zahlenfolge_jede_Stufe_die_richtige_Zahl_zeigt_das_Richtig_Panel(string stufe)
        {
            var gm = Zahlenfolge<GameManagerZahlenfolge>("Zahlenfolge");
            Host.Frames(1);
            // Calls the difficulty method named by the InlineData string through reflection, after
            // the manager's first frame.
            typeof(GameManagerZahlenfolge).GetMethod(stufe).Invoke(gm, null);
            ZahlenfolgeBT[] knoepfe = Antworten(gm.zahlenfolgeText);
            Assert.True(knoepfe[0].richtigerBT);
            // A wrong button must open only the falsch panel. The right button must then open
            // richtig.
            knoepfe[1].Gedrueckt();
            Assert.True(falsch.activeSelf);
            Assert.False(richtig.activeSelf);
            knoepfe[0].Gedrueckt();
            Assert.True(richtig.activeSelf);
            gm.Geschafft();
            Host.Frames(1);
            Assert.Equal(1, PlayerPrefs.GetInt("ZahlenfolgeRaetselGeschafft"));
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
        }

        [Fact]
        public void Zahlenfolge_Minispiel_stellt_die_Folge_beim_Start()
        {
            var gm = Zahlenfolge<GameManagerZahlenfolgeMG>("ZahlenfolgeMG");
            // The minigame builds its sequence during its first frame, with no difficulty method
            // called.
            Host.Frames(1);
            ZahlenfolgeBT[] knoepfe = Antworten(gm.zahlenfolgeText);
            knoepfe[2].Gedrueckt();
            Assert.True(falsch.activeSelf);
            gm.Verloren();
            Host.Frames(1);
            Assert.Equal(0, PlayerPrefs.GetInt("ZahlenfolgeRaetselGeschafft"));
        }

        static GameManagerUhrStellenMG Uhr(out int stunde, out int minute)
        {
            Szenen.Neu("UhrStellen");
            var gm = new GameObject("GameManager").AddComponent<GameManagerUhrStellenMG>();
            gm.aufgabe = Szenen.Text("Aufgabe");
            gm.stundenzeiger = new GameObject("Stundenzeiger").transform;
            gm.minutenzeiger = new GameObject("Minutenzeiger").transform;
            gm.geschafftPanel = Szenen.Inaktiv("Geschafft");
            gm.verlorenPanel = Szenen.Inaktiv("Verloren");
            gm.raetselTypName = "UhrStellen";
            gm.goToLevel = "Welt";
            Host.Frames(1);
            // Takes the text after "auf " up to the next space, such as "7:30", and splits it at
            // the colon into 7 and 30.
            string zeit = gm.aufgabe.text.Split(new[] { "auf " }, System.StringSplitOptions.None)[1].Split(' ')[0];
            stunde = int.Parse(zeit.Split(':')[0]);
            minute = int.Parse(zeit.Split(':')[1]);
            return gm;
        }

        [Fact]
        public void Uhr_auf_die_gefragte_Zeit_gestellt_gewinnt()
        {
            var gm = Uhr(out int stunde, out int minute);
            // The hands are turned back and forth as a child would before they stand right.
            gm.RotiereStundeMinus();
            // Net hour steps: one minus, then stunde + 1 plus, which gives stunde. The minute loop
            // and the plus-minus pair give minute / 5 net steps.
            for (int i = 0; i <= stunde; i++) gm.RotiereStundePlus();
            for (int i = 0; i < minute / 5; i++) gm.RotiereMinutePlus();
            gm.RotiereMinutePlus();
            gm.RotiereMinuteMinus();
            gm.Fertig();
            Assert.True(gm.geschafftPanel.activeSelf);
            Assert.False(gm.verlorenPanel.activeSelf);
            gm.GeschafftBT();
            Host.Frames(1);
            Assert.Equal(1, PlayerPrefs.GetInt("UhrStellenRaetselGeschafft"));
        }

        [Fact]
        public void Uhr_mit_falscher_Minute_verliert()
        {
            var gm = Uhr(out int stunde, out int minute);
            for (int i = 0; i < stunde; i++) gm.RotiereStundePlus();
            // One minute step more than the asked time, with the hour right, must lose.
            for (int i = 0; i < minute / 5 + 1; i++) gm.RotiereMinutePlus();
            gm.Fertig();
            Assert.True(gm.verlorenPanel.activeSelf);
            Assert.False(gm.geschafftPanel.activeSelf);
        }
    }
}
