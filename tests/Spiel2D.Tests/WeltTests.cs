/*
 * Builds the world scene with an alien player and checks the trigger areas it walks into: ladder,
 * spring, water, snow, cave, villa, and then the end credits. Welt creates the alien and the UI
 * objects the area scripts look up by name. Bereich places one 2 by 2 trigger carrying the script
 * under test. Each test then moves the alien in and out with Host.Bewege, runs frames, and reads
 * animator flags, rigid body values, canvas alphas and PlayerPrefs. The static alien is shared,
 * and Anim and Koerper read it, so every test sets it first.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets._2D;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class WeltTests
    {
        /// <summary>
        /// Welt and the credits test replace this object; Anim and Koerper always read the latest
        /// one.
        /// </summary>
        static GameObject alien;

        /// <summary>
        /// The alien is tagged Player and carries body, animator, renderer, box collider and
        /// PlatformerCharacter2D; the three UI objects exist because tests later find them by name.
        /// </summary>
        static void Welt()
        {
            Szenen.Neu("Welt");
            alien = new GameObject("Alien") { tag = "Player" };
            alien.AddComponent<Rigidbody2D>();
            alien.AddComponent<Animator>();
            alien.AddComponent<SpriteRenderer>();
            alien.AddComponent<BoxCollider2D>();
            alien.AddComponent<PlatformerCharacter2D>();
            Szenen.Text("LeiterText");
            new GameObject("LeiterButton").AddComponent<CanvasGroup>();
            new GameObject("LeertasteSchwimmenBT").AddComponent<CanvasGroup>();
        }

        /// <summary>
        /// The box is a 2 by 2 trigger at the given position, so moving the alien onto that
        /// position puts it inside, and the script of type T is returned for the test to configure.
        /// </summary>
        static T Bereich<T>(string name, Vector3 lage) where T : MonoBehaviour
        {
            GameObject b = new GameObject(name);
            b.transform.position = lage;
            BoxCollider2D box = b.AddComponent<BoxCollider2D>();
            box.size = new Vector2(2, 2);
            box.isTrigger = true;
            return b.AddComponent<T>();
        }

        static Animator Anim => alien.GetComponent<Animator>();
        static Rigidbody2D Koerper => alien.GetComponent<Rigidbody2D>();

        [Fact]
        public void Leiter_klettern_halten_und_verlassen()
        {
            Welt();
            var leiter = Bereich<Leiter>("Leiter", new Vector3(5, 0, 0));
            // The alien starts on the ground outside the ladder, where the button's alpha is 0.
            Anim.SetBool("Ground", true);
            Host.Frames(1);
            Assert.Equal(0, GameObject.Find("LeiterButton").GetComponent<CanvasGroup>().alpha);
            Host.Bewege(alien, leiter.transform.position);
            // Pushing up inside the area shows the button, sets Climbing and gives an upward
            // velocity of 3.
            CrossPlatformInputManager.SetAxis("Vertical", 1);
            Host.Frames(1);
            Assert.Equal(1, GameObject.Find("LeiterButton").GetComponent<CanvasGroup>().alpha);
            Assert.True(Anim.GetBool("Climbing"));
            Assert.Equal(3f, Koerper.velocity.y);
            // Standing still on the ladder holds the climbing animation.
            Anim.Zustand = "Climb";
            CrossPlatformInputManager.SetAxis("Vertical", 0);
            Host.Frames(1);
            // Animator speed 0 freezes the animation on its current frame, and the vertical
            // velocity drops to 0.
            Assert.Equal(0, Anim.speed);
            Assert.Equal(0f, Koerper.velocity.y);
            // Leaving the ladder clears Climbing, resumes the animator at speed 1 and hides the
            // button again.
            Host.Bewege(alien, new Vector3(0, 0, 0));
            Host.Frames(1);
            Assert.False(Anim.GetBool("Climbing"));
            Assert.Equal(1, Anim.speed);
            Assert.Equal(0, GameObject.Find("LeiterButton").GetComponent<CanvasGroup>().alpha);
        }

        [Fact]
        public void Sprungfeder_wirft_den_Spieler_hoch_wenn_sie_oben_ist()
        {
            Welt();
            var feder = Bereich<Sprungfeder>("Feder", new Vector3(3, 0, 0));
            feder.gameObject.AddComponent<Animator>();
            feder.gameObject.AddComponent<SpriteRenderer>();
            feder.springTop = new Sprite();
            Host.Frames(1);
            // Entering the spring sets GoDown but gives no push yet.
            Host.Bewege(alien, feder.transform.position);
            Host.Frames(1);
            Assert.True(feder.GetComponent<Animator>().GetBool("GoDown"));
            Assert.Equal(0f, Koerper.velocity.y);
            // The animation reaches its top frame.
            feder.GetComponent<SpriteRenderer>().sprite = feder.springTop;
            Host.Frames(1);
            Assert.Equal(new Vector2(0, 10), Koerper.velocity);
            Host.Bewege(alien, Vector3.zero);
            // No frame runs between leaving and this check, so the exit itself clears GoDown.
            Assert.False(feder.GetComponent<Animator>().GetBool("GoDown"));
        }

        [Fact]
        public void Wasser_laesst_schwimmen_und_spritzen()
        {
            Welt();
            var wasser = Bereich<WasserSchwimmen>("Wasser", new Vector3(0, -5, 0));
            WaterSplash spritzer = wasser.gameObject.AddComponent<WaterSplash>();
            spritzer.splash = new GameObject("Spritzer").AddComponent<ParticleSystem>();
            Host.Frames(1);
            // Before entering, gravity scale is 2 and the splash is stopped.
            Assert.Equal(2f, Koerper.gravityScale);
            Assert.False(spritzer.splash.isPlaying);
            Host.Bewege(alien, wasser.transform.position);
            // Swim and the splash start on entry, before any frame.
            Assert.True(Anim.GetBool("Swim"));
            Assert.True(spritzer.splash.isPlaying);
            // Once the animator is in Swim, a frame lowers gravity to 0.25, sets drag 2.5, marks
            // the character as swimming and shows the space-bar hint.
            Anim.Zustand = "Swim";
            Host.Frames(1);
            Assert.Equal(0.25f, Koerper.gravityScale);
            Assert.Equal(2.5f, Koerper.drag);
            Assert.True(alien.GetComponent<PlatformerCharacter2D>().swim);
            Assert.Equal(1, GameObject.Find("LeertasteSchwimmenBT").GetComponent<CanvasGroup>().alpha);
            Host.Bewege(alien, Vector3.zero);
            // Out of the water and back in Idle, one frame restores gravity 2, stops the splash
            // and clears swimming.
            Anim.Zustand = "Idle";
            Host.Frames(1);
            Assert.False(Anim.GetBool("Swim"));
            Assert.False(spritzer.splash.isPlaying);
            Assert.Equal(2f, Koerper.gravityScale);
            Assert.False(alien.GetComponent<PlatformerCharacter2D>().swim);
        }

        [Fact]
        public void Schnee_faellt_und_der_Atem_dampft_in_Blickrichtung()
        {
            Welt();
            var schnee = Bereich<Snowfall>("Schneefeld", new Vector3(0, 5, 0));
            schnee.snow = Enumerable.Range(0, 3).Select(i =>
            {
                var flocke = new GameObject("Flocke" + i).AddComponent<Rigidbody2D>();
                // Kinematic flakes ignore gravity, so they hang still until the alien enters the
                // field.
                flocke.isKinematic = true;
                return flocke.gameObject;
            }).ToArray();
            ColdBreath atem = schnee.gameObject.AddComponent<ColdBreath>();
            atem.player = alien.GetComponent<SpriteRenderer>();
            atem.breathRechts = new GameObject("AtemRechts").AddComponent<ParticleSystem>();
            atem.breathLinks = new GameObject("AtemLinks").AddComponent<ParticleSystem>();
            Host.Frames(1);
            Host.Bewege(alien, schnee.transform.position);
            // Entering makes every flake non-kinematic at once, so they fall.
            Assert.All(schnee.snow, f => Assert.False(f.GetComponent<Rigidbody2D>().isKinematic));
            Host.Frames(1);
            // The breath plays on the side the sprite faces: right while unflipped, left once
            // flipX is set.
            Assert.True(atem.breathRechts.isPlaying);
            Assert.False(atem.breathLinks.isPlaying);
            atem.player.flipX = true;
            Host.Frames(1);
            Assert.True(atem.breathLinks.isPlaying);
            Assert.False(atem.breathRechts.isPlaying);
            Host.Bewege(alien, Vector3.zero);
            Host.Frames(1);
            // Leaving the field stops both sides.
            Assert.False(atem.breathLinks.isPlaying || atem.breathRechts.isPlaying);
        }

        [Fact]
        public void Hoehle_dunkel_und_ihr_Licht_erst_nach_der_Zahlenfolge()
        {
            // The world is built twice, with the number puzzle unsolved (0) and solved (1); each
            // pass starts from Welt.
            foreach (int geloest in new[] { 0, 1 })
            {
                Welt();
                PlayerPrefs.SetInt("ZahlenfolgeRaetselGeschafft", geloest);
                var licht = new GameObject("Licht");
                licht.AddComponent<SpriteRenderer>().sortingOrder = 5;
                licht.AddComponent<HoehleLicht>();
                var fackel = new GameObject("Fackel");
                fackel.AddComponent<SpriteRenderer>();
                fackel.AddComponent<HoehleLicht>();
                var lampe = new GameObject("Licht");
                lampe.AddComponent<SpriteRenderer>().sortingOrder = 5;
                lampe.AddComponent<HoehleLichtSprite>().off = new Sprite();
                var schein = new GameObject("Schein");
                schein.AddComponent<SpriteRenderer>();
                schein.AddComponent<HoehleLichtSprite>();
                Host.Frames(1);
                // Unsolved, the HoehleLicht named Licht turns black with sorting order 0 and the
                // torch is inactive; solved, it stays white at order 5 and the torch stays active.
                Assert.Equal(geloest == 1 ? Color.white : Color.black, licht.GetComponent<SpriteRenderer>().color);
                Assert.Equal(geloest == 1 ? 5 : 0, licht.GetComponent<SpriteRenderer>().sortingOrder);
                Assert.Equal(geloest == 1, fackel.activeSelf);
                // The lamp named Licht holds a sprite while unsolved and none once solved; the
                // glow is active only when solved.
                Assert.Equal(geloest == 1, lampe.GetComponent<SpriteRenderer>().sprite == null);
                Assert.Equal(geloest == 1, schein.activeSelf);
            }

            // The dark area is added to the world from the solved pass.
            var dunkel = Bereich<HoehleDark>("Hoehle", new Vector3(0, -5, 0));
            dunkel.dot = new GameObject("Dunkel").AddComponent<SpriteRenderer>();
            dunkel.dot.color = new Color(0, 0, 0, 0);
            Host.Frames(1);
            Host.Bewege(alien, dunkel.transform.position);
            // 300 frames inside darken the overlay above alpha 0.9, and 300 frames outside fade it
            // below 0.1.
            Host.Frames(300);
            Assert.True(dunkel.isDark);
            Assert.True(dunkel.dot.color.a > 0.9f);
            Host.Bewege(alien, Vector3.zero);
            Host.Frames(300);
            Assert.False(dunkel.isDark);
            Assert.True(dunkel.dot.color.a < 0.1f);
        }

        [Fact]
        public void Blitze_nur_solange_der_Spieler_in_der_Villa_ist()
        {
            Welt();
            var villa = Bereich<villaEntered>("Villa", new Vector3(8, 0, 0));
            GameObject bolzen = new GameObject("Blitz");
            bolzen.AddComponent<SpriteRenderer>();
            bolzen.AddComponent<LightningBolt>();
            var blitz = new GameObject("blitzController").AddComponent<BlitzController>();
            blitz.startPunkt = new GameObject("BlitzStart").transform;
            blitz.startPunkt.position = new Vector3(0, 4, 0);
            blitz.endPunkt = new GameObject("BlitzEnde").transform;
            blitz.endPunkt.position = new Vector3(0, -4, 0);
            blitz.blitzPrefab = Host.Prefab(bolzen);
            // The controller starts inactive; entering and leaving the villa switch it on and off.
            blitz.gameObject.SetActive(false);
            villa.blitzController = blitz.gameObject;
            Host.Frames(1);
            Assert.Empty(Host.Alle<LightningBolt>());
            Host.Bewege(alien, villa.transform.position);
            // Two frames after entering, one lightning of 4 to 6 bolts exists.
            Host.Frames(2);
            Assert.True(villa.blitzController.activeSelf);
            LightningBolt[] bolzenListe = Host.Alle<LightningBolt>();
            Assert.InRange(bolzenListe.Length, 4, 6);
            // The main bolt runs from start to end; the branches leave it along the way.
            Assert.Single(bolzenListe, b => b.GetPoint(0) == new Vector2(0, 4) && b.GetPoint(1) == new Vector2(0, -4));
            // One fade step of 0.05 below full alpha gives 0.95.
            Assert.Equal(0.95f, bolzenListe[0].GetComponent<SpriteRenderer>().color.a, 3);
            // Each frame fades the bolts by 0.05; once they are gone a new lightning starts.
            Host.Frames(20);
            // From 0.95, 19 more steps of 0.05 reach 0 within the 20 frames, so the first bolts
            // are destroyed and a new set has started.
            Assert.All(bolzenListe, b => Assert.True(b == null));
            Assert.InRange(Host.Alle<LightningBolt>().Length, 4, 6);

            Host.Bewege(alien, Vector3.zero);
            Host.Frames(1);
            // Leaving the villa turns the controller off.
            Assert.False(villa.blitzController.activeSelf);
        }

        [Fact]
        public void Abspann_blendet_die_Texte_nacheinander_ein_und_setzt_zurueck()
        {
            Szenen.Neu("LastScene");
            // The credits scene needs only an animator on the alien, since Anim reads it.
            alien = new GameObject("Alien");
            alien.AddComponent<Animator>();
            // The dialogue canvas starts hidden.
            new GameObject("DialogGUI").AddComponent<CanvasGroup>().alpha = 0;
            var abspann = new GameObject("Abspann");
            TriggerRedenAnfang reden = abspann.AddComponent<TriggerRedenAnfang>();
            reden.talker = new GameObject("Willy");
            Credits credits = abspann.AddComponent<Credits>();
            credits.dot = new GameObject("Dot").AddComponent<SpriteRenderer>();
            credits.dot.color = new Color(0, 0, 0, 0);
            credits.gluckwunsch = Szenen.Text("Glueckwunsch");
            credits.tipp = Szenen.Text("Tipp");
            credits.von = Szenen.Text("Von");
            credits.unterstutzung = Szenen.Text("Unterstuetzung");
            // The four texts start transparent and inactive so the test can see each one appear in
            // turn.
            foreach (Text t in new[] { credits.gluckwunsch, credits.tipp, credits.von, credits.unterstutzung })
            {
                t.color = new Color(1, 1, 1, 0);
                t.gameObject.SetActive(false);
            }
            // Nonzero values here let the end of the test check that the credits reset them to 0.
            PlayerPrefs.SetInt("TeileInBesitz", 7);
            PlayerPrefs.SetInt("HasSave", 1);
            Host.Frames(10);
            // Ten frames without EndeIdle open no dialogue.
            Assert.False(reden.alreadyTalked);
            // The alien's landing animation ends, and the last dialogue opens.
            Anim.Zustand = "EndeIdle";
            Host.Frames(1);
            Assert.True(reden.alreadyTalked);
            Assert.Equal(1, PlayerPrefs.GetInt("Talking"));
            Assert.Same(reden.talker, DialogController.enteredTalkerGO);
            // While Talking stays 1, 100 frames pass without the dot darkening.
            Host.Frames(100);
            Assert.Equal(0, credits.dot.color.a);
            // With Talking cleared the dot fades in, and the loop counts frames until its alpha
            // reaches 1.
            PlayerPrefs.SetInt("Talking", 0);
            int bisSchwarz = 0;
            while (credits.dot.color.a < 1) { Host.Frame(); bisSchwarz++; }
            // After black, each next text is active 400 frames after the one before, and the first
            // is gone by the time the second shows.
            Host.Frames(150);
            Assert.True(credits.gluckwunsch.gameObject.activeSelf);
            Host.Frames(400);
            Assert.False(credits.gluckwunsch.gameObject.activeSelf);
            Assert.True(credits.tipp.gameObject.activeSelf);
            Host.Frames(400);
            Assert.True(credits.von.gameObject.activeSelf);
            Host.Frames(400);
            Assert.True(credits.unterstutzung.gameObject.activeSelf);
            Assert.Empty(Host.Geladen);
            // About 500 frames after the last text the main menu loads and both save keys are back
            // to 0.
            Host.Frames(500);
            Assert.Equal(new[] { "Hauptmenue" }, Host.Geladen);
            Assert.Equal(0, PlayerPrefs.GetInt("TeileInBesitz"));
            Assert.Equal(0, PlayerPrefs.GetInt("HasSave"));
        }
    }
}
