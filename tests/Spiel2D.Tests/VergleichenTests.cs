/*
 * Builds the spot-the-difference scene with two church prefabs and a game manager, and clicks the
 * differences the game has made. Baue starts the scene with a seed and wires the manager. Kirche
 * builds each church from the part names in Teile. Unterschiede and Anders compare the spawned
 * clones renderer by renderer to work out which parts a click should find. One test wins the
 * minigame with three finds. The other checks the story version's try counter, the lost state and
 * that a find counts once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class VergleichenTests
    {
        /// <summary>
        /// Sixteen part names, laid out 4 by 4; Kirche builds them and Unterschiede compares them
        /// by these names.
        /// </summary>
        static readonly string[] Teile = { "Fahne", "Uhr", "SteineRechts", "SteineLinks", "Fenster1Top", "Fenster1Mid", "Fenster1Bot",
            "Fenster2Top", "Fenster2Mid", "Fenster2Bot", "Fenster3Top", "Fenster3Mid", "Fenster3Bot", "TuerKnauf", "TuerOben", "Leiter" };

        /// <summary>A church prefab: its parts side by side, each with a sprite and a collider.</summary>
        static GameObject Kirche(string name)
        {
            GameObject kirche = new GameObject(name);
            for (int i = 0; i < Teile.Length; i++)
            {
                GameObject teil = new GameObject(Teile[i]);
                teil.transform.SetParent(kirche.transform, false);
                // Column i % 4 and row i / 4 give a grid from x = -1.5 to 1.5 and y = 2 down to
                // -1; for i = 5, Fenster1Mid sits at (-0.5, 1), and the 0.8 colliders leave 0.2
                // gaps so a click lands on one part.
                teil.transform.localPosition = new Vector3(-1.5f + (i % 4), 2 - (i / 4), 0);
                teil.AddComponent<SpriteRenderer>();
                teil.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 0.8f);
            }
            Transform leiter = kirche.transform.Find("Leiter");
            // The ladder gets four rungs, ladder00 to ladder03, which Unterschiede also compares.
            for (int k = 0; k < 4; k++)
            {
                GameObject sprosse = new GameObject("ladder0" + k);
                sprosse.transform.SetParent(leiter, false);
                sprosse.AddComponent<SpriteRenderer>();
            }
            return Host.Prefab(kirche);
        }

        /// <summary>
        /// Starts a new scene with the given seed, adds floor and figure, then fills the manager
        /// through dynamic, so its fields are bound by name at run time and a field the type lacks
        /// throws RuntimeBinderException only when this runs.
        /// </summary>
        static T Baue<T>(string szene, int seed) where T : MonoBehaviour
        {
            Szenen.Neu(szene, seed);
            GameObject boden = new GameObject("Boden") { tag = "Boden" };
            boden.transform.position = new Vector3(0, -4, 0);
            boden.AddComponent<BoxCollider2D>().size = new Vector2(20, 1);
            GameObject mitm = new GameObject("ManInTheMiddle");
            mitm.AddComponent<SpriteRenderer>();
            mitm.AddComponent<Rigidbody2D>();
            mitm.AddComponent<ManInTheMiddle>();
            T gm = new GameObject("GameManager").AddComponent<T>();
            dynamic g = gm;
            g.MITM = mitm;
            g.found = Host.Prefab(new GameObject("Gefunden"));
            g.KircheTuerTop = new Sprite();
            g.KircheTuerBot = new Sprite();
            g.kirche = Kirche("Kirche");
            g.kircheWC = Kirche("KircheWC");
            g.canvasGewonnen = Szenen.Inaktiv("Gewonnen");
            g.canvasVerloren = Szenen.Inaktiv("Verloren");
            g.txtVersuche = Szenen.Text("Versuche");
            g.tutorialText = Szenen.Inaktiv("Tutorial");
            // After this frame the tests expect clones of both church prefabs in the scene.
            Host.Frames(1);
            return gm;
        }

        /// <summary>
        /// The parts of the right church that differ from the left one, by the part a click on
        /// them names: a window by its middle pane, the door by its knob, the ladder as a whole.
        /// </summary>
        static Transform[] Unterschiede()
        {
            // Instantiate names copies with a (Clone) suffix, so these find the spawned churches:
            // the plain one on the left, the KircheWC one on the right.
            Transform links = GameObject.Find("Kirche(Clone)").transform, rechts = GameObject.Find("KircheWC(Clone)").transform;
            // A part differs when its renderer differs, or, for the ladder, when any of its rungs
            // does.
            return Teile.Where(t => Anders(links.Find(t), rechts.Find(t)) || t == "Leiter" && Enumerable.Range(0, 4).Any(k => Anders(links.Find(t).Find("ladder0" + k), rechts.Find(t).Find("ladder0" + k))))
                .Select(t => t.StartsWith("Fenster") ? t.Substring(0, 8) + "Mid" : t == "TuerOben" ? "TuerKnauf" : t)
                .Distinct().Select(t => rechts.Find(t)).ToArray();
        }

        static bool Anders(Transform a, Transform b)
        {
            SpriteRenderer x = a.GetComponent<SpriteRenderer>(), y = b.GetComponent<SpriteRenderer>();
            // Sprites are compared by reference and colors with Color's equality.
            return x.flipX != y.flipX || x.flipY != y.flipY || x.sprite != y.sprite || x.color != y.color;
        }

        [Fact]
        public void Minispiel_drei_gefundene_Unterschiede_gewinnen_unter_dem_Schluessel_Vergleich()
        {
            // With seed 3 the scene has exactly 3 differences, and the won canvas stays hidden
            // until the last one is clicked.
            var gm = Baue<GameManagerVergleichenMG>("VergleichenMG", 3);
            Transform[] gefunden = Unterschiede();
            Assert.Equal(3, gefunden.Length);
            foreach (Transform t in gefunden)
            {
                Assert.False(gm.canvasGewonnen.activeSelf);
                Host.Klick(t.position);
            }
            Assert.True(gm.canvasGewonnen.activeSelf);
            // Each find leaves one marker cloned from the Gefunden prefab.
            Assert.Equal(3, Host.Alle<Transform>().Count(t => t.name == "Gefunden(Clone)"));
            gm.BTNGewonnen();
            Host.Frames(1);
            Assert.Equal(1, PlayerPrefs.GetInt("VergleichRaetselGeschafft"));
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
        }

        [Fact]
        public void Geschichte_fuenf_Fehlklicks_verlieren_ein_Fund_zaehlt_nur_einmal()
        {
            // The story picks one of three buildings; the seed makes it the church.
            GameManagerVergleichen gm = null;
            // Each pass rebuilds the scene with the next seed until a church clone exists; gm
            // keeps the manager from the last pass.
            for (int seed = 1; GameObject.Find("Kirche(Clone)") == null; seed++)
            {
                gm = Baue<GameManagerVergleichen>("Vergleichen", seed);
            }
            Transform fund = Unterschiede()[0];
            // Clicking the same difference twice must not cost a try: the countdown below starts
            // from 5, so a counted second click would shift every value.
            Host.Klick(fund.position);
            Host.Klick(fund.position);
            // The top pane of the first window serves as the spot for a miss.
            Transform gleich = GameObject.Find("KircheWC(Clone)").transform.Find("Fenster1Top");
            for (int i = 1; i <= 5; i++)
            {
                Assert.False(gm.canvasVerloren.activeSelf);
                Host.Klick(gleich.position);
                // After miss i the text reads 5 - i: 4 after the first, 0 after the fifth, when
                // the lost canvas opens.
                Assert.Equal((5 - i).ToString(), gm.txtVersuche.text);
            }
            Assert.True(gm.canvasVerloren.activeSelf);
            Assert.False(gm.canvasGewonnen.activeSelf);
            // Once lost, clicks count no more.
            Host.Klick(Unterschiede()[1].position);
            Assert.False(gm.canvasGewonnen.activeSelf);
            gm.BTNVerloren();
            Host.Frames(1);
            // Losing leaves the puzzle key at 0.
            Assert.Equal(0, PlayerPrefs.GetInt("VergleichRaetselGeschafft"));
        }
    }
}
