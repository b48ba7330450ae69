/*
 * Tests the fly-swatting minigame in free play and in story mode, driving the controller by
 * sending OnMouseDown messages to fly and bee objects and stepping frames through Host. Baue
 * builds every scene object the controller reads, with fly and bee prefabs made by Tier. Warte is
 * the shared driver: it steps frames for a span of seconds and clicks each fly whose sprite is not
 * flipped on Y, returning how many it clicked. The assertions read the controller's punkte, timer
 * and vorbei, its result panels and the PlayerPrefs it writes. The Szene collection keeps these
 * tests from running in parallel with other tests in that collection.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class FliegenTests
    {
        /// <summary>
        /// Builds the fly scene for free play or story mode, with the scene name following the
        /// flag. The six Zahl and Timer images are only created by name and are not assigned to any
        /// field. The story test still expects three bees, although bienenMax is set to 1 here.
        /// </summary>
        static FliegenQuetschenController Baue(bool story)
        {
            Szenen.Neu(story ? "GeisterJagd" : "FliegenQuetschen");
            foreach (string bild in new[] { "Zahl1", "Zahl2", "Zahl3", "Timer1", "Timer2", "Timer3" })
            {
                new GameObject(bild).AddComponent<Image>();
            }
            var c = new GameObject("Controller").AddComponent<FliegenQuetschenController>();
            c.story = story;
            c.timer = 10;
            c.bienenMax = 1;
            c.fliege = Tier<FliegeMinispielKI>("Fliege");
            c.biene = Tier<BieneMinispielKI>("BatMinigame");
            c.endScreen = Szenen.Inaktiv("EndScreen");
            c.newHighScorePanel = Szenen.Inaktiv("NeuerRekord");
            c.highScoreListText = Szenen.Text("Rekorde");
            c.input = new GameObject("Name").AddComponent<InputField>();
            c.storyGeschafft = Szenen.Inaktiv("Geschafft");
            c.storyVerloren = Szenen.Inaktiv("Verloren");
            c.raetselTypName = "GeisterJagd";
            c.goToLevel = "Welt";
            c.tutorialText = Szenen.Inaktiv("Tutorial");
            Host.Frames(1);
            return c;
        }

        /// <summary>
        /// Makes the object for the fliege or biene field: a sprite, an animator, a circle collider
        /// and the AI component T, turned into a prefab by Host.Prefab.
        /// </summary>
        static GameObject Tier<T>(string name) where T : MonoBehaviour
        {
            GameObject tier = new GameObject(name);
            tier.AddComponent<SpriteRenderer>();
            tier.AddComponent<Animator>();
            tier.AddComponent<CircleCollider2D>();
            tier.AddComponent<T>();
            return Host.Prefab(tier);
        }

        /// <summary>Runs the seconds and swats every fly that flies by then, as a click on it does.</summary>
        static int Warte(float sekunden)
        {
            int geschlagen = 0;
            // The bound is the unrounded float ratio, so the frame count is rounded up: a ratio of
            // 325.5 runs 326 frames.
            for (int i = 0; i < sekunden / Host.FrameDauer; i++)
            {
                Host.Frame();
                // Only flies whose sprite is not flipped on Y are clicked. The first test treats a
                // flipped fly as one already hit and falling, so it is not clicked again in later
                // frames.
                foreach (FliegeMinispielKI f in Host.Alle<FliegeMinispielKI>().Where(f => !f.GetComponent<SpriteRenderer>().flipY))
                {
                    Host.Nachricht(f.gameObject, "OnMouseDown");
                    geschlagen++;
                }
            }
            return geschlagen;
        }

        [Fact]
        public void Freies_Spiel_zaehlt_Fliegen_und_Bienen_bis_die_Zeit_um_ist_und_haelt_die_drei_Besten()
        {
            var c = Baue(false);
            // The stored best three are 5, 4 and 1, so a final score of 1 ties the third place.
            PlayerPrefs.SetInt("FliegenQuetschenErsterScore", 5);
            PlayerPrefs.SetString("FliegenQuetschenErsterName", "Ben");
            PlayerPrefs.SetInt("FliegenQuetschenZweiterScore", 4);
            PlayerPrefs.SetString("FliegenQuetschenZweiterName", "Cem");
            PlayerPrefs.SetInt("FliegenQuetschenDritterScore", 1);
            PlayerPrefs.SetString("FliegenQuetschenDritterName", "Dana");
            // The seed set in Szenen.Neu makes the spawns repeat between runs, and the test
            // expects exactly three flies in 6.5 seconds.
            int fliegen = Warte(6.5f);
            Assert.Equal(3, fliegen);
            Assert.Equal(3, c.punkte);
            // A fly that is hit and falling counts no more.
            Host.Nachricht(Host.Alle<FliegeMinispielKI>().First(f => f.GetComponent<SpriteRenderer>().flipY).gameObject, "OnMouseDown");
            Assert.Equal(3, c.punkte);
            // A bee costs two points.
            Host.Nachricht(Host.Alle<BieneMinispielKI>().First().gameObject, "OnMouseDown");
            // 3 points minus 2 for the bee leaves 1.
            Assert.Equal(1, c.punkte);
            Assert.False(c.endScreen.activeSelf);
            // Within 200 more frames, the countdown from 10 must reach 0 and open the end screen.
            Host.Frames(200);
            Assert.Equal(0, c.timer);
            Assert.True(c.endScreen.activeSelf);
            // The countdown stays at 0.
            Host.Frames(100);
            Assert.Equal(0, c.timer);
            // Once the time is up a fly counts no more.
            Host.Nachricht(Host.Alle<FliegeMinispielKI>().Last().gameObject, "OnMouseDown");
            Assert.Equal(1, c.punkte);
            // A tie with the third place takes it.
            Assert.True(c.newHighScorePanel.activeSelf);
            c.input.text = "Anna";
            // Anna's 1 takes the third place from Dana's equal 1, so Dana drops out of the list.
            c.NewHighScoreUpdateNames();
            Assert.Equal("1.: Ben mit 5 Punkten\n2.: Cem mit 4 Punkten\n3.: Anna mit 1 Punkten", c.highScoreListText.text);
            Assert.Empty(Host.Fehler);
        }

        [Fact]
        public void Geschichte_zehn_Fliegen_gewinnen_und_der_Geist_verschwindet()
        {
            // In story mode, ten flies within 21 seconds must win, set vorbei and show the done
            // panel.
            var c = Baue(true);
            Assert.Equal(3, Host.Alle<BieneMinispielKI>().Length);
            Assert.Equal(10, Warte(21));
            Assert.True(c.storyGeschafft.activeSelf);
            Assert.True(c.vorbei);
            // Registers a builder for the Welt scene that creates a ghost. After StoryGeschafft
            // loads Welt, the test can see the ghost removed and the GeisterJagd flag stored.
            Host.Szenen["Welt"] = () => new GameObject("Geist").AddComponent<GeistKI>();
            c.StoryGeschafft();
            Host.Frames(2);
            Assert.Equal(1, PlayerPrefs.GetInt("GeisterJagdRaetselGeschafft"));
            Assert.Null(GameObject.Find("Geist"));
            Assert.Empty(Host.Fehler);
        }

        [Fact]
        public void Geschichte_eine_Biene_verliert_danach_zaehlt_keine_Fliege()
        {
            var c = Baue(true);
            // After 110 frames a bee is clicked. Losing stops any later fly from scoring, and the
            // ghost in the reloaded world stays.
            Host.Frames(110);
            Host.Nachricht(Host.Alle<BieneMinispielKI>().First().gameObject, "OnMouseDown");
            Assert.True(c.storyVerloren.activeSelf);
            Host.Nachricht(Host.Alle<FliegeMinispielKI>().First().gameObject, "OnMouseDown");
            Assert.Equal(0, c.punkte);
            Host.Szenen["Welt"] = () => new GameObject("Geist").AddComponent<GeistKI>();
            c.StoryVerloren();
            Host.Frames(2);
            Assert.NotNull(GameObject.Find("Geist"));
        }
    }
}
