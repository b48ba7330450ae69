/*
 * Sets a random target time on a clock and checks whether the player has turned the hands to it.
 * Buttons turn each hand in 30° steps. Fertig converts the hands' z angles to clockwise degrees
 * and compares them with the target.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class GameManagerUhrStellenMG: MonoBehaviour {
	public int stundeZiel;
	public int minuteZiel;
	public Text aufgabe;

	public Transform stundenzeiger;
	public Transform minutenzeiger;

	public GameObject geschafftPanel;
	public GameObject verlorenPanel;


	public string raetselTypName;
	public string goToLevel;
	// Use this for initialization
	void Start () {
		// Hour is 1–12 and minute is 1–11 times 5, so 5–55; the int Random.Range excludes its
		// upper bound. The branches below add leading zeros, for example "07:05".
		stundeZiel = Random.Range (1, 13);
		minuteZiel = Random.Range (1, 12);
		minuteZiel *= 5;
		if (stundeZiel < 10) {
			if (minuteZiel < 10) {
				aufgabe.text = "Die Kirchen-Uhr ist verstellt! Kannst du sie wieder auf 0" + stundeZiel + ":0" + minuteZiel + " Uhr richtig stellen?";
			} else {
				aufgabe.text = "Die Kirchen-Uhr ist verstellt! Kannst du sie wieder auf 0" + stundeZiel + ":" + minuteZiel + " Uhr richtig stellen?";
			}
		}else{
			if(minuteZiel<10){
					aufgabe.text = "Die Kirchen-Uhr ist verstellt! Kannst du sie wieder auf "+stundeZiel+":0"+minuteZiel +" Uhr richtig stellen?";
				}
				else{
					aufgabe.text = "Die Kirchen-Uhr ist verstellt! Kannst du sie wieder auf "+stundeZiel+":"+minuteZiel +" Uhr richtig stellen?";
				}
		}
	}

	public void RotiereMinutePlus(){
		// Lowering z turns the hand clockwise in Unity's 2D view.
		minutenzeiger.eulerAngles = new Vector3 (0, 0, minutenzeiger.eulerAngles.z-30);
	}
	public void RotiereMinuteMinus(){
		minutenzeiger.eulerAngles = new Vector3 (0,0, minutenzeiger.eulerAngles.z+30);
	}

	public void RotiereStundePlus(){
		stundenzeiger.eulerAngles = new Vector3 (0, 0, stundenzeiger.eulerAngles.z-30);
	}
	public void RotiereStundeMinus(){
		stundenzeiger.eulerAngles = new Vector3 (0,0, stundenzeiger.eulerAngles.z+30);
	}

	public void Fertig(){
		
		// Clockwise degrees are 360 − z. For 3 o'clock the hand sits at z = 270, giving 90, which
		// equals 3 × 30. A hand at z = 0 gives 360 and so matches hour 12.
		int stunde = (int)Mathf.Round((Mathf.Round (stundenzeiger.eulerAngles.z) - 360)*-1);

		int minute = 0;
		// A minute hand at z = 0 keeps minute at 0 rather than 360. No target minute is 0, so that
		// position never wins.
		if (Mathf.Round (minutenzeiger.eulerAngles.z) != 0) {
			minute = (int)(Mathf.Round (Mathf.Round (minutenzeiger.eulerAngles.z) - 360) * -1);
		}

		// The minute target is converted to degrees: 20 minutes gives 20 / 5 × 30 = 120.
		if (stunde == stundeZiel * 30 && minute == minuteZiel / 5 * 30) {
			print ("geschafft");
			geschafftPanel.SetActive (true);
		} else {
			print("verloren; Stunde: "+ (stundeZiel*30) +" Minute: "+(minuteZiel/5*30));

			print ("Stundenzeiger: " + stunde + " Minutenzeiger: " + minute);
			verlorenPanel.SetActive (true);

		}
	}
	public void GeschafftBT(){
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 1);
		SceneManager.LoadScene (goToLevel);

	}
	public void VerlorenBT(){
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
		SceneManager.LoadScene (goToLevel);

	}
	public void NochmalBT(){
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
		SceneManager.LoadScene (Application.loadedLevelName);

	}
}
