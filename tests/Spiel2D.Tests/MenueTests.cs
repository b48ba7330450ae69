/*
 * Tests the main menu, the loading screen dots and the pause controller, building each scene's
 * objects in code through Szenen and reading the scenes asked for from Host.Geladen. The builders
 * write the PlayerPrefs a controller reads before adding it and stepping its first frame: HasSave
 * for the menu, and PlayerX and PlayerY for the world. Menue and Welt do not start a new scene, so
 * state carries over when they are called after something else. The last test relies on this:
 * leaving the paused world stores the Alien's position, and Fortsetzen followed by a fresh Welt
 * must put the Alien back there.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class MenueTests
    {
        /// <summary>
        /// The hatSpielstand value is written to HasSave before the menu starts. The test expects
        /// the continue button to be interactable only when the value is 1.
        /// </summary>
        static HauptmenueController Hauptmenue(int hatSpielstand)
        {
            Szenen.Neu("Hauptmenue");
            PlayerPrefs.SetInt("HasSave", hatSpielstand);
            return Menue();
        }

        /// <summary>The menu's objects, in the scene loaded now.</summary>
        static HauptmenueController Menue()
        {
            var hm = new GameObject("Menue").AddComponent<HauptmenueController>();
            hm.anfangssequenz = "Intro";
            hm.fortsetzenBT = new GameObject("Fortsetzen").AddComponent<Button>();
            hm.scroll = new GameObject("Scroll").AddComponent<Scrollbar>();
            hm.minispielPanel = Szenen.Inaktiv("Minispiele");
            // Time.timeScale is set to 0 before the first frame, so the test can see the menu set
            // it back to 1.
            Time.timeScale = 0;
            Host.Frames(1);
            return hm;
        }

        [Fact]
        public void Fortsetzen_nur_mit_Spielstand_und_es_laedt_die_Welt()
        {
            // Two menus are built in one test; each call to Hauptmenue begins a new scene.
            Assert.False(Hauptmenue(0).fortsetzenBT.interactable);
            var hm = Hauptmenue(1);
            Assert.True(hm.fortsetzenBT.interactable);
            Assert.Equal(1, Time.timeScale);
            hm.Fortsetzen();
            Host.Frames(1);
            Assert.Equal(new[] { "Welt" }, Host.Geladen);
        }

        [Fact]
        public void Neues_Spiel_setzt_Raetsel_Teile_und_Position_zurueck()
        {
            var hm = Hauptmenue(1);
            // All five keys are set to 1 so the test can see NeuesSpiel reset each of them,
            // together with HasSave, to 0.
            foreach (string schluessel in new[] { "AutoRaetselGeschafft", "VergleichRaetselGeschafft", "MuenzenUfoTeilAnzeige", "TeileInBesitz", "AnfangTriggerReden" })
            {
                PlayerPrefs.SetInt(schluessel, 1);
            }
            hm.NeuesSpiel();
            Host.Frames(1);
            Assert.Equal(new[] { "Intro" }, Host.Geladen);
            foreach (string schluessel in new[] { "AutoRaetselGeschafft", "VergleichRaetselGeschafft", "MuenzenUfoTeilAnzeige", "TeileInBesitz", "AnfangTriggerReden", "HasSave" })
            {
                Assert.Equal(0, PlayerPrefs.GetInt(schluessel));
            }
            // NeuesSpiel writes this start x, which Pause also uses.
            Assert.Equal(-13.75f, PlayerPrefs.GetFloat("PlayerX"));
        }

        [Fact]
        public void Minispielknopf_laedt_seine_Szene_und_die_Liste_beginnt_oben()
        {
            var hm = Hauptmenue(0);
            // The scrollbar is moved off 1 and the panel is opened. After one frame, the value is
            // expected back at 1, the top of the list.
            hm.scroll.value = 0.3f;
            hm.minispielPanel.SetActive(true);
            Host.Frames(1);
            Assert.Equal(1, hm.scroll.value);
            // The button loads the scene named in its minispiel field.
            var knopf = new GameObject("Uhr").AddComponent<HauptmenueMGBT>();
            knopf.minispiel = "UhrStellenMG";
            knopf.GoToMG();
            Host.Frames(1);
            Assert.Equal(new[] { "UhrStellenMG" }, Host.Geladen);
        }

        [Fact]
        public void Ladepunkte_wachsen_jede_Sekunde()
        {
            // Trace: after 2 frames the text is "Lade.", after 50 more "Lade..", after 50 more
            // "Lade...", and after 55 more "Lade." again, so the dots cycle from one to three.
            Szenen.Neu("Laden");
            Text text = Szenen.Text("Laden");
            text.gameObject.AddComponent<LadeBildschirmPunkte>();
            Host.Frames(2);
            Assert.Equal("Lade.", text.text);
            Host.Frames(50);
            Assert.Equal("Lade..", text.text);
            Host.Frames(50);
            Assert.Equal("Lade...", text.text);
            Host.Frames(55);
            Assert.Equal("Lade.", text.text);
        }

        static PauseController Pause()
        {
            Szenen.Neu("Welt");
            // A world without a saved position starts at the point that NeuesSpiel sets.
            PlayerPrefs.SetFloat("PlayerX", -13.75f);
            // The Y value pairs with the start x written above.
            PlayerPrefs.SetFloat("PlayerY", 5.5f);
            return Welt();
        }

        /// <summary>The world's objects, in the scene loaded now; the scene puts the Alien at (3, 4).</summary>
        static PauseController Welt()
        {
            // The scene default (3, 4) differs from every position the tests save, so a restored
            // position shows up as a change.
            GameObject alien = new GameObject("Alien");
            alien.transform.position = new Vector3(3, 4, 0);
            // This "Pause" canvas group is separate from pauseCanvas. While paused, its alpha is
            // expected to stay at 0.
            new GameObject("Pause").AddComponent<CanvasGroup>();
            var pc = new GameObject("PauseController").AddComponent<PauseController>();
            pc.pauseCanvas = new GameObject("PauseMenue").AddComponent<CanvasGroup>();
            Host.Frames(1);
            return pc;
        }

        [Fact]
        public void Pause_haelt_die_Zeit_an_Weiter_laeuft_weiter()
        {
            var pc = Pause();
            Assert.Equal(0, pc.pauseCanvas.alpha);
            // The button press is set before the frame in which the controller reads it.
            CrossPlatformInputManager.SetButtonDown("Pause");
            Host.Frames(1);
            Assert.True(pc.pause);
            Assert.Equal(1, pc.pauseCanvas.alpha);
            Assert.True(pc.pauseCanvas.interactable);
            Assert.Equal(0, GameObject.Find("Pause").GetComponent<CanvasGroup>().alpha);
            Assert.Equal(0, Time.timeScale);
            Assert.True(Cursor.visible);
            pc.Weiter();
            Host.Frames(1);
            Assert.Equal(1, Time.timeScale);
            Assert.Equal(0, pc.pauseCanvas.alpha);
        }

        [Fact]
        public void Pause_nicht_waehrend_eines_Gespraechs()
        {
            var pc = Pause();
            // With Talking set to 1, the same press must neither pause nor stop the time.
            PlayerPrefs.SetInt("Talking", 1);
            CrossPlatformInputManager.SetButtonDown("Pause");
            Host.Frames(1);
            Assert.False(pc.pause);
            Assert.Equal(1, Time.timeScale);
        }

        [Fact]
        public void Hauptmenue_aus_der_Pause_speichert_die_Position_und_Fortsetzen_stellt_sie_wieder_her()
        {
            var pc = Pause();
            Assert.Equal(new Vector3(-13.75f, 5.5f, 0), GameObject.Find("Alien").transform.position);
            GameObject.Find("Alien").transform.position = new Vector3(7.5f, -2, 0);
            CrossPlatformInputManager.SetButtonDown("Pause");
            Host.Frames(1);
            // Leaving from pause must store the Alien's current position, set HasSave to 1 and
            // load Hauptmenue.
            pc.BeendenHauptmenue();
            Host.Frames(1);
            Assert.Equal(7.5f, PlayerPrefs.GetFloat("PlayerX"));
            Assert.Equal(-2f, PlayerPrefs.GetFloat("PlayerY"));
            Assert.Equal(1, PlayerPrefs.GetInt("HasSave"));
            Assert.Equal(new[] { "Hauptmenue" }, Host.Geladen);

            // Menue and Welt are called without starting a new scene, so the saved position and
            // the Geladen list carry over. Calling Welt directly, not Pause, keeps the saved
            // position from being overwritten.
            Menue().Fortsetzen();
            Host.Frames(1);
            Assert.Equal(new[] { "Hauptmenue", "Welt" }, Host.Geladen);
            Welt();
            Assert.Equal(new Vector3(7.5f, -2, 0), GameObject.Find("Alien").transform.position);
        }
    }
}
