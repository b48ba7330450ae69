/*
 * Runs a word puzzle in which some letters of a random German word are hidden and must be
 * recovered by catching the fish that carry them. Start picks the word, draws one UI text per
 * letter, and hides a third of the positions, rounded down, as "_". It then spawns one correct
 * fish per hidden letter and the same number of decoy fish with other letters. FischGetroffen
 * reveals a letter by its index. Update checks each frame whether the texts spell the word, and
 * shows the win or game-over panel once the mouse button is up. The button handlers store the
 * result in PlayerPrefs and load a scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameControllerBAMG : MonoBehaviour {

	public GameObject fishPink;
	public GameObject fishGreen;
	public Text textUI;
	public Canvas canvasUI;
	/// <summary>
	/// Candidate words; every one has at least four letters, so the hidden count computed in Start
	/// is at least one.
	/// </summary>
	private string[] wortSammlung = {"Telefon", "Fenster", "Banane", "Buch", "Hose", "Jacke", "Regenschirm", "Flasche", "Sonne", "Sonnenblume","Pferd", "Lehrer", "Tafel", "Unterricht", "Mathematik"};
	/// <summary>
	/// Index into wortSammlung chosen in Start and used by every later method to reach the same
	/// word.
	/// </summary>
	private int randomWort;

	public GameObject gameOver;
	public GameObject geschafft;

	private bool gewonnen;
	private bool verloren;

	public GameObject tutorialText;
	public bool tutorialTextEnabled;

	public LayerMask mask;

	public string raetselTypName = "BuchstabenAngeln";
	public string goToLevel = "Hauptmenue";

	// Use this for initialization
	void Start () {
		randomWort = Random.Range (0 , wortSammlung.Length);
		// Integer division sets the hidden count: "Buch" (4) hides 1 letter, "Regenschirm" (11)
		// hides 3.
		int[] fischN = new int [wortSammlung[randomWort].Length / 3];

		string alphabet = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVXYZ";

		for (int i = 0; i < fischN.Length; i++) {
			fischN [i] = Random.Range (0, (wortSammlung [randomWort].Length));
			// Makes the hidden positions unique. On a clash the index is redrawn and l is set to
			// -1, so after l++ the check restarts against every earlier entry.
			for (int l = 0; l < i; l++) {
				if (fischN [i] == fischN [l]) {
					fischN [i] = Random.Range (0, (wortSammlung [randomWort].Length));
					l = -1;
				}
			}
		}

		// Walks the word backwards: i = 0 is the last letter at x = 650, and each earlier letter
		// sits 100 further left, so the word reads left to right.
		for (int i = 0; i < wortSammlung [randomWort].Length; i++) {
			Text temp = Instantiate (textUI) as Text;
			temp.transform.parent = canvasUI.transform;
			temp.text = wortSammlung [randomWort][wortSammlung [randomWort].Length - i-1].ToString();
			for (int l = 0; l < fischN.Length; l++) {
				if (fischN [l] == wortSammlung [randomWort].Length - i-1) {
					temp.text = "_";
				}
			}

			temp.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (650 - 100 * i, 350);
			temp.transform.localScale = new Vector3 (1, 1, 1);
			// Names each text "Text" plus its letter index, which FischGetroffen and Gewonnen rely
			// on to find it again.
			temp.transform.name = "Text" + (wortSammlung [randomWort].Length - i-1);
		}
		ArrayList zufallsBuchstaben = new ArrayList();
		for (int j = 0; j < fischN.Length; j++) {
			int erzeugt = Random.Range (0, 2);
			GameObject fish = null;
			// Lower-half rule: the outer loop redraws while the point is above y = 0 or overlaps
			// the mask. The inner loop only clears overlaps, so the outer condition is checked
			// again afterwards.
			Vector3 randomPosInCircle = Random.insideUnitCircle * 3.75f;
			// Keeps redrawing until the point is in the lower half of the 3.75 radius circle and not
			// within 1.75 of anything on the mask.
			while (randomPosInCircle.y > 0 || Physics2D.OverlapCircle (randomPosInCircle, 1.75f, mask)) {
				randomPosInCircle = Random.insideUnitCircle * 3.75f;
				while (Physics2D.OverlapCircle (randomPosInCircle, 1.75f, mask)) {
					randomPosInCircle = Random.insideUnitCircle * 3.75f;
				}
			}
			if (erzeugt == 0) {
				fish = Instantiate (fishGreen, new Vector3 (randomPosInCircle.x, randomPosInCircle.y, 0), Quaternion.identity) as GameObject;
			}
			if (erzeugt == 1) {
				fish = Instantiate (fishPink, new Vector3 (randomPosInCircle.x, randomPosInCircle.y, 0), Quaternion.identity) as GameObject;
			}
			fish.transform.Find ("Text").GetComponent<TextMesh> ().text = wortSammlung[randomWort][fischN[j]].ToString();
			fish.transform.Find ("Outline").GetComponent<TextMesh> ().text = wortSammlung[randomWort][fischN[j]].ToString();

			// The fish keeps the letter index it fills, so a catch can reveal the matching "_"
			// text.
			fish.GetComponent<FischBA> ().index = fischN [j];

			// Records each correct letter so the decoy loop can avoid it.
			zufallsBuchstaben.Add(wortSammlung[randomWort][fischN[j]].ToString());

			fish.GetComponent<FischBA> ().richtigerFisch = true;

		}
		for (int i = 0; i < fischN.Length; i++) {
			int erzeugt = Random.Range (0, 2);
			GameObject fish = null;
			Vector3 randomPosInCircle = Random.insideUnitCircle * 3.75f;
			while (randomPosInCircle.y > 0 || Physics2D.OverlapCircle (randomPosInCircle, 1.75f, mask)) {
				randomPosInCircle = Random.insideUnitCircle * 3.75f;
				while (Physics2D.OverlapCircle (randomPosInCircle, 1.75f, mask)) {
					randomPosInCircle = Random.insideUnitCircle * 3.75f;
				}
			}
			if (erzeugt == 0) {
				fish = Instantiate (fishGreen, new Vector3 (randomPosInCircle.x, randomPosInCircle.y, 0), Quaternion.identity) as GameObject;
			}
			if (erzeugt == 1) {
				fish = Instantiate (fishPink, new Vector3 (randomPosInCircle.x, randomPosInCircle.y, 0), Quaternion.identity) as GameObject;

			}
			string buchstabe = alphabet[Random.Range(0,alphabet.Length)].ToString();
			// Case-sensitive exclusion: decoys never repeat a correct letter exactly, though the
			// same letter in the other case can appear.
			while (zufallsBuchstaben.Contains (buchstabe)) {
				buchstabe = alphabet[Random.Range(0,alphabet.Length)].ToString();
			}
			fish.transform.Find ("Text").GetComponent<TextMesh> ().text = buchstabe;
			fish.transform.Find ("Outline").GetComponent<TextMesh> ().text = buchstabe;
			fish.GetComponent<FischBA> ().richtigerFisch = false;
		}

		print (wortSammlung [randomWort]);
		for (int i = 0; i < fischN.Length; i++) {
			print (fischN [i]);
		}
	}
	
	// Update is called once per frame
	void Update () {
		tutorialTextEnabled = tutorialText.activeInHierarchy;
		// Runs the win check every frame, because FischGetroffen changes the texts from outside.
		Gewonnen ();
		// Panels wait until the left mouse button is released.
		if(verloren==true && Input.GetMouseButton(0)==false){
			gameOver.SetActive (true);
			gameOver.gameObject.GetComponent<CanvasGroup>().interactable = true;

		}
		if(gewonnen == true && Input.GetMouseButton(0)==false){
			geschafft.SetActive (true);
			geschafft.gameObject.GetComponent<CanvasGroup>().interactable = true;

		}
	}
	public void FischGetroffen(int index){
		// Swaps the "_" at that index for the real letter.
		GameObject.Find ("Text" + index).GetComponent<Text>().text = wortSammlung[randomWort][index].ToString();
	}
	private void Gewonnen(){
		string result = string.Empty;
		for (int i = 0; i < wortSammlung [randomWort].Length; i++) {
			// Joins the texts in index order; the result equals the word only when no "_" is left.
			result += GameObject.Find ("Text" +i).GetComponent<Text> ().text;
		}
		if (result.Equals (wortSammlung [randomWort])) {
			gewonnen = true;
		}
	}

	public void Verloren(){
		verloren = true;	
	}

	public void BTNGewonnen(){
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 1);
		SceneManager.LoadScene (goToLevel);

	}
	public void BTNVerloren(){
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
		// Unlike BTNGewonnen, this always loads "Hauptmenue" and ignores goToLevel.
		SceneManager.LoadScene ("Hauptmenue");

	}
	public void BTNNochmal(){
		PlayerPrefs.SetInt (raetselTypName + "RaetselGeschafft", 0);
		// Reloads the current scene, so Start chooses a new word.
		SceneManager.LoadScene (Application.loadedLevelName);

	}
}
