using UnityEngine;
using UGUI = UnityEngine.UI;    // UGUI = unity.engine.UI.text das UGUI.text "nominiert" nur das text element
using UnityStandardAssets.CrossPlatformInput;   //lass es bitte drin, brauchen wir für den Mobileport
using UnityEngine.SceneManagement;

public class DialogBlaumannWilly : MonoBehaviour
{

	Transform player;                                   // Referenz zum player

	UGUI.Text pressToTalkText;
	public GameObject spaceBarTalk;

	public bool entered;                            // ob man die bubble drin hat  
	public static bool talking = false;                  // ob man grade im Dialog drin ist
	public static GameObject enteredTalkerGO;

	CanvasGroup dialogGUI;                              // kontrolliert die Sichtbarkeit des dialog-canvas
	PauseController pauseContr;

	UGUI.Text dialogText;                               // text des dialogs
	UGUI.Text spielerName;                              // Schrift des spieler-names
	UGUI.Text partnerName;                              // Schrift des gesprächspartner-names
	UGUI.Image spielerImage;                            // Kopfbild des Spielers
	UGUI.Image sprechpartnerImage;                      // Kopfbild des Gesprächspartners

	public UGUI.Image dot;                              // das Bild für das einblenden vom letzten Teil

	public Sprite partnerSprite;                        // kann separat angelegt werden (für andere Personen)

	public string sprechpartnerName;                    // kann pro Dialog angegeben werden (für andere Personen)

	public string[] dialogNeueTeile;                    // das eigentliche Dialogarray
	public bool[] spielerRedetNeueTeile;                // Kommuniziert, wer gerade redet (False = Gesprächspartner, True = Spieler)
	public string[] dialogKeineNeuenTeile;                  
	public bool[] spielerRedetKeineNeuenTeile;
	public string[] dialogAlleTeile;
	public bool[] spielerRedetFertig;

	private bool machSchwarz;
	int textCounter;                                    // Variable, die mitzählt, welcher string des Dialogs abgespielt wird

	public GameObject ufoTeilHaube;                     // UfoBausteine, die gegebenenfalls eingeblendet werden
	public GameObject ufoTeilKanone;
	public GameObject ufoTeilLenkrad;
	public GameObject ufoTeilAntrieb;
	public GameObject ufoTeilRechterRumpf;
	public GameObject ufoTeilLinkerRumpf;
	public GameObject ufoTeilCockpit;

	public bool alleTeile;

	CanvasGroup cangrp;


	void Start()
	{
		pressToTalkText = GameObject.Find("DialogPressToTalkText").GetComponent<UGUI.Text>();
		dialogGUI = GameObject.Find("DialogGUI").GetComponent<CanvasGroup>();

		dialogText = GameObject.Find("DialogText").GetComponent<UGUI.Text>();
		spielerImage = GameObject.Find("SpielerImage").GetComponent<UGUI.Image>();
		sprechpartnerImage = GameObject.Find("PartnerImage").GetComponent<UGUI.Image>();

		partnerName = GameObject.Find("SprechPartnerName").GetComponent<UGUI.Text>();
		spielerName = GameObject.Find("SpielerName").GetComponent<UGUI.Text>();

		pauseContr = GameObject.Find("PauseController").GetComponent<PauseController>();

		// Wenn der Spieler das Haupteil abgegeben hat, soll es bei erneutem laden der Szene "angeschaltet" verbleiben (für alle Bausteinhalter)

		if (PlayerPrefs.GetInt("AutoUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilCockpit.SetActive(true);
		}

		if (PlayerPrefs.GetInt("BuchstabenAngelnUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilLinkerRumpf.SetActive(true);
		}

		if (PlayerPrefs.GetInt("GeisterJagdUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilHaube.SetActive(true);
		}

		if (PlayerPrefs.GetInt("MuenzenUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilRechterRumpf.SetActive(true);
		}

		if (PlayerPrefs.GetInt("UhrStellenUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilAntrieb.SetActive(true);
		}

		if (PlayerPrefs.GetInt("ZahlenfolgeUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilKanone.SetActive(true);
		}

		if (PlayerPrefs.GetInt("VergleichUfoTeilAnzeigeAbgegeben") == 1)
		{
			ufoTeilLenkrad.SetActive(true);
		}

		cangrp = GameObject.Find("Laden").GetComponent<CanvasGroup>();

	}


	/// <summary>
	/// Runs every frame in three stages: the fade of the dot overlay, the talk prompt, then the
	/// current dialog line. The fade stage must come first, because reaching full black is what
	/// re-opens the dialog in the same frame.
	/// </summary>
	void Update()
	{
		if (!machSchwarz)      // stellt das schwarz überlagern im Dialog ab, wonach sich das canvas einblendet
		{
			if (dot.color.a > 0)   // stellt sicher, dass der Dialog nicht durchscheint, sobald von dot zu sehen
			{
				dot.color = new Vector4(dot.color.r, dot.color.g, dot.color.b, dot.color.a - 0.5f * Time.deltaTime);
			}
		}

		if (machSchwarz)      // macht schwarz
		{
			// The alpha climbs past 1 to 1.5 at 0.5 per second, so going from 0 to the 1.4 trigger
			// takes about 2.8 seconds, and the screen stays fully black for the last 0.8 of them.
			if (dot.color.a < 1.5f)
			{
				dot.color = new Vector4(dot.color.r, dot.color.g, dot.color.b, dot.color.a + 0.5f * Time.deltaTime);

				// This block fires once per fade, because machSchwarz is cleared at its end. Only
				// then does the fade-out branch above start lowering the alpha again, at 0.5 per
				// second.
				if (dot.color.a > 1.4f)
				{
					//Wenn vom Spieler eine Rotebutton Minigameaufgabe abgegeben wird und das entsprechende Überprüfungscript bescheid gibt, wird der UfoTeil über das PP-System aktiviert und dieser Dialog ruft beim nächsten einblenden den Status der Aktivierung ab:

					if (PlayerPrefs.GetInt("AutoUfoTeilAnzeige") == 1)
					{
						ufoTeilCockpit.SetActive(true);
						PlayerPrefs.SetInt("AutoUfoTeilAnzeigeAbgegeben", 1);
					}

					if (PlayerPrefs.GetInt("BuchstabenAngelnUfoTeilAnzeige") == 1)
					{
						ufoTeilLinkerRumpf.SetActive(true);
						PlayerPrefs.SetInt("BuchstabenAngelnUfoTeilAnzeigeAbgegeben", 1);
					}

					if (PlayerPrefs.GetInt("GeisterJagdUfoTeilAnzeige") == 1)
					{
						ufoTeilHaube.SetActive(true);
						PlayerPrefs.SetInt("GeisterJagdUfoTeilAnzeigeAbgegeben", 1);
					}

					if (PlayerPrefs.GetInt("MuenzenUfoTeilAnzeige") == 1)
					{
						ufoTeilRechterRumpf.SetActive(true);
						PlayerPrefs.SetInt("MuenzenUfoTeilAnzeigeAbgegeben", 1);
					}

					if (PlayerPrefs.GetInt("UhrStellenUfoTeilAnzeige") == 1)
					{
						ufoTeilAntrieb.SetActive(true);
						PlayerPrefs.SetInt("UhrStellenUfoTeilAnzeigeAbgegeben", 1);
					}

					if (PlayerPrefs.GetInt("ZahlenfolgeUfoTeilAnzeige") == 1)
					{
						ufoTeilKanone.SetActive(true);
						PlayerPrefs.SetInt("ZahlenfolgeUfoTeilAnzeigeAbgegeben", 1);
					}

					if (PlayerPrefs.GetInt("VergleichUfoTeilAnzeige") == 1)
					{
						ufoTeilLenkrad.SetActive(true);
						PlayerPrefs.SetInt("VergleichUfoTeilAnzeigeAbgegeben", 1);
					}

					//Außerdem wird der Dialog hier wieder eingeblendet:

					if (PlayerPrefs.GetInt("TeileAbgegeben") == 7)
					{
						alleTeile = true;

						talking = true;
						dialogGUI.alpha = 1;
						PlayerPrefs.SetInt("Talking", 1);
					}

					else
					{
						talking = true;
						dialogGUI.alpha = 1;
						PlayerPrefs.SetInt("Talking", 1);
					}

					machSchwarz = false;

				}
			}
		}

		// The prompt shows while the player is in this talker's range and neither this nor
		// DialogController's dialog is running.
		if (entered && !talking && !DialogController.talking)                       // Wenn der Spieler im Trigger steht und nicht redet
		{
			GameObject.Find("RedenButton").GetComponent<CanvasGroup>().alpha = 1;                                   // wird der Redenbutton angezeigt
			GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 0;

			// The pause check keeps the Talk button from opening a dialog behind the pause screen.
			if (CrossPlatformInputManager.GetButtonDown("Talk") && !pauseContr.pause)                               // und die Talk-Taste gedrückt wird (oder der Button)
			{
				talking = true;                                                                                   // um Pausenschutz und Beginn des Dialogs einzuleiten
				dialogGUI.alpha = 1;                                                                              // und den Dialog-Canvas sichtbar zu machen
				PlayerPrefs.SetInt("Talking", 1);
			}
		}
		else                                                                                                            // ansonsten
		{
			// Only hide the prompt and reset the dialog when no talker is entered, or when this
			// one is. That keeps this talker from clearing a prompt owned by another talker in
			// range.
			if ((enteredTalkerGO == null && DialogController.enteredTalkerGO == null) || enteredTalkerGO == this.gameObject)
			{
				GameObject.Find("RedenButton").GetComponent<CanvasGroup>().alpha = 0;                                    // wird der Button nicht mehr angezeigt

				GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 0;
				if (!talking)
				{
					dialogGUI.alpha = 0;
					// Leaving the trigger resets the dialog, so the next conversation starts again
					// from line 0.
					textCounter = 0;
					PlayerPrefs.SetInt("Talking", 0);
				}
			}
		}

		if (talking)                                                                                                // wenn gesprochen wird
		{
			GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 1;

			// The talking flag is static and shared by every instance. This check makes only the
			// talker the player stands at drive the dialog.
			if (enteredTalkerGO == this.gameObject)
			{
				if (!alleTeile)
				{

					// If the player owns more parts than were handed in, the new-parts dialog
					// plays. Otherwise the no-new-parts dialog plays, for example with 3 owned and
					// 3 handed in.
					if (PlayerPrefs.GetInt("TeileInBesitz") > PlayerPrefs.GetInt("TeileAbgegeben"))
					{

						// After the last line, the owned count is recorded as handed in and the
						// fade to black starts. While that fade runs, the part flags are applied
						// and the dialog reopens.
						if (textCounter == dialogNeueTeile.Length)                                                                // wenn der Text am Ende ist
						{
							// This must happen before the dialog reopens, so that on reopening the
							// comparison above sends the player to the no-new-parts dialog (or, at
							// 7, the completion dialog) instead of repeating this one.
							PlayerPrefs.SetInt("TeileAbgegeben", PlayerPrefs.GetInt("TeileInBesitz"));
							machSchwarz = true;

							dialogGUI.alpha = 0;                                                                                  // stellt der Dialog aus

							dialogText.text = string.Empty;                                                                       // leert den Text

							textCounter = 0;                                                                                      // startet den String des Arrays bei 0

							talking = false;                                                                                      // setzt talking auf false für Pausenschutz und Forschritt

						}

						else
						{
							if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))    // ausserdem mit den Button oder Leertaste weitermachen zu können.
							{
								textCounter++;
								// The end check here returns before indexing. The next frame then
								// catches textCounter == Length above and closes the dialog.
								if (textCounter == dialogNeueTeile.Length)
								{
									return;
								}               // verhindert "indexoutofrange"
							}

							// This line is set every frame, not only on a key press, so the first
							// line (index 0) appears as soon as talking starts.
							dialogText.text = dialogNeueTeile[textCounter];                                                       // der Text des arrays wird abgespielt 

							sprechpartnerImage.sprite = partnerSprite;                                                            // das kopfbild wird als Sprite angezeigt

							partnerName.text = sprechpartnerName;

							// spielerRedetNeueTeile has to be at least as long as dialogNeueTeile,
							// because both are indexed with the same counter.
							if (spielerRedetNeueTeile[textCounter])                                                                  // wenn der spielerRedet im aktuellen textCounter true ist
							{
								spielerImage.color = Color.white;                                                           // wird spieler hell
								sprechpartnerImage.color = Color.grey;                                                      // und der SprechPartner dunkel

								spielerName.color = Color.black;                                                            // und der Spielername schwarz
								// 17/7 is about 2.43. Color components above 1 are clamped to
								// white when drawn.
								partnerName.color = new Color(17 / 7f, 17 / 7f, 17 / 7f);                                   // und der partnername weiß (overcorrected)

								spielerImage.transform.localScale = new Vector3(1, 1, 1);                                   // und die images richtig skaliert (werden bei jedem Text einmal neu dargestellt)
								// The negative x scale mirrors the partner portrait so it faces
								// the player. The speaker is drawn at full size 1 and the listener
								// at 0.8.
								sprechpartnerImage.transform.localScale = new Vector3(-0.8f, 0.8f, 1);
							}

							else                                                                                            // ansonsten wird die jeweils andere Farbe gewählt
							{
								spielerImage.color = Color.grey;
								sprechpartnerImage.color = Color.white;

								spielerName.color = new Color(17 / 7f, 17 / 7f, 17 / 7f);
								partnerName.color = Color.black;

								spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
								sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);

							}
						}
					}

					else
					{
						// Closing this dialog hands nothing in and starts no fade, so the parts
						// stay as they are.
						if (textCounter == dialogKeineNeuenTeile.Length)                                                                // wenn der Text am Ende ist
						{
							dialogGUI.alpha = 0;                                                                                  // stellt der Dialog aus
							PlayerPrefs.SetInt("Talking", 0);
							dialogText.text = string.Empty;                                                                       // leert den Text

							textCounter = 0;                                                                                      // startet den String des Arrays bei 0

							talking = false;                                                                                      // setzt talking auf false für Pausenschutz und Forschritt

						}

						else
						{
							if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))    // ausserdem mit den Button oder Leertaste weitermachen zu können.
							{
								textCounter++;
								if (textCounter == dialogKeineNeuenTeile.Length)
								{
									return;
								}               // verhindert "indexoutofrange"
							}

							dialogText.text = dialogKeineNeuenTeile[textCounter];                                                       // der Text des arrays wird abgespielt 

							sprechpartnerImage.sprite = partnerSprite;                                                            // das kopfbild wird als Sprite angezeigt

							partnerName.text = sprechpartnerName;

							// spielerRedetKeineNeuenTeile has to be at least as long as
							// dialogKeineNeuenTeile.
							if (spielerRedetKeineNeuenTeile[textCounter])                                                                  // wenn der spielerRedet im aktuellen textCounter true ist
							{
								spielerImage.color = Color.white;                                                           // wird spieler hell
								sprechpartnerImage.color = Color.grey;                                                      // und der SprechPartner dunkel

								spielerName.color = Color.black;                                                            // und der Spielername schwarz
								partnerName.color = new Color(17 / 7f, 17 / 7f, 17 / 7f);                                   // und der partnername weiß (overcorrected)

								spielerImage.transform.localScale = new Vector3(1, 1, 1);                                   // und die images richtig skaliert (werden bei jedem Text einmal neu dargestellt)
								sprechpartnerImage.transform.localScale = new Vector3(-0.8f, 0.8f, 1);
							}

							else                                                                                            // ansonsten wird die jeweils andere Farbe gewählt
							{
								spielerImage.color = Color.grey;
								sprechpartnerImage.color = Color.white;

								spielerName.color = new Color(17 / 7f, 17 / 7f, 17 / 7f);
								partnerName.color = Color.black;

								spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
								sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);

							}
						}
					}
				}

				else if (alleTeile)
				{
					if (textCounter == dialogAlleTeile.Length)                                                                // wenn der Text am Ende ist
					{
						dialogGUI.alpha = 0;                                                                                  // stellt der Dialog aus
						PlayerPrefs.SetInt("Talking", 0);
						dialogText.text = string.Empty;                                                                       // leert den Text

						textCounter = 0;                                                                                      // startet den String des Arrays bei 0
						
						talking = false;                                                                                      // setzt talking auf false für Pausenschutz und Forschritt

					}

					else
					{
						if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))    // ausserdem mit den Button oder Leertaste weitermachen zu können.
						{
							textCounter++;
							// When the completion dialog ends, the loading overlay is shown before
							// the Outro scene loads, and the player is returned to not-talking
							// first.
							if (textCounter == dialogAlleTeile.Length)
							{
								PlayerPrefs.SetInt("Talking", 0);
								talking = false;
								cangrp.alpha = 1;
								SceneManager.LoadScene("Outro");
								return;
							}               // verhindert "indexoutofrange"
						}

						dialogText.text = dialogAlleTeile[textCounter];       

						sprechpartnerImage.sprite = partnerSprite;                                                            // das kopfbild wird als Sprite angezeigt

						partnerName.text = sprechpartnerName;

						// spielerRedetFertig has to be at least as long as dialogAlleTeile.
						if (spielerRedetFertig[textCounter])                                                                  // wenn der spielerRedet im aktuellen textCounter true ist
						{
							spielerImage.color = Color.white;                                                           // wird spieler hell
							sprechpartnerImage.color = Color.grey;                                                      // und der SprechPartner dunkel

							spielerName.color = Color.black;                                                            // und der Spielername schwarz
							partnerName.color = new Color(17 / 7f, 17 / 7f, 17 / 7f);                                   // und der partnername weiß (overcorrected)

							spielerImage.transform.localScale = new Vector3(1, 1, 1);                                   // und die images richtig skaliert (werden bei jedem Text einmal neu dargestellt)
							sprechpartnerImage.transform.localScale = new Vector3(-0.8f, 0.8f, 1);
						}

						else                                                                                            // ansonsten wird die jeweils andere Farbe gewählt
						{
							spielerImage.color = Color.grey;
							sprechpartnerImage.color = Color.white;

							spielerName.color = new Color(17 / 7f, 17 / 7f, 17 / 7f);
							partnerName.color = Color.black;

							spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
							sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);

						}
					}
				}
			}
		}
	}

	// Kollisionsabfragen


	void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player")
		{
			entered = true;
			// The entered talker is also set on DialogController, so the other dialog script knows
			// this talker is the active one.
			enteredTalkerGO = this.gameObject;
			DialogController.enteredTalkerGO = this.gameObject;
		}
	}



	void OnTriggerExit2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player")
		{
			entered = false;
			// On exit both references are cleared, even if they had since been changed to another
			// talker.
			enteredTalkerGO = null;
			DialogController.enteredTalkerGO = null;
		}
	}
}
