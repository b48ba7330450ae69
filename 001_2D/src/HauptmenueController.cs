/*
 * Drives the main menu. Start enables Continue only when the HasSave flag is 1. Update resets the
 * minigame list's scrollbar each time its panel opens. NeuesSpiel zeroes the puzzle, position and
 * part flags before loading the intro scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HauptmenueController : MonoBehaviour {
	public string anfangssequenz = "";

	/* Hauptmenue Stuff */
	public Button fortsetzenBT;
	/* */

	/* Minispiel select Stuff */
	public Scrollbar scroll;
	public GameObject minispielPanel;
	/// <summary>
	/// Remembers that the panel was closed, so the scroll reset runs once per opening instead of
	/// every frame.
	/// </summary>
	private bool boolean;
	/* */

	// Use this for initialization
	void Start () {
		// Restores normal game speed, in case the previous scene left it at another value.
		Time.timeScale = 1;
		if (PlayerPrefs.GetInt ("HasSave") == 1) {
			fortsetzenBT.interactable = true;
		} else {
			fortsetzenBT.interactable = false;
		}

	}

	void Update() {
		if (!minispielPanel.activeInHierarchy) {
			boolean = true;
		} else {
			if(boolean) {
				scroll.value = 1;
				boolean = false;
			}
		}
	}

	public void Fortsetzen () {
		Time.timeScale = 1;
		SceneManager.LoadScene("Welt");
	}

	public void NeuesSpiel () {
		Time.timeScale = 1;

		/* Rätsel auf nicht gelöst setzen */
		PlayerPrefs.SetInt ("UhrStellenRaetselGeschafft" , 0);
		// Puzzle results use the same "<name>RaetselGeschafft" keys that the minigame controllers
		// write on finishing.
		PlayerPrefs.SetInt ("VergleichRaetselGeschafft" , 0);
		PlayerPrefs.SetInt ("ZahlenfolgeRaetselGeschafft" , 0);
		PlayerPrefs.SetInt ("BuchstabenAngelnRaetselGeschafft" , 0);
		PlayerPrefs.SetInt ("GeisterJagdRaetselGeschafft" , 0);
		PlayerPrefs.SetInt ("MuenzenRaetselGeschafft" , 0);
		PlayerPrefs.SetInt ("AutoRaetselGeschafft" , 0);
		PlayerPrefs.SetInt ("AnfangTriggerReden" , 0);


		/* Player Stuff */
		PlayerPrefs.SetFloat ("PlayerX", -13.75f);
		// Start position for a new game, stored as the player coordinates.
		PlayerPrefs.SetFloat ("PlayerY", 5.5f);
		// Leaves Continue disabled until something sets HasSave back to 1.
		PlayerPrefs.SetInt ("HasSave", 0);
		PlayerPrefs.SetInt ("stundenZeiger" , 0);
		PlayerPrefs.SetInt ("minutenZeiger" , 0);

		/* UFO Teil Stuff */
		PlayerPrefs.SetInt ("AutoUfoTeilAnzeige" , 0);
		PlayerPrefs.SetInt ("BuchstabenAngelnUfoTeilAnzeige" , 0);
		PlayerPrefs.SetInt ("GeisterJagdUfoTeilAnzeige" , 0);
		PlayerPrefs.SetInt ("MuenzenUfoTeilAnzeige" , 0);
		PlayerPrefs.SetInt ("UhrStellenUfoTeilAnzeige" , 0);
		PlayerPrefs.SetInt ("ZahlenfolgeUfoTeilAnzeige" , 0);
		PlayerPrefs.SetInt ("VergleichUfoTeilAnzeige" , 0);

		PlayerPrefs.SetInt ("stundenZeiger" , 0);
		PlayerPrefs.SetInt ("minutenZeiger" , 0);
		PlayerPrefs.SetInt ("TeileInBesitz" , 0);
		PlayerPrefs.SetInt ("TeileAbgegeben" , 0);

		PlayerPrefs.SetInt ("AutoUfoTeilAnzeigeAbgegeben" , 0);
		PlayerPrefs.SetInt ("BuchstabenAngelnUfoTeilAnzeigeAbgegeben" , 0);
		PlayerPrefs.SetInt ("GeisterJagdUfoTeilAnzeigeAbgegeben" , 0);
		PlayerPrefs.SetInt ("MuenzenUfoTeilAnzeigeAbgegeben" , 0);
		PlayerPrefs.SetInt ("UhrStellenUfoTeilAnzeigeAbgegeben" , 0);
		PlayerPrefs.SetInt ("ZahlenfolgeUfoTeilAnzeigeAbgegeben" , 0);
		PlayerPrefs.SetInt ("VergleichUfoTeilAnzeigeAbgegeben" , 0);
		
		// Requires a scene name set on anfangssequenz, which defaults to an empty string.
		SceneManager.LoadScene(anfangssequenz);
	}

	public void Beenden () {
		Application.Quit();
	}
}
