/*
 * Builds the spaceship scenes by hand and drives them frame by frame to check steering, shooting,
 * meteor hits, death and the outro. Ufo starts a scene under the given name and creates the ship
 * with its two guns, shot, explosion, hit particles and flame, plus the controller's two meteor
 * templates from Meteor. It then runs one frame. Each test calls Ufo first, sets axes or buttons,
 * and advances time with Host.Frames. It then asserts positions, component counts from Host.Alle
 * and the scene names recorded in Host.Geladen. Frame counts such as 5 * 50 and 29 * 50 treat 50
 * frames as one second.
 */
using System.Linq;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

namespace Spiel2D.Tests
{
    /// <summary>
    /// xUnit runs tests that share a collection name one after another, so these tests, which
    /// rebuild the scene and set input and PlayerPrefs, never overlap with others in the Szene
    /// collection.
    /// </summary>
    [Collection("Szene")]
    public class UfoTests
    {
        /// <summary>The ship scenes: the ship with its two guns, flame and fade, a controller and the meteors.</summary>
        static ShipGreen Ufo(string szene, out GameObject meteor)
        {
            Szenen.Neu(szene);
            GameObject.Find("Main Camera").AddComponent<Animator>();
            // Talking is set to 0 before the ship exists; the credits test shows the flag turns 1
            // while a dialogue is open.
            PlayerPrefs.SetInt("Talking", 0);
            // The minigame test finds this object by the name Controller to read its leben.
            UfoMG controllerMG = new GameObject("Controller").AddComponent<UfoMG>();
            var ufo = new GameObject("Ufo") { tag = "Player" };
            ufo.AddComponent<Rigidbody2D>();
            ShipGreen ship = ufo.AddComponent<ShipGreen>();
            ship.speed = 5;
            ship.waffeEnabled = true;
            ship.cam = GameObject.Find("Main Camera").GetComponent<Animator>();
            ship.white = new GameObject("Weiss").AddComponent<SpriteRenderer>();
            ship.white.color = new Color(255, 255, 255, 0);
            ship.controller = new GameObject("UfoController").AddComponent<UFOController>();
            foreach (string seite in new[] { "Links", "Rechts" })
            {
                GameObject g = new GameObject("Geschuetz" + seite);
                // Passing false keeps the local position set next, so the guns sit at (-0.5, 0.5)
                // and (0.5, 0.5) relative to the ship wherever it moves.
                g.transform.SetParent(ufo.transform, false);
                g.transform.localPosition = new Vector3(seite == "Links" ? -0.5f : 0.5f, 0.5f, 0);
            }
            // Transform.Find searches direct children by name, so these lookups depend on the
            // names built in the loop above.
            ship.geschuetzLinks = ufo.transform.Find("GeschuetzLinks").gameObject;
            ship.geschuetzRechts = ufo.transform.Find("GeschuetzRechts").gameObject;
            GameObject explosion = new GameObject("Explosion");
            explosion.AddComponent<SpriteRenderer>();
            explosion.AddComponent<Explosion>();
            Host.Prefab(explosion);
            GameObject schuss = new GameObject("Schuss");
            schuss.AddComponent<Rigidbody2D>();
            schuss.AddComponent<BoxCollider2D>().isTrigger = true;
            // A shot is a trigger with a rigid body, which is why the shooting test hands shots to
            // Host.TriggerEnter; the laser carries the explosion to spawn and the sprite for a
            // damaged meteor.
            LaserCollision laser = schuss.AddComponent<LaserCollision>();
            laser.explosion = explosion;
            laser.damagedMeteor = new Sprite();
            ship.schuss = Host.Prefab(schuss);
            ship.meteorHitParticle = Host.Prefab(new GameObject("Partikel"));
            ship.meteorHitParticleKlein = Host.Prefab(new GameObject("PartikelKlein"));
            GameObject flamme = new GameObject("Flamme");
            flamme.AddComponent<SpriteRenderer>();
            // The flame holds the ship so it can follow its throttle; the steering test finds it
            // by the name Flamme.
            flamme.AddComponent<Beschleunigen>().script = ship;
            // The out parameter returns the large meteor template, which the shooting test clones.
            meteor = controllerMG.grosserMeteor = Meteor("GroßerMeteor");
            controllerMG.kleinerMeteor = Meteor("KleinerMeteor");
            Host.Frames(1);
            return ship;
        }

        /// <summary>
        /// Makes a template tagged Meteor with a collider and MeteorKI and returns it through
        /// Host.Prefab for the controller to spawn.
        /// </summary>
        static GameObject Meteor(string name)
        {
            GameObject meteor = new GameObject(name) { tag = "Meteor" };
            meteor.AddComponent<SpriteRenderer>();
            meteor.AddComponent<CircleCollider2D>();
            meteor.AddComponent<MeteorKI>();
            return Host.Prefab(meteor);
        }

        [Fact]
        public void Steuern_bleibt_im_Bild_und_die_Flamme_folgt_dem_Gas()
        {
            ShipGreen ship = Ufo("UfoMG", out _);
            Input.SetAxis("Horizontal", 1);
            Input.SetAxis("Vertical", 0.5f);
            Host.Frames(10);
            SpriteRenderer flamme = GameObject.Find("Flamme").GetComponent<SpriteRenderer>();
            Assert.True(flamme.enabled);
            // With the vertical axis at 0.5, the test expects the flame's alpha to equal that
            // throttle value.
            Assert.Equal(0.5f, flamme.color.a);
            Host.Frames(200);
            // The view is 5 high and 5 * 4 / 3 wide each way; the ship stays 1 inside it.
            Assert.Equal(5f * 4 / 3 - 1, ship.transform.position.x, 3);
            Assert.Equal(4f, ship.transform.position.y, 3);
            Input.SetAxis("Horizontal", -1);
            Input.SetAxis("Vertical", 0);
            // With the horizontal axis reversed and no throttle, 400 frames carry the ship to the
            // opposite lower corner, and the flame is expected to be off.
            Host.Frames(400);
            Assert.Equal(1 - 5f * 4 / 3, ship.transform.position.x, 3);
            Assert.Equal(-4f, ship.transform.position.y, 3);
            Assert.False(flamme.enabled);
        }

        [Fact]
        public void Schuesse_alle_halbe_Sekunde_und_Meteore_brechen_nach_ihren_Treffern()
        {
            ShipGreen ship = Ufo("UfoMG", out GameObject meteorVorlage);
            CrossPlatformInputManager.SetButtonDown("Jump");
            Host.Frames(51);
            CrossPlatformInputManager.SetButtonUp("Jump");
            Host.Frames(1);
            // Pairs at 0, 0.5 and 1 seconds.
            LaserCollision[] schuesse = Host.Alle<LaserCollision>();
            // Two guns times three volleys gives 6 shots, all flying straight up at 5.
            Assert.Equal(6, schuesse.Length);
            Assert.All(schuesse, s => Assert.Equal(new Vector2(0, 5), s.GetComponent<Rigidbody2D>().velocity));

            GameObject meteor = (GameObject)Object.Instantiate(meteorVorlage, new Vector3(0, 3, 0), Quaternion.identity);
            Host.Frames(1);
            // A fresh large meteor has 2 lives after one frame; each hit takes one.
            Assert.Equal(2, meteor.GetComponent<MeteorKI>().leben);
            Host.TriggerEnter(schuesse[0].gameObject, meteor.GetComponent<Collider2D>());
            Host.Frames(1);
            Assert.Equal(1, meteor.GetComponent<MeteorKI>().leben);
            Assert.NotNull(meteor.GetComponent<SpriteRenderer>().sprite);
            Assert.Equal(1, meteor.transform.childCount);
            Host.TriggerEnter(schuesse[1].gameObject, meteor.GetComponent<Collider2D>());
            Host.Frames(1);
            // Unity overloads == so that a destroyed object compares equal to null, which is why
            // this check and the later ones use == null instead of Assert.Null.
            Assert.True(meteor == null);
            // Six shots less the two that hit leaves 4, and the destroyed meteor leaves one
            // explosion.
            Assert.Equal(4, Host.Alle<LaserCollision>().Length);
            Assert.Single(Host.Alle<Explosion>());
            // An explosion fades and is gone after two seconds.
            Host.Frames(101);
            Assert.Empty(Host.Alle<Explosion>());
        }

        [Fact]
        public void Minispiel_schickt_Meteore_von_oben_jeder_Treffer_kostet_ein_Leben_der_dritte_endet_im_Hauptmenue()
        {
            ShipGreen ship = Ufo("UfoMG", out _);
            // Five seconds give the controller time to spawn both sizes of meteor.
            Host.Frames(5 * 50);
            GameObject[] meteore = Host.Alle<MeteorKI>().Select(m => m.gameObject).ToArray();
            Assert.Contains(meteore, m => m.name == "GroßerMeteor(Clone)");
            Assert.Contains(meteore, m => m.name == "KleinerMeteor(Clone)");
            // Every meteor must be above y = 5 and within 5 of the centre horizontally, so it
            // enters from above the view.
            Assert.All(meteore, m => Assert.True(m.transform.position.y > 5 && System.Math.Abs(m.transform.position.x) <= 5));
            UfoMG controllerMG = GameObject.Find("Controller").GetComponent<UfoMG>();
            // Each collision costs the controller one life and removes the meteor: 2 remain after
            // the first, no scene loads after the second, and the third brings 0 and the main
            // menu.
            Host.CollisionEnter(ship.gameObject, meteore[0]);
            Host.Frames(1);
            Assert.Equal(2, controllerMG.leben);
            Assert.True(meteore[0] == null);
            Assert.Contains(Host.Alle<Transform>(), t => t.name.StartsWith("Partikel"));
            Assert.False(ship.dead);
            Host.CollisionEnter(ship.gameObject, meteore[1]);
            Host.Frames(1);
            Assert.Empty(Host.Geladen);
            Host.CollisionEnter(ship.gameObject, meteore[2]);
            Host.Frames(1);
            Assert.Equal(0, controllerMG.leben);
            Assert.Equal(new[] { "Hauptmenue" }, Host.Geladen);
        }

        [Fact]
        public void Tod_im_Ufo_blendet_zur_Welt()
        {
            ShipGreen ship = Ufo("UFO", out _);
            GameObject riese = new GameObject("RiesenMeteor");
            Host.CollisionEnter(ship.gameObject, riese);
            // The ship dies at once on collision, before any frame runs; a bare object with no tag
            // or components is enough to kill it here.
            Assert.True(ship.dead);
            Input.SetAxis("Horizontal", 1);
            // Dead, the ship ignores steering, so x stays 0 for 100 frames; Welt loads between 100
            // and 250 frames after the hit.
            Host.Frames(100);
            Assert.Equal(0f, ship.transform.position.x, 3);
            Assert.Empty(Host.Geladen);
            Host.Frames(150);
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
        }

        [Fact]
        public void Outro_endet_am_Planeten_und_laedt_die_letzte_Szene()
        {
            ShipGreen ship = Ufo("Outro", out _);
            GameObject planet = new GameObject("Planet");
            planet.transform.position = new Vector3(0, 8, 0);
            planet.AddComponent<PlanetKI>();
            Input.SetAxis("Vertical", 1);
            // Full throttle toward the planet at y = 8 leaves the ship alive for 29 seconds;
            // within the next 60 frames it dies and the planet has moved below y = 1.
            Host.Frames(29 * 50);
            Assert.False(ship.dead);
            Host.Frames(60);
            Assert.True(ship.dead);
            Assert.True(planet.transform.position.y < 1);
            Host.Frames(4 * 50);
            // Four seconds later the ship has shrunk, and LastScene loads within 400 more frames.
            Assert.True(ship.transform.localScale.x < 1);
            Assert.Empty(Host.Geladen);
            Host.Frames(400);
            Assert.Equal(new[] { "LastScene" }, Host.Geladen);
        }
    }
}
