/*
 * Tests world creatures and small display helpers: blinking eyes, a ground walker, flying and
 * swimming animals, a frog, sorting helpers, fading tire tracks and the car camera. Boden creates
 * a ground box on a chosen layer, and Punkt adds a child check point at a local offset. Each test
 * starts a fresh scene, builds its objects, steps frames and asserts positions, flags and
 * components.
 */
using System.Linq;
using UnityEngine;
using UnityStandardAssets._2D;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class TiereTests
    {
        /// <summary>
        /// The box is centred at y -1 with height 1, so its top lies at y -0.5 and it spans x ±
        /// breite / 2.
        /// </summary>
        static GameObject Boden(float x, float breite, int ebene)
        {
            GameObject boden = new GameObject("Boden") { layer = ebene };
            boden.transform.position = new Vector3(x, -1, 0);
            boden.AddComponent<BoxCollider2D>().size = new Vector2(breite, 1);
            return boden;
        }

        static Transform Punkt(string name, GameObject an, Vector3 lage)
        {
            Transform t = new GameObject(name).transform;
            t.SetParent(an.transform, false);
            t.localPosition = lage;
            return t;
        }

        [Fact]
        public void Augen_blinzeln_nur_im_Stand_und_folgen_der_Blickrichtung()
        {
            Szenen.Neu("Welt");
            GameObject tier = new GameObject("Tier");
            tier.AddComponent<Animator>();
            SpriteRenderer bild = tier.AddComponent<SpriteRenderer>();
            var auge = tier.AddComponent<AugeBlinzeln>();
            auge.augen = new GameObject("Augen");
            auge.augen.transform.SetParent(tier.transform, false);
            Host.Frames(1);
            Assert.True(auge.augen.activeSelf);
            // Standing and unflipped, the eyes show at x 0.044. Flipped and walking, they are
            // hidden and move to x -0.048.
            Assert.Equal(new Vector3(0.044f, 0.053f, 0), auge.augen.transform.localPosition);
            bild.flipX = true;
            tier.GetComponent<Animator>().Zustand = "Laufen";
            Host.Frames(1);
            Assert.False(auge.augen.activeSelf);
            Assert.Equal(new Vector3(-0.048f, 0.053f, 0), auge.augen.transform.localPosition);
        }

        [Fact]
        public void Bodentier_laeuft_und_kehrt_an_Kante_und_Wand_um()
        {
            Szenen.Neu("Welt");
            // The ground is 10 wide on layer 8, so it spans x -5 to 5. The masks below, 1 << 8 and
            // 1 << 9, select layers 8 and 9.
            Boden(0, 10, 8);
            GameObject tier = new GameObject("Schnecke");
            var b = tier.AddComponent<Bodentier>();
            // With the animal at the origin, this point sits at y -0.6, just inside the ground's
            // top at -0.5.
            b.groundCheck = Punkt("Boden", tier, new Vector3(-0.5f, -0.6f, 0));
            b.wallCheck = Punkt("Wand", tier, new Vector3(-0.6f, 0.3f, 0));
            b.wallCheckBottom = Punkt("WandUnten", tier, new Vector3(-0.6f, 0, 0));
            b.whatIsGround = 1 << 8;
            b.whatIsWall = 1 << 9;
            b.speed = 5;
            Host.Frames(1);
            float x = tier.transform.position.x;
            Host.Frames(10);
            Assert.True(tier.transform.position.x < x);
            Assert.True(b.goLeft);
            // Walking left keeps scale x at 1; walking right sets it to -1.
            Assert.Equal(1f, tier.transform.localScale.x);
            // At the ground's left edge it turns and walks right, facing the other way.
            Host.Frames(60);
            Assert.False(b.goLeft);
            Assert.Equal(-1f, tier.transform.localScale.x);
            // After turning, the animal must stay within half a unit of the left edge at -5.
            Assert.True(tier.transform.position.x > -5.5f);
            // A wall on its way turns it too.
            GameObject wand = new GameObject("Wand") { layer = 9 };
            wand.transform.position = new Vector3(tier.transform.position.x + 1, -0.2f, 0);
            wand.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.2f);
            Host.Frames(5);
            Assert.True(b.goLeft);
        }

        [Fact]
        public void Flugtier_und_Fisch_bleiben_in_ihrem_Revier()
        {
            Szenen.Neu("Welt");
            GameObject vogel = new GameObject("Vogel");
            vogel.transform.position = new Vector3(10, 10, 0);
            vogel.AddComponent<SpriteRenderer>();
            var flug = vogel.AddComponent<Flugtier>();
            GameObject fisch = new GameObject("Fisch");
            fisch.transform.position = new Vector3(-10, -10, 0);
            fisch.AddComponent<SpriteRenderer>();
            var schwimmen = fisch.AddComponent<FischKI>();
            Host.Frames(1);
            // For 1000 frames, both animals must stay within 4 units, plus a 0.01 tolerance, of
            // their start. The bird's flipX must be true exactly when its x is at or left of its
            // goal.
            for (int i = 0; i < 1000; i++)
            {
                Host.Frame();
                Assert.True(Vector2.Distance(vogel.transform.position, new Vector2(10, 10)) <= 4.01f);
                Assert.True(Vector2.Distance(fisch.transform.position, new Vector2(-10, -10)) <= 4.01f);
                Assert.Equal(vogel.transform.position.x <= flug.goTo.x, vogel.GetComponent<SpriteRenderer>().flipX);
            }
            // Once a fish has reached its first goal, it keeps below its start.
            Assert.True(schwimmen.goTo.y <= -10);
        }

        [Fact]
        public void Frosch_springt_vom_Boden_zurueck_zum_Start()
        {
            Szenen.Neu("Welt");
            Boden(0, 20, 8);
            GameObject frosch = new GameObject("Frosch");
            // The ground is 20 wide and spans x -10 to 10. The foot point at y -0.5 meets the
            // ground's top.
            frosch.transform.position = new Vector3(4, 0, 0);
            frosch.AddComponent<SpriteRenderer>();
            frosch.AddComponent<Animator>();
            Rigidbody2D koerper = frosch.AddComponent<Rigidbody2D>();
            var ki = frosch.AddComponent<FroschKI>();
            ki.mask = 1 << 8;
            ki.groundCheck = Punkt("Fuss", frosch, new Vector3(0, -0.5f, 0));
            Host.Frames(1);
            Assert.True(ki.grounded);
            Assert.True(frosch.GetComponent<Animator>().GetBool("Grounded"));
            // More than maxStartDistance to the right of where it started, it jumps back left.
            frosch.transform.position = new Vector3(8, 0, 0);
            int i = 0;
            while (koerper.velocity == Vector2.zero && i++ < 300) Host.Frame();
            Assert.Equal(new Vector2(-100, 275), koerper.velocity);
            Assert.False(frosch.GetComponent<SpriteRenderer>().flipX);
        }

        [Fact]
        public void Anzeigehelfer_sortieren_und_holen_nach_vorn()
        {
            Szenen.Neu("Welt");
            GameObject hinten = new GameObject("Hinten");
            SpriteRenderer bild = hinten.AddComponent<SpriteRenderer>();
            hinten.AddComponent<SetSortingLayer>();
            GameObject canvas = new GameObject("Canvas");
            GameObject[] elemente = Enumerable.Range(0, 3).Select(i => new GameObject("Element" + i)).ToArray();
            foreach (GameObject e in elemente) e.transform.SetParent(canvas.transform, false);
            elemente[0].AddComponent<SetUIOnTop>();
            Host.Frames(1);
            // SetSortingLayer must set the sprite's sorting order to -1.
            Assert.Equal(-1, bild.sortingOrder);
            Assert.Same(canvas.transform, elemente[0].transform.parent);
            // The test reads the last canvas child in Host.Alle as the frontmost. After one frame,
            // SetUIOnTop must have put Element0 there, still under the canvas.
            Assert.Equal("Element0", Host.Alle<Transform>().Last(t => t.parent == canvas.transform).name);
            // SetOnTop is called directly and must bring Element1 to the front at once.
            elemente[1].AddComponent<SetUIOnTopBT>().SetOnTop();
            Assert.Equal("Element1", Host.Alle<Transform>().Last(t => t.parent == canvas.transform).name);
        }

        [Fact]
        public void Reifenspuren_verblassen_und_die_Kamera_folgt_dem_Auto_nur_nach_oben()
        {
            Szenen.Neu("Autorennen");
            GameObject spur = new GameObject("Reifenspur");
            spur.AddComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0.3f);
            spur.AddComponent<ReinfenSpurFading>();
            GameObject auto = new GameObject("Auto");
            GameObject kamera = GameObject.Find("Main Camera");
            // The camera is parented to the car and keeps its world position. After one frame it
            // is expected to have no parent.
            kamera.transform.SetParent(auto.transform, true);
            kamera.AddComponent<CameraFollowAuto>().target = auto.transform;
            Host.Frames(1);
            Assert.Null(kamera.transform.parent);
            Host.Frames(100);
            // Within 100 frames, the track's alpha falls from 0.3 to below 0.15.
            Assert.True(spur.GetComponent<SpriteRenderer>().color.a < 0.15f);
            auto.transform.position = new Vector3(1, 20, 0);
            Host.Frames(1);
            // Moving up, the camera follows both x and y and keeps z at -10.
            Assert.Equal(new Vector3(1, 20, -10), kamera.transform.position);
            auto.transform.position = new Vector3(-1, 15, 0);
            Host.Frames(1);
            // Moving down to y 15, the camera follows x only and stays at y 20.
            Assert.Equal(new Vector3(-1, 20, -10), kamera.transform.position);
            Host.Frames(100);
            // Unity's == reports a destroyed object as null, so this checks that the track has
            // been destroyed.
            Assert.True(spur == null);
        }
    }
}
