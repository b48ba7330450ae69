/*
 * Runs a change-giving puzzle. Start activates one of several wallets from geldSet and picks a
 * price that fits its budget. The payment total geldBezahlt is static and is rounded to cents
 * every frame. BezahlenBT compares it with the price and counts down the tries. The end buttons
 * reset the statics, store the result in PlayerPrefs and load a scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class MuenzenGameManagerMG : MonoBehaviour {
	public GameObject[] geldSet;
	public Text aufgabe;
	private float geldBezahlen;

	public static float geldBezahlt;
	public float geldBezahltDebug;

	public Text versucheText;
	/// <summary>
	/// Static fields outlive scene loads, which is why every exit handler resets them.
	/// </summary>
	public static int versuche = 3;
	public static bool geschafft;
	public GameObject geschafftPanel;
	public GameObject verlorenPanel;


	public string raetselTypName;
	public string goToLevel;

	public int versucheInspectorSet = 3;

	// Use this for initialization
	void Start () {
		versuche = versucheInspectorSet;
		geldBezahlt = 0;
		// Wallet indexes pair up with budgets: 0–1 is 10,00€, 2–3 is 7,50€, 4–5 is 5,00€ and 6–7
		// is 2,50€.
		int geld = Random.Range (0, geldSet.Length);
		geldSet [geld].SetActive (true);
		if (geld == 0 || geld == 1) {
			aufgabe.text = "Du hast 10,00€ und kaufst etwas für ";
			geldBezahlen = Random.Range (0.1f, 9.99f);
		} else if (geld == 2 || geld == 3) {
			aufgabe.text = "Du hast 7,50€ und kaufst etwas für ";
			geldBezahlen = Random.Range (0.1f, 7.50f);
		} else if (geld == 4 || geld == 5) {
			aufgabe.text = "Du hast 5,00€ und kaufst etwas für ";
			geldBezahlen = Random.Range (0.1f, 5.0f);
		} else if (geld == 6 || geld == 7) {
			aufgabe.text = "Du hast 2,50€ und kaufst etwas für ";
			geldBezahlen = Random.Range (0.1f, 2.5f);
		}
		// Rounds the price to cents; the budgets keep the euro part at a single digit.
		geldBezahlen = Mathf.Round (geldBezahlen * 100) / 100;
		// Formats the price by its string length, with index 1 being the decimal separator: "3"
		// gives "3,00€", "3.5" gives "3,50€", and "3.45" gives "3,45€".
		if (geldBezahlen.ToString ().Length == 1) {
			aufgabe.text += geldBezahlen.ToString () [0]+",00€. Gib dem Verkäufer das Geld!";
		} else {
			if (geldBezahlen.ToString ().Length == 3) {
				aufgabe.text += geldBezahlen.ToString () [0] + "," + geldBezahlen.ToString () [2] + "0€. Gib dem Verkäufer das Geld!";

			} else {
				aufgabe.text += geldBezahlen.ToString () [0] + "," + geldBezahlen.ToString () [2] + System.String.Empty + geldBezahlen.ToString () [3] + "€. Gib dem Verkäufer das Geld!";
			}
		
		}

	}
	
	// Update is called once per frame
	void Update () {
		versucheText.text = "Versuche: " + versuche;
		// Rounding to cents lets the exact == in BezahlenBT succeed after float additions.
		geldBezahlt = Mathf.Round (geldBezahlt * 100) / 100;
		geldBezahltDebug = geldBezahlt;

	}
	public void BezahlenBT(){
		if (geldBezahlt == geldBezahlen) {
			geschafftPanel.SetActive(true);
			geschafft = true;
		} else {
			// On the last try the lost panel opens, and versuche then drops to 0.
			if (versuche == 1) {
				verlorenPanel.SetActive(true);
			}
			versuche--;
		}
	}
	public void Geschafft(){
		geldBezahlt = 0;
		// The reset uses 3 rather than versucheInspectorSet, but Start overwrites it from the
		// inspector value anyway.
		versuche = 3;
		geschafft = false;
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 1);
		SceneManager.LoadScene (goToLevel);

	}
	public void Verloren(){
		geldBezahlt = 0;
		versuche = 3;
		geschafft = false;
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
			SceneManager.LoadScene (goToLevel);

	}
	public void Nochmal(){
		geldBezahlt = 0;
		versuche = 3;
		geschafft = false;
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
			SceneManager.LoadScene (Application.loadedLevelName);


	}
}
