/*
 * Tests the world's dialogues: plain talkers with DialogController, Willy with
 * DialogBlaumannWilly, the help question before a quiz, the return from a quiz and the triggers
 * that open a talk by themselves. Welt builds a fresh world with the player, the dialogue and
 * pause panels, the texts, the images and Willy, and the tests find each of these later by its
 * name. Talker and Sprecher add speakers with trigger boxes. Input goes through
 * CrossPlatformInputManager buttons that Druecke holds for one frame, and the tests read texts,
 * panel alpha, PlayerPrefs and the loaded scene names.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

namespace Spiel2D.Tests
{
    [Collection("Szene")]
    public class DialogTests
    {
        /// <summary>
        /// The seven quiz names whose UfoTeilAnzeige flags the Willy test sets to 1, together with
        /// TeileInBesitz 7, so that Willy has every part.
        /// </summary>
        static readonly string[] Teile = { "Auto", "BuchstabenAngeln", "GeisterJagd", "Muenzen", "UhrStellen", "Zahlenfolge", "Vergleich" };
        /// <summary>
        /// Set anew by each Welt call; RedeMitWilly moves the player to willy.
        /// </summary>
        static GameObject alien;
        static DialogBlaumannWilly willy;

        /// <summary>The world scene as far as the dialogues use it: the player, the dialogue GUI, Willy and the pause.</summary>
        static void Welt()
        {
            Szenen.Neu("Welt");
            // A world without a saved position starts at the point that NeuesSpiel sets.
            PlayerPrefs.SetFloat("PlayerX", -13.75f);
            PlayerPrefs.SetFloat("PlayerY", 5.5f);
            // The talkers' shared flags are static: a new program starts with them cleared.
            DialogController.talking = DialogBlaumannWilly.talking = DialogController.entered = false;
            DialogController.enteredTalkerGO = DialogBlaumannWilly.enteredTalkerGO = null;
            alien = new GameObject("Alien") { tag = "Player" };
            alien.AddComponent<BoxCollider2D>();
            alien.AddComponent<Animator>();
            foreach (string name in new[] { "DialogGUI", "QuizHelfen", "RedenButton", "LeertasteBT", "Laden", "Pause" })
            {
                // Every panel starts hidden at alpha 0; the tests read alpha 1 as shown.
                new GameObject(name).AddComponent<CanvasGroup>().alpha = 0;
            }
            foreach (string name in new[] { "DialogText", "DialogPressToTalkText", "SprechPartnerName", "SpielerName" })
            {
                Szenen.Text(name);
            }
            new GameObject("SpielerImage").AddComponent<Image>();
            new GameObject("PartnerImage").AddComponent<Image>();
            new GameObject("HilfeJa").AddComponent<DialogQuizHelfenEntscheidung>();
            new GameObject("HilfeNein").AddComponent<DialogQuizHelfenEntscheidung>();
            var pause = new GameObject("PauseController").AddComponent<PauseController>();
            pause.pauseCanvas = new GameObject("PauseMenue").AddComponent<CanvasGroup>();

            // Willy stands at x = 10 and talkers at x = -10 or further left, so with 2 by 2
            // trigger boxes the player stands in only one at a time.
            GameObject w = Sprecher("Willy", new Vector3(10, 0, 0));
            willy = w.AddComponent<DialogBlaumannWilly>();
            willy.sprechpartnerName = "Willy";
            willy.dot = new GameObject("Dot").AddComponent<Image>();
            willy.dot.color = new Color(0, 0, 0, 0);
            // Each line array has a bool array of equal length that marks the player's own lines;
            // in the finished dialogue the second line is the player's.
            willy.dialogNeueTeile = new[] { "Du hast neue Teile!" };
            willy.spielerRedetNeueTeile = new[] { false };
            willy.dialogKeineNeuenTeile = new[] { "Bring mir mehr Teile." };
            willy.spielerRedetKeineNeuenTeile = new[] { false };
            willy.dialogAlleTeile = new[] { "Das Ufo ist fertig!", "Los geht's!" };
            willy.spielerRedetFertig = new[] { false, true };
            // All seven ufo parts start inactive; handing parts to Willy activates them.
            willy.ufoTeilCockpit = Szenen.Inaktiv("Cockpit");
            willy.ufoTeilLinkerRumpf = Szenen.Inaktiv("LinkerRumpf");
            willy.ufoTeilHaube = Szenen.Inaktiv("Haube");
            willy.ufoTeilRechterRumpf = Szenen.Inaktiv("RechterRumpf");
            willy.ufoTeilAntrieb = Szenen.Inaktiv("Antrieb");
            willy.ufoTeilKanone = Szenen.Inaktiv("Kanone");
            willy.ufoTeilLenkrad = Szenen.Inaktiv("Lenkrad");
        }

        static GameObject Sprecher(string name, Vector3 lage)
        {
            GameObject s = new GameObject(name);
            s.transform.position = lage;
            BoxCollider2D box = s.AddComponent<BoxCollider2D>();
            box.size = new Vector2(2, 2);
            // A trigger box lets the player pass into it rather than being stopped by it.
            box.isTrigger = true;
            return s;
        }

        static DialogController Talker(string name, bool quiz)
        {
            var d = Sprecher(name, new Vector3(-10, 0, 0)).AddComponent<DialogController>();
            d.sprechpartnerName = name;
            // Three lines, the middle one the player's; Fire1 or Jump moves on by one line, and a
            // press after the last line closes the talk.
            d.dialog = new[] { "Hallo!", "Wie geht's?", "Tschüss!" };
            d.spielerRedet = new[] { false, true, false };
            d.quiz = quiz;
            // The PlayerPrefs keys the tests read for this talker start with this scene name:
            // MuenzenInQuiz, MuenzenRaetselGeschafft and MuenzenUfoTeilAnzeige.
            d.quizSceneName = "Muenzen";
            d.quizDialog = new[] { "Ich brauche Hilfe beim Bezahlen." };
            d.spielerRedetQuiz = new[] { false };
            d.geschafftDialog = new[] { "Danke!", "Hier ist ein Ufo-Teil." };
            d.spielerRedetGeschafft = new[] { false, false };
            d.keineHilfe = "Schade.";
            d.hilfe = "Super, los geht's!";
            d.abgebrochen = "Du hast aufgehört?";
            d.ufoTeil = Szenen.Inaktiv("UfoTeil");
            return d;
        }

        static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
        static float Alpha(string name) => GameObject.Find(name).GetComponent<CanvasGroup>().alpha;

        /// <summary>
        /// Down, one frame, then up: each call is one press seen by a single frame's update.
        /// </summary>
        static void Druecke(string knopf)
        {
            CrossPlatformInputManager.SetButtonDown(knopf);
            Host.Frames(1);
            CrossPlatformInputManager.SetButtonUp(knopf);
        }

        /// <summary>
        /// The talk button shows once the player stands in the trigger. Talk opens the dialogue and
        /// sets Talking to 1, and the white image marks who speaks. The press after the third line
        /// closes the dialogue and clears both flags.
        /// </summary>
        [Fact]
        public void Reden_zeigt_die_Zeilen_mit_dem_Sprecher_und_weiter_mit_Fire1_oder_Jump()
        {
            Welt();
            var d = Talker("Bauer", false);
            Host.Frames(1);
            Host.Bewege(alien, d.transform.position);
            Host.Frames(1);
            Assert.Equal(1, Alpha("RedenButton"));
            Druecke("Talk");
            Host.Frames(1);
            Assert.Equal(1, Alpha("DialogGUI"));
            Assert.Equal(1, PlayerPrefs.GetInt("Talking"));
            Assert.Equal("Hallo!", Text("DialogText"));
            Assert.Equal("Bauer", Text("SprechPartnerName"));
            Assert.Equal(Color.white, GameObject.Find("PartnerImage").GetComponent<Image>().color);
            Druecke("Fire1");
            Assert.Equal("Wie geht's?", Text("DialogText"));
            Assert.Equal(Color.white, GameObject.Find("SpielerImage").GetComponent<Image>().color);
            Druecke("Jump");
            Druecke("Fire1");
            Host.Frames(1);
            Assert.Equal(0, Alpha("DialogGUI"));
            Assert.Equal(0, PlayerPrefs.GetInt("Talking"));
            Assert.False(DialogController.talking);
            Assert.Empty(Host.Fehler);
        }

        /// <summary>
        /// Only one talk flag is set at a time, and the talk button hides while talking. After the
        /// talker is done, Willy can be talked to without the talker's flag coming back.
        /// </summary>
        [Fact]
        public void Nur_der_Sprecher_an_dem_man_steht_beginnt_ein_Gespraech()
        {
            Welt();
            var d = Talker("Bauer", false);
            Host.Frames(1);
            Host.Bewege(alien, d.transform.position);
            Druecke("Talk");
            Host.Frames(1);
            Assert.True(DialogController.talking);
            Assert.False(DialogBlaumannWilly.talking);
            Assert.Equal(0, Alpha("RedenButton"));
            Druecke("Fire1");
            Druecke("Fire1");
            Druecke("Fire1");
            Host.Frames(1);
            Assert.False(DialogController.talking);

            RedeMitWilly();
            Assert.True(DialogBlaumannWilly.talking);
            Assert.False(DialogController.talking);
        }

        /// <summary>
        /// Nein answers with keineHilfe, and the next press ends the talk and hides the help panel.
        /// Ja answers with hilfe, and the next press marks the quiz started, keeps the talker's x
        /// as the player's place and loads Muenzen.
        /// </summary>
        [Fact]
        public void Quiz_Hilfe_Ja_laedt_das_Raetsel_Nein_endet()
        {
            Welt();
            var d = Talker("Verkaeuferin", true);
            Host.Frames(1);
            Host.Bewege(alien, d.transform.position);
            Druecke("Talk");
            Assert.Equal("Ich brauche Hilfe beim Bezahlen.", Text("DialogText"));
            Druecke("Fire1");
            Host.Frames(1);
            Assert.Equal(1, Alpha("QuizHelfen"));
            GameObject.Find("HilfeNein").GetComponent<DialogQuizHelfenEntscheidung>().Nein();
            Host.Frames(1);
            Assert.Equal("Schade.", Text("DialogText"));
            Druecke("Fire1");
            Assert.Equal(0, PlayerPrefs.GetInt("Talking"));
            Assert.Equal(0, Alpha("QuizHelfen"));
            Assert.False(GameObject.Find("QuizHelfen").GetComponent<CanvasGroup>().interactable);

            Druecke("Talk");
            Druecke("Fire1");
            Host.Frames(1);
            GameObject.Find("HilfeJa").GetComponent<DialogQuizHelfenEntscheidung>().Ja();
            Host.Frames(1);
            Assert.Equal("Super, los geht's!", Text("DialogText"));
            Druecke("Fire1");
            Assert.Equal(1, PlayerPrefs.GetInt("MuenzenInQuiz"));
            // -10 is the Verkaeuferin's x, where the player stood when Ja was chosen.
            Assert.Equal(-10f, PlayerPrefs.GetFloat("PlayerX"));
            Assert.Equal(new[] { "Muenzen" }, Host.Geladen);
            Assert.Empty(Host.Fehler);
        }

        /// <summary>Comes back from the quiz scene, as its end buttons load the world again.</summary>
        static DialogController Zurueck(int geschafft)
        {
            // Read before Welt and written back after it, so the counts from an earlier return in
            // the same test reach the next one.
            int teile = PlayerPrefs.GetInt("TeileInBesitz"), anzeige = PlayerPrefs.GetInt("MuenzenUfoTeilAnzeige");
            Welt();
            // As Hilfe Ja left them: the position at the talker and the quiz that was started.
            PlayerPrefs.SetFloat("PlayerX", -10);
            PlayerPrefs.SetFloat("PlayerY", 0);
            PlayerPrefs.SetInt("MuenzenInQuiz", 1);
            PlayerPrefs.SetInt("MuenzenRaetselGeschafft", geschafft);
            PlayerPrefs.SetInt("TeileInBesitz", teile);
            PlayerPrefs.SetInt("MuenzenUfoTeilAnzeige", anzeige);
            // The physics finds the player in a talker's trigger through its Rigidbody2D.
            alien.AddComponent<Rigidbody2D>();
            // A plain talker and another quiz talker, elsewhere, start first.
            Talker("Nachbar", false).transform.position = new Vector3(-30, 0, 0);
            var bauer = Talker("Bauer", true);
            bauer.quizSceneName = "Auto";
            bauer.transform.position = new Vector3(-20, 0, 0);
            var d = Talker("Verkaeuferin", true);
            // After this frame the Muenzen talker's dialogue is expected to be open without a Talk
            // press.
            Host.Frames(1);
            return d;
        }

        /// <summary>
        /// An unsolved return shows abgebrochen, and a press clears MuenzenInQuiz. A solved return
        /// shows the thanks and activates the part after the last line, counting one part. A second
        /// solved return counts no further part.
        /// </summary>
        [Fact]
        public void Zurueck_aus_dem_Quiz_abgebrochen_oder_geloest_und_das_Ufo_Teil_nur_einmal()
        {
            var d = Zurueck(0);
            Assert.Equal(1, Alpha("DialogGUI"));
            Assert.Equal("Du hast aufgehört?", Text("DialogText"));
            Druecke("Fire1");
            Assert.Equal(0, PlayerPrefs.GetInt("MuenzenInQuiz"));
            Assert.Equal(0, PlayerPrefs.GetInt("Talking"));
            Assert.Equal(0, Alpha("DialogGUI"));

            d = Zurueck(1);
            Assert.Equal("Danke!", Text("DialogText"));
            // The part is still inactive during the first thanks line.
            Assert.False(d.ufoTeil.activeSelf);
            Druecke("Fire1");
            Assert.Equal("Hier ist ein Ufo-Teil.", Text("DialogText"));
            Druecke("Fire1");
            Host.Frames(2);
            Assert.True(d.ufoTeil.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("TeileInBesitz"));
            Assert.Equal(1, PlayerPrefs.GetInt("MuenzenUfoTeilAnzeige"));

            d = Zurueck(1);
            Druecke("Fire1");
            Druecke("Fire1");
            Host.Frames(2);
            Assert.Equal(1, PlayerPrefs.GetInt("TeileInBesitz"));
            Assert.Empty(Host.Fehler);
        }

        static void RedeMitWilly()
        {
            Host.Bewege(alien, willy.transform.position);
            Druecke("Talk");
        }

        /// <summary>
        /// Muenzen's HUD icon turns from half transparent to the colour compared below once its
        /// part is shown. Willy takes the two held parts after a fade of about 150 frames and asks
        /// for more. With all seven parts shown and held he finishes the ufo, and two Jump presses
        /// load the Outro.
        /// </summary>
        [Fact]
        public void Willy_nimmt_neue_Teile_mit_Abblende_und_alle_sieben_fuehren_zum_Outro()
        {
            Welt();
            var hud = new GameObject("HudMuenzen").AddComponent<Image>();
            hud.gameObject.AddComponent<GUIShipController>().quizName = "Muenzen";
            hud.color = new Color(0, 0, 0, 0.5f);
            PlayerPrefs.SetInt("TeileInBesitz", 2);
            PlayerPrefs.SetInt("MuenzenUfoTeilAnzeige", 1);
            PlayerPrefs.SetInt("UhrStellenUfoTeilAnzeige", 1);
            Host.Frames(1);
            Assert.Equal(new Color(255, 255, 255, 255), hud.color);
            RedeMitWilly();
            Assert.Equal("Du hast neue Teile!", Text("DialogText"));
            Druecke("Fire1");
            Host.Frames(1);
            Assert.Equal(2, PlayerPrefs.GetInt("TeileAbgegeben"));
            // The screen fades to black, the parts appear, and Willy speaks on.
            Assert.False(willy.ufoTeilRechterRumpf.activeSelf);
            Host.Frames(150);
            Assert.True(willy.ufoTeilRechterRumpf.activeSelf);
            Assert.True(willy.ufoTeilAntrieb.activeSelf);
            Assert.False(willy.ufoTeilKanone.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("MuenzenUfoTeilAnzeigeAbgegeben"));
            Assert.Equal("Bring mir mehr Teile.", Text("DialogText"));
            Druecke("Fire1");
            Host.Frames(1);
            Assert.Equal(0, PlayerPrefs.GetInt("Talking"));

            foreach (string teil in Teile)
            {
                PlayerPrefs.SetInt(teil + "UfoTeilAnzeige", 1);
            }
            PlayerPrefs.SetInt("TeileInBesitz", 7);
            Druecke("Talk");
            Druecke("Fire1");
            Host.Frames(151);
            Assert.True(willy.alleTeile);
            Assert.True(new[] { willy.ufoTeilCockpit, willy.ufoTeilLinkerRumpf, willy.ufoTeilHaube, willy.ufoTeilKanone, willy.ufoTeilLenkrad }.All(t => t.activeSelf));
            Assert.Equal("Das Ufo ist fertig!", Text("DialogText"));
            // The first Jump shows the player's line, and the second ends the finished dialogue
            // and loads Outro.
            Druecke("Jump");
            Druecke("Jump");
            Assert.Equal(new[] { "Outro" }, Host.Geladen);
            Assert.Empty(Host.Fehler);
        }

        /// <summary>
        /// Three fresh worlds. In the first, the Anfang trigger opens its talker's dialogue and
        /// stores AnfangTriggerReden 1. In the second, with that flag already 1, it opens nothing.
        /// In the third, RedenAnfangIntro opens its talker's dialogue within two frames, with no
        /// move at all.
        /// </summary>
        [Fact]
        public void Erster_Kontakt_und_Intro_oeffnen_das_Gespraech_von_selbst()
        {
            Welt();
            var d = Talker("Bauer", false);
            var anfang = Sprecher("Anfang", new Vector3(0, 5, 0)).AddComponent<TriggerRedenAnfang>();
            anfang.talker = d.gameObject;
            Host.Frames(1);
            Host.Bewege(alien, anfang.transform.position);
            Host.Frames(1);
            Assert.True(DialogController.talking);
            Assert.Equal(1, PlayerPrefs.GetInt("AnfangTriggerReden"));
            Assert.Equal("Hallo!", Text("DialogText"));

            Welt();
            PlayerPrefs.SetInt("AnfangTriggerReden", 1);
            anfang = Sprecher("Anfang", new Vector3(0, 5, 0)).AddComponent<TriggerRedenAnfang>();
            Host.Frames(1);
            Host.Bewege(alien, anfang.transform.position);
            Assert.False(DialogController.talking);

            Welt();
            d = Talker("Bauer", false);
            new GameObject("Intro").AddComponent<RedenAnfangIntro>().talker = d.gameObject;
            Host.Frames(2);
            Assert.Equal(1, Alpha("DialogGUI"));
            Assert.Equal("Hallo!", Text("DialogText"));
        }
    }
}
