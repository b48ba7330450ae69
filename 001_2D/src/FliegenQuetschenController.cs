/*
 * Runs a timed minigame and a story variant. Flies and bees are instantiated at random screen
 * points, and a one-second countdown drives a three-digit sprite display. At zero, the score is
 * inserted into a three-place high-score table kept in PlayerPrefs. Update starts the spawn and
 * countdown coroutines and raises the bee cap at 10, 20 and 30 points. In story mode the countdown
 * is hidden, three bees are placed up front, flies spawn until ten exist, and ten points shows the
 * success panel. NewHighScoreUpdateNames fills in names and relies on Update having already
 * shifted the scores.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FliegenQuetschenController : MonoBehaviour {
	public int leben = 6;
	/// <summary>
	/// Remaining seconds; Timer lowers it by one per tick, and the non-story end screen opens when
	/// it reaches exactly 0.
	/// </summary>
	public int timer = 100;
	public int punkte;
	/// <summary>
	/// Number of flies spawned so far; non-story spawning stops once it reaches 10, and nothing in
	/// this class lowers it.
	/// </summary>
	public int fliegenAnzahl;
	public int bienenAnzahl;
	/// <summary>
	/// Cap on spawned bees; Update adds one each time a score milestone is first hit.
	/// </summary>
	public int bienenMax;

	public GameObject fliege, biene, endScreen;

	private bool switcher;
	private bool switcher2;
	private bool switcher3;
	/// <summary>
	/// One-shot guards so each milestone raises bienenMax only once, even though punkte stays at
	/// that value for many frames.
	/// </summary>
	private bool spawnedBee1;
	private bool spawnedBee2;
	private bool spawnedBee3;

	public Sprite hud0,hud1,hud2,hud3,hud4,hud5,hud6,hud7,hud8,hud9;
	public Image scoreImg1,scoreImg2,scoreImg3,timerImg1,timerImg2,timerImg3;

	private Camera cam;

	/* New High Score Stuff */
	public GameObject newHighScorePanel;
	public Text highScoreListText;
	public InputField input;
	/// <summary>
	/// Set once the score has been inserted, so the insertion below runs on one frame only instead
	/// of shifting the table every frame while timer is 0.
	/// </summary>
	private bool scoreSetted = false;
	/* */

	/* Story Stuff */
	public bool story;
	/// <summary>
	/// Counts flies ever spawned; it is only incremented in SpawnFliege, so story mode produces at
	/// most ten flies in total.
	/// </summary>
	private int ghostGesamtCount;
	public GameObject storyGeschafft;
	public GameObject storyVerloren;
	/// <summary>
	/// Prefix for the PlayerPrefs key "&lt;raetselTypName&gt;RaetselGeschafft" written by
	/// StoryGeschafft and StoryVerloren.
	/// </summary>
	public string raetselTypName;
	public string goToLevel;
	/// <summary>
	/// Set once the story win condition is met; this class only writes it.
	/// </summary>
	public bool vorbei;
	/* */

	public  GameObject tutorialText;

	// Use this for initialization
	void Start () {
		// Image 1 of each group shows the ones digit, 2 the tens and 3 the hundreds, as
		// UpdateTimer and UpdatePoints assign them.
		scoreImg1 = GameObject.Find("Zahl1").GetComponent<Image> ();
		scoreImg2 = GameObject.Find("Zahl2").GetComponent<Image> ();
		scoreImg3 = GameObject.Find("Zahl3").GetComponent<Image> ();
		timerImg1 = GameObject.Find("Timer1").GetComponent<Image> ();
		timerImg2 = GameObject.Find ("Timer2").GetComponent<Image> ();
		timerImg3 = GameObject.Find ("Timer3").GetComponent<Image> ();
		cam = GameObject.Find("Main Camera").GetComponent<Camera> ();

		// Story mode has no countdown, so its digit images are hidden and three bees are placed at
		// once instead of being spawned over time.
		if (story) {
			timerImg1.gameObject.SetActive (false);
			timerImg2.gameObject.SetActive (false);
			timerImg3.gameObject.SetActive (false);

			for (int i = 0; i < 3; i++) {
				// Viewport coordinates run 0 to 1, so each axis is drawn from 0 to 0.9 of the
				// visible screen; the z of nearClipPlane is dropped by the Vector2 conversion.
				Vector2 point = cam.ViewportToWorldPoint(new Vector3(Random.Range(0, 0.9f), Random.Range(0, 0.9f), cam.nearClipPlane));
				bienenAnzahl++;
				Instantiate(biene, point, Quaternion.identity);
			}
		}
	
	}
	
	/* Spawn FIegen und Bienen und Shit */
	void Update () {
		if (!story) {
			// Each switcher flag stays true while its coroutine waits, so only one spawn or tick
			// runs at a time even though Update starts it every frame. The countdown stops at 0.
			if (!switcher && fliegenAnzahl < 10) {
				StartCoroutine(SpawnFliege());
			}

			if (!switcher2 && bienenAnzahl < bienenMax) {
				StartCoroutine(SpawnBiene());
			}

			if (!switcher3 && timer > 0) {
				StartCoroutine (Timer ());
			}

			// The checks test equality, so a raise happens only if punkte is exactly 10, 20 or 30
			// on some frame.
			if (!spawnedBee1 && punkte == 10) {
				bienenMax+=1;
				spawnedBee1 = true;
			}

			if (!spawnedBee2 && punkte == 20) {
				bienenMax+=1;
				spawnedBee2 = true;
			}

			if (!spawnedBee3 && punkte == 30) {
				bienenMax+=1;
				spawnedBee3 = true;
			}

			// Runs on every frame once the countdown has ended; Timer is no longer started because
			// timer is not above 0.
			if (timer == 0) {
				endScreen.SetActive (true);
				// Inserts the score into the first slot it reaches and pushes lower entries down.
				// Example: stored 50, 30, 20 and punkte 40 gives 50, 40, 30. GetInt returns 0 for
				// a missing key, so on an empty table any score takes first place. Names are
				// shifted later, by NewHighScoreUpdateNames.
				if (punkte >= PlayerPrefs.GetInt ("FliegenQuetschenErsterScore") && !scoreSetted) {
					PlayerPrefs.SetInt ("FliegenQuetschenDritterScore", PlayerPrefs.GetInt ("FliegenQuetschenZweiterScore"));
					PlayerPrefs.SetInt ("FliegenQuetschenZweiterScore", PlayerPrefs.GetInt ("FliegenQuetschenErsterScore"));
					PlayerPrefs.SetInt ("FliegenQuetschenErsterScore", punkte);
					scoreSetted = true;
					newHighScorePanel.SetActive (true);
				} else if (punkte >= PlayerPrefs.GetInt ("FliegenQuetschenZweiterScore") && !scoreSetted) {
					PlayerPrefs.SetInt ("FliegenQuetschenDritterScore", PlayerPrefs.GetInt ("FliegenQuetschenZweiterScore"));
					PlayerPrefs.SetInt ("FliegenQuetschenZweiterScore", punkte);
					newHighScorePanel.SetActive (true);
					scoreSetted = true;
				} else if (punkte >= PlayerPrefs.GetInt ("FliegenQuetschenDritterScore") && !scoreSetted) {
					PlayerPrefs.SetInt ("FliegenQuetschenDritterScore", punkte);
					newHighScorePanel.SetActive (true);
					scoreSetted = true;
				} else {
					// Reached on every frame after insertion, because scoreSetted blocks the
					// branches above, or from the start when the score does not qualify. It
					// rebuilds the list text from the stored names and scores each frame.
					highScoreListText.text = "1.: " + PlayerPrefs.GetString ("FliegenQuetschenErsterName") + " mit " + PlayerPrefs.GetInt ("FliegenQuetschenErsterScore") + " Punkten\n";
					highScoreListText.text = highScoreListText.text + "2.: " + PlayerPrefs.GetString ("FliegenQuetschenZweiterName") + " mit " + PlayerPrefs.GetInt ("FliegenQuetschenZweiterScore") + " Punkten\n";
					highScoreListText.text = highScoreListText.text + "3.: " + PlayerPrefs.GetString ("FliegenQuetschenDritterName") + " mit " + PlayerPrefs.GetInt ("FliegenQuetschenDritterScore") + " Punkten";
				}
			}
		} else { // ist im Story Modus
			// Story mode only spawns flies; bees were placed in Start.
			if (!switcher && ghostGesamtCount < 10) {
				StartCoroutine(SpawnFliege());
			} // Spawn fliegen -ende

			// Stays true on every frame while punkte is 10, so the panel is re-activated each
			// frame.
			if (punkte == 10) {
				storyGeschafft.SetActive (true);
				vorbei = true;
			}
		}
	}// end update

	public void Replay() {
		// Reloading the active scene resets every field to its scene value, restarting the round.
		SceneManager.LoadScene (Application.loadedLevelName);
	}

	/// <summary>
	/// Compares punkte with the scores Update already rewrote, so punkte equals the slot it took.
	/// Example: stored 50, 30, 20 and punkte 40 leaves 50, 40, 30; 40 &gt;= 50 fails, 40 &gt;= 40
	/// matches, so the second name moves to third and the input becomes second. Calling this before
	/// Update has inserted the score would place the name by the old scores.
	/// </summary>
	public void NewHighScoreUpdateNames() {
		if (punkte >= PlayerPrefs.GetInt ("FliegenQuetschenErsterScore")) {
			PlayerPrefs.SetString("FliegenQuetschenDritterName", PlayerPrefs.GetString("FliegenQuetschenZweiterName"));
			PlayerPrefs.SetString("FliegenQuetschenZweiterName", PlayerPrefs.GetString("FliegenQuetschenErsterName"));
			PlayerPrefs.SetString("FliegenQuetschenErsterName", input.text);
			print (input.text);
		} else if (punkte >= PlayerPrefs.GetInt ("FliegenQuetschenZweiterScore")) {
			PlayerPrefs.SetString("FliegenQuetschenDritterName", PlayerPrefs.GetString("FliegenQuetschenZweiterName"));
			PlayerPrefs.SetString("FliegenQuetschenZweiterName", input.text);
		} else if (punkte >= PlayerPrefs.GetInt ("FliegenQuetschenDritterScore")) {
			PlayerPrefs.SetString("FliegenQuetschenDritterName", input.text);
		}

		highScoreListText.text = "1.: " + PlayerPrefs.GetString ("FliegenQuetschenErsterName") + " mit " + PlayerPrefs.GetInt ("FliegenQuetschenErsterScore") + " Punkten\n";
		highScoreListText.text = highScoreListText.text + "2.: " + PlayerPrefs.GetString ("FliegenQuetschenZweiterName") + " mit " + PlayerPrefs.GetInt ("FliegenQuetschenZweiterScore") + " Punkten\n";
		highScoreListText.text = highScoreListText.text + "3.: " + PlayerPrefs.GetString ("FliegenQuetschenDritterName") + " mit " + PlayerPrefs.GetInt ("FliegenQuetschenDritterScore") + " Punkten";
	}

	public void StoryGeschafft() {
		// The key follows the same "<name>RaetselGeschafft" pattern that HauptmenueController
		// resets to 0 on a new game.
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 1);
		SceneManager.LoadScene (goToLevel);
	}

	public void StoryVerloren() {
		// The panel is activated and the scene is changed within the same call.
		storyVerloren.SetActive (true);
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
		SceneManager.LoadScene (goToLevel);
	}

	/// <summary>
	/// A tick lasts one second, but while the tutorial text is shown, no second is taken off;
	/// Update restarts the coroutine once switcher3 clears.
	/// </summary>
	IEnumerator Timer() {
		switcher3 = true;
		yield return new WaitForSeconds(1);
		if (!tutorialText.activeInHierarchy) {
			timer--;
			UpdateTimer ();	
		}
		switcher3 = false;
	}

	IEnumerator SpawnFliege() {
		switcher = true;
		// Flies come at most once every two seconds; the wait passes even while the tutorial is
		// active, and the spawn is then skipped.
		yield return new WaitForSeconds(2);
		if (!tutorialText.activeInHierarchy) {
			Vector2 point = cam.ViewportToWorldPoint(new Vector3(Random.Range(0, 0.9f), Random.Range(0, 0.9f), cam.nearClipPlane));
			fliegenAnzahl++;
			ghostGesamtCount++;
			Instantiate(fliege, point, Quaternion.identity);
		}
		switcher = false;
	}//end SpawnFliege()

	IEnumerator SpawnBiene() {
		switcher2 = true;
		// Bees come at most once per second, subject to the same tutorial pause.
		yield return new WaitForSeconds(1);
		if (!tutorialText.activeInHierarchy) {
			Vector2 point = cam.ViewportToWorldPoint(new Vector3(Random.Range(0, 0.9f), Random.Range(0, 0.9f), cam.nearClipPlane));
			bienenAnzahl++;
			Instantiate(biene, point, Quaternion.identity);
		}
		switcher2 = false;
	}//end SpawnBiene()

	public void UpdateTimer() {
		// Below 10, the tens and hundreds images show 0 and the ones image shows timer itself.
		if(timer < 10) {
			timerImg2.sprite = hud0;
			timerImg3.sprite = hud0;
			if(timer == 0) {
				timerImg1.sprite = hud0;
			}
			if (timer == 1) {
				timerImg1.sprite = hud1;
			}
			if(timer == 2) {
				timerImg1.sprite = hud2;
			}
			if(timer == 3) {
				timerImg1.sprite = hud3;
			}
			if(timer == 4) {
				timerImg1.sprite = hud4;
			}
			if(timer == 5) {
				timerImg1.sprite = hud5;
			}
			if(timer == 6) {
				timerImg1.sprite = hud6;
			}
			if(timer == 7) {
				timerImg1.sprite = hud7;
			}
			if(timer == 8) {
				timerImg1.sprite = hud8;
			}
			if(timer == 9) {
				timerImg1.sprite = hud9;
			}
		} else if(timer < 100 && timer >= 10) {
			// Two-digit values: the hundreds image shows 0, character 0 of the decimal string is
			// the tens digit and character 1 is the ones digit. Example: 47 gives "47", so
			// timerImg2 gets hud4 and timerImg1 gets hud7.
			timerImg3.sprite = hud0;
			if(timer.ToString()[0] == '1') {
				timerImg2.sprite = hud1;
			}
			
			if(timer.ToString()[0] == '2') {
				timerImg2.sprite = hud2;
			}
			if(timer.ToString()[0] == '3') {
				timerImg2.sprite = hud3;
			}
			if(timer.ToString()[0] == '4') {
				timerImg2.sprite = hud4;
			}
			if(timer.ToString()[0] == '5') {
				timerImg2.sprite = hud5;
			}
			if(timer.ToString()[0] == '6') {
				timerImg2.sprite = hud6;
			}
			if(timer.ToString()[0] == '7') {
				timerImg2.sprite = hud7;
			}
			if(timer.ToString()[0] == '8') {
				timerImg2.sprite = hud8;
			}
			if(timer.ToString()[0] == '9') {
				timerImg2.sprite = hud9;
			}
			
			/* Zweite Zahl */
			if(timer.ToString()[1] == '0') {
				timerImg1.sprite = hud0;
			}
			if (timer.ToString()[1] == '1') {
				timerImg1.sprite = hud1;
			}
			if(timer.ToString()[1] == '2') {
				timerImg1.sprite = hud2;
			}
			if(timer.ToString()[1] == '3') {
				timerImg1.sprite = hud3;
			}
			if(timer.ToString()[1] == '4') {
				timerImg1.sprite = hud4;
			}
			if(timer.ToString()[1] == '5') {
				timerImg1.sprite = hud5;
			}
			if(timer.ToString()[1] == '6') {
				timerImg1.sprite = hud6;
			}
			if(timer.ToString()[1] == '7') {
				timerImg1.sprite = hud7;
			}
			if(timer.ToString()[1] == '8') {
				timerImg1.sprite = hud8;
			}
			if(timer.ToString()[1] == '9') {
				timerImg1.sprite = hud9;
			}
		} else if(timer < 1000 && timer >= 100) {
			// Three-digit values map characters 0, 1 and 2 to the hundreds, tens and ones images.
			// Values of 1000 or more, or below 0, match no branch and leave the display unchanged.
			if(timer.ToString()[0] == '1') {
				timerImg3.sprite = hud1;
			}
			
			if(timer.ToString()[0] == '2') {
				timerImg3.sprite = hud2;
			}
			if(timer.ToString()[0] == '3') {
				timerImg3.sprite = hud3;
			}
			if(timer.ToString()[0] == '4') {
				timerImg3.sprite = hud4;
			}
			if(timer.ToString()[0] == '5') {
				timerImg3.sprite = hud5;
			}
			if(timer.ToString()[0] == '6') {
				timerImg3.sprite = hud6;
			}
			if(timer.ToString()[0] == '7') {
				timerImg3.sprite = hud7;
			}
			if(timer.ToString()[0] == '8') {
				timerImg3.sprite = hud8;
			}
			if(timer.ToString()[0] == '9') {
				timerImg3.sprite = hud9;
			}
			
			/* Zweite Zahl */
			if(timer.ToString()[1] == '0') {
				timerImg2.sprite = hud0;
			}
			if (timer.ToString()[1] == '1') {
				timerImg2.sprite = hud1;
			}
			if(timer.ToString()[1] == '2') {
				timerImg2.sprite = hud2;
			}
			if(timer.ToString()[1] == '3') {
				timerImg2.sprite = hud3;
			}
			if(timer.ToString()[1] == '4') {
				timerImg2.sprite = hud4;
			}
			if(timer.ToString()[1] == '5') {
				timerImg2.sprite = hud5;
			}
			if(timer.ToString()[1] == '6') {
				timerImg2.sprite = hud6;
			}
			if(timer.ToString()[1] == '7') {
				timerImg2.sprite = hud7;
			}
			if(timer.ToString()[1] == '8') {
				timerImg2.sprite = hud8;
			}
			if(timer.ToString()[1] == '9') {
				timerImg2.sprite = hud9;
			}
			
			/* Dritte Zahl */
			if(timer.ToString()[2] == '0') {
				timerImg1.sprite = hud0;
			}
			if (timer.ToString()[2] == '1') {
				timerImg1.sprite = hud1;
			}
			if(timer.ToString()[2] == '2') {
				timerImg1.sprite = hud2;
			}
			if(timer.ToString()[2] == '3') {
				timerImg1.sprite = hud3;
			}
			if(timer.ToString()[2] == '4') {
				timerImg1.sprite = hud4;
			}
			if(timer.ToString()[2] == '5') {
				timerImg1.sprite = hud5;
			}
			if(timer.ToString()[2] == '6') {
				timerImg1.sprite = hud6;
			}
			if(timer.ToString()[2] == '7') {
				timerImg1.sprite = hud7;
			}
			if(timer.ToString()[2] == '8') {
				timerImg1.sprite = hud8;
			}
			if(timer.ToString()[2] == '9') {
				timerImg1.sprite = hud9;
			}
		}
	}// end updatetimer

	/* Update punkte fenster */
	public void UpdatePoints() {
		// Same digit mapping as UpdateTimer, applied to punkte and the score images.
		if(punkte < 10) {
			scoreImg2.sprite = hud0;
			scoreImg3.sprite = hud0;
			if(punkte == 0) {
				scoreImg1.sprite = hud0;
			}
			if (punkte == 1) {
				scoreImg1.sprite = hud1;
			}
			if(punkte == 2) {
				scoreImg1.sprite = hud2;
			}
			if(punkte == 3) {
				scoreImg1.sprite = hud3;
			}
			if(punkte == 4) {
				scoreImg1.sprite = hud4;
			}
			if(punkte == 5) {
				scoreImg1.sprite = hud5;
			}
			if(punkte == 6) {
				scoreImg1.sprite = hud6;
			}
			if(punkte == 7) {
				scoreImg1.sprite = hud7;
			}
			if(punkte == 8) {
				scoreImg1.sprite = hud8;
			}
			if(punkte == 9) {
				scoreImg1.sprite = hud9;
			}
		} else if(punkte < 100 && punkte >= 10) {
			// Writes the score and its first character to the console.
			print(punkte.ToString());
			print (punkte.ToString()[0]);
			if(punkte.ToString()[0] == '1') {
				scoreImg2.sprite = hud1;
			}
			
			if(punkte.ToString()[0] == '2') {
				scoreImg2.sprite = hud2;
			}
			if(punkte.ToString()[0] == '3') {
				scoreImg2.sprite = hud3;
			}
			if(punkte.ToString()[0] == '4') {
				scoreImg2.sprite = hud4;
			}
			if(punkte.ToString()[0] == '5') {
				scoreImg2.sprite = hud5;
			}
			if(punkte.ToString()[0] == '6') {
				scoreImg2.sprite = hud6;
			}
			if(punkte.ToString()[0] == '7') {
				scoreImg2.sprite = hud7;
			}
			if(punkte.ToString()[0] == '8') {
				scoreImg2.sprite = hud8;
			}
			if(punkte.ToString()[0] == '9') {
				scoreImg2.sprite = hud9;
			}
			
			/* Zweite Zahl */
			if(punkte.ToString()[1] == '0') {
				scoreImg1.sprite = hud0;
			}
			if (punkte.ToString()[1] == '1') {
				scoreImg1.sprite = hud1;
			}
			if(punkte.ToString()[1] == '2') {
				scoreImg1.sprite = hud2;
			}
			if(punkte.ToString()[1] == '3') {
				scoreImg1.sprite = hud3;
			}
			if(punkte.ToString()[1] == '4') {
				scoreImg1.sprite = hud4;
			}
			if(punkte.ToString()[1] == '5') {
				scoreImg1.sprite = hud5;
			}
			if(punkte.ToString()[1] == '6') {
				scoreImg1.sprite = hud6;
			}
			if(punkte.ToString()[1] == '7') {
				scoreImg1.sprite = hud7;
			}
			if(punkte.ToString()[1] == '8') {
				scoreImg1.sprite = hud8;
			}
			if(punkte.ToString()[1] == '9') {
				scoreImg1.sprite = hud9;
			}
		} else if(punkte < 1000 && punkte >= 100) {
			// For 100 to 999, character 0 is the hundreds digit. Example: 135 gives scoreImg3
			// hud1, scoreImg2 hud3 and scoreImg1 hud5.
			scoreImg3.sprite = hud0;
			if(punkte.ToString()[0] == '1') {
				scoreImg3.sprite = hud1;
			}
			
			if(punkte.ToString()[0] == '2') {
				scoreImg3.sprite = hud2;
			}
			if(punkte.ToString()[0] == '3') {
				scoreImg3.sprite = hud3;
			}
			if(punkte.ToString()[0] == '4') {
				scoreImg3.sprite = hud4;
			}
			if(punkte.ToString()[0] == '5') {
				scoreImg3.sprite = hud5;
			}
			if(punkte.ToString()[0] == '6') {
				scoreImg3.sprite = hud6;
			}
			if(punkte.ToString()[0] == '7') {
				scoreImg3.sprite = hud7;
			}
			if(punkte.ToString()[0] == '8') {
				scoreImg3.sprite = hud8;
			}
			if(punkte.ToString()[0] == '9') {
				scoreImg3.sprite = hud9;
			}
			
			/* Zweite Zahl */
			if(punkte.ToString()[1] == '0') {
				scoreImg2.sprite = hud0;
			}
			if (punkte.ToString()[1] == '1') {
				scoreImg2.sprite = hud1;
			}
			if(punkte.ToString()[1] == '2') {
				scoreImg2.sprite = hud2;
			}
			if(punkte.ToString()[1] == '3') {
				scoreImg2.sprite = hud3;
			}
			if(punkte.ToString()[1] == '4') {
				scoreImg2.sprite = hud4;
			}
			if(punkte.ToString()[1] == '5') {
				scoreImg2.sprite = hud5;
			}
			if(punkte.ToString()[1] == '6') {
				scoreImg2.sprite = hud6;
			}
			if(punkte.ToString()[1] == '7') {
				scoreImg2.sprite = hud7;
			}
			if(punkte.ToString()[1] == '8') {
				scoreImg2.sprite = hud8;
			}
			if(punkte.ToString()[1] == '9') {
				scoreImg2.sprite = hud9;
			}
			
			/* Dritte Zahl */
			if(punkte.ToString()[2] == '0') {
				scoreImg1.sprite = hud0;
			}
			if (punkte.ToString()[2] == '1') {
				scoreImg1.sprite = hud1;
			}
			if(punkte.ToString()[2] == '2') {
				scoreImg1.sprite = hud2;
			}
			if(punkte.ToString()[2] == '3') {
				scoreImg1.sprite = hud3;
			}
			if(punkte.ToString()[2] == '4') {
				scoreImg1.sprite = hud4;
			}
			if(punkte.ToString()[2] == '5') {
				scoreImg1.sprite = hud5;
			}
			if(punkte.ToString()[2] == '6') {
				scoreImg1.sprite = hud6;
			}
			if(punkte.ToString()[2] == '7') {
				scoreImg1.sprite = hud7;
			}
			if(punkte.ToString()[2] == '8') {
				scoreImg1.sprite = hud8;
			}
			if(punkte.ToString()[2] == '9') {
				scoreImg1.sprite = hud9;
			}
		}
	}// end UpdateScore

}// end controller class
