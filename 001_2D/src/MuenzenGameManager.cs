/*
 * Runs the coin-payment puzzle. Start picks one random coin set, writes a price into the task text
 * and resets the shared static state that the coins change. The pay button compares the coins'
 * paid total with the price and shows the win panel or uses up a try. The three end handlers reset
 * the statics, store the result in PlayerPrefs and load a scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MuenzenGameManager : MonoBehaviour 
{
	public GameObject[] geldSet;

	public Text aufgabe;
	private float geldBezahlen;
	/// <summary>
	/// Static, so every coin and this manager share one total; it outlives scene loads, which is
	/// why each exit path sets it back to 0.
	/// </summary>
	public static float geldBezahlt = 0;
	public float geldBezahltDebug;

	public Text versucheText;
	public static int versuche = 3;
	public int versucheInspectorSet = 3;

	public static bool geschafft;

	public GameObject geschafftPanel;
	public GameObject verlorenPanel;

	public string raetselTypName;
	public string goToLevel;

	void Start()
	{
		versuche = versucheInspectorSet;
		geldBezahlt = 0;

		// Two neighbouring set indices share one budget, so set 3 means 7,50€ and a price from
		// 0.10 up to 7.50.
		int random = Random.Range(0, geldSet.Length);
		geldSet[random].SetActive(true);

		// Setting the range of the money to spend
		if (random == 0 || random == 1)
		{
			aufgabe.text = "Du hast 10,00€ und kaufst etwas für ";
			geldBezahlen = Random.Range(0.10f, 9.99f);
		}
		else if (random == 2 || random == 3)
		{
			aufgabe.text = "Du hast 7,50€ und kaufst etwas für ";
			geldBezahlen = Random.Range(0.10f, 7.50f);
		}
		else if (random == 4 || random == 5)
		{
			aufgabe.text = "Du hast 5,00€ und kaufst etwas für ";
			geldBezahlen = Random.Range(0.10f, 5.00f);
		}
		else if (random == 6 || random == 7)
		{
			aufgabe.text = "Du hast 2,50€ und kaufst etwas für ";
			geldBezahlen = Random.Range(0.10f, 2.50f);
		}


		// Rounding the money to 2 decimal places
		geldBezahlen = Mathf.Round(geldBezahlen * 100f) / 100f;

		// The price is below 10, so its string has one leading digit. For example, 3 gives "3" and
		// becomes 3,00€, 3.5 gives length 3 and becomes 3,50€, and 3.45 becomes 3,45€.
		if (geldBezahlen.ToString().Length == 1)
		{
			aufgabe.text += geldBezahlen.ToString()[0] + ",00€. Gib dem Verkäufer das Geld!";
		}
		else if (geldBezahlen.ToString().Length == 3)
		{
			aufgabe.text += geldBezahlen.ToString()[0] + "," + geldBezahlen.ToString()[2] + "0€. Gib dem Verkäufer das Geld!";
		}
		else
		{
			aufgabe.text += geldBezahlen.ToString()[0] + "," + geldBezahlen.ToString()[2] + "" + geldBezahlen.ToString()[3] + "€. Gib dem Verkäufer das Geld!";
		}
	}

	void Update()
	{
		versucheText.text = "Versuche: " + versuche;
		// Rounding to cents each frame keeps repeated float additions comparable with the rounded
		// price in BezahlenBT.
		geldBezahlt = Mathf.Round(geldBezahlt * 100f) / 100f;

		geldBezahltDebug = geldBezahlt;
	}

	public void BezahlenBT()
	{
		if (geldBezahlt == geldBezahlen)
		{
			geschafftPanel.SetActive(true);
			geschafft = true;
		}
		else
		{
			// The check runs before the decrement, so the lose panel appears on the last try and
			// the count ends at 0, which also stops coin dragging.
			if (versuche == 1) 
			{
				verlorenPanel.SetActive(true);
			}
			versuche --;
		}
	}

	public void Geschafft()
	{
		geldBezahlt = 0;
		versuche = 3;
		geschafft = false;

		// The key is prefixed with raetselTypName, so each puzzle type stores its own solved flag.
		PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 1);

		SceneManager.LoadScene(goToLevel);
	}

	public void Verloren()
	{
		geldBezahlt = 0;
		versuche = 3;
		geschafft = false;

		PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);

		SceneManager.LoadScene(goToLevel);
	}

	public void Nochmal()
	{
		geldBezahlt = 0;
		versuche = 3;
		geschafft = false;

		PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);
		SceneManager.LoadScene(Application.loadedLevelName);
	}
}
