using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManagerZahlenfolgeMG : MonoBehaviour {

    public Text	zahlenfolgeText;	// Zahlenfolge Text in MainCamera
    public int maxBasisMultiplikation = 10; //Maximal erlaubte zahl bei Basis Multiplikation
    private int basisZahl; // Basis Zahl für Multiplikation
    private int lueckePos; // Position der Lücke in Zahlenfolge
    private int fehlendeZahl; // Die fehlende Zahl in der Zahlenfolge
    private int richtigerButton; // In welchem Button kommt die fehlende Zahl

    public GameObject btLinks, btMitte, btRechts; // Die drei Buttons

    public string raetselTypName;	// Der von diesem Spiel gehörende Raetsel Typ (für pref save)
	public string goToLevel;		// Herkunfts Scene (Rätsel)

    // Use this for initialization
    void Start () 
	{ 
        // Generiert eine Zahlenfolge und belegt die Buttons random
		
		basisZahl = UnityEngine.Random.Range(1, maxBasisMultiplikation); //generierung der Basiszahl für Multiplikation
        // Gap position from 1 to 4, matching the four sequence slots in the loop below.
        lueckePos = UnityEngine.Random.Range(1, 5);
        // Upper bound 4 is exclusive, so only 1, 2 or 3 occur, one per button.
        richtigerButton = UnityEngine.Random.Range(1, 4); // 1= links , 2 = mitte, 3 = rechts
        zahlenfolgeText.text = string.Empty; // eigentlich unnötig
        // Slot i shows basisZahl * i. With basisZahl 3 and lueckePos 2 the text is "3     ?     9
        // 12" and fehlendeZahl is 6.
        for (int i = 1; i < 5; i++) //for Schleife für die 4 Zahlen in der Zahlenfolge
        {
            if (i != lueckePos && i != 4) // wenn nicht Lücke und vierter Textstelle
            {
                zahlenfolgeText.text = zahlenfolgeText.text + (basisZahl * i) + "     ";
            }
            else if (i != lueckePos && i == 4) // wenn nicht Lücke aber vierter Textstelle
            {
                // The fourth slot gets no trailing spaces, so the line ends on the last number.
                zahlenfolgeText.text = zahlenfolgeText.text + string.Empty + (basisZahl * i);
            }
            else if (i == lueckePos && i != 4) // wenn Lücke aber nicht vierter Textstelle
            {
                zahlenfolgeText.text = zahlenfolgeText.text + "?     ";
                // fehlendeZahl is set only in the gap branches, and exactly one slot is the gap.
                fehlendeZahl = (basisZahl * i);
            }
            else if (i == lueckePos && i == 4) // wenn Lücke und vierter  Textstelle
            {
                zahlenfolgeText.text = zahlenfolgeText.text + "?";
                fehlendeZahl = (basisZahl * i);
            }
        }
        if (richtigerButton == 1) // laut der Generierung, soll die richtige antwort in diesem Button
        {
			int btMitteNr = 0; 
			int btRechtsNr = 0;
            // The loop runs at least once because both values start at 0. It repeats until the two
            // wrong answers differ from each other and from fehlendeZahl, so all three buttons
            // show distinct numbers.
            while (btMitteNr == btRechtsNr || btMitteNr == fehlendeZahl || btRechtsNr == fehlendeZahl) // keine Wiederholungen bei den Falschen Antworten
            {
				// Wrong answers come from 1 to maxBasisMultiplikation - 1, the same range as
				// basisZahl, not from the sequence values.
				btMitteNr = UnityEngine.Random.Range(1, maxBasisMultiplikation); //Generierung der Falsche Antworten
				btRechtsNr = UnityEngine.Random.Range(1, maxBasisMultiplikation); //Generierung der Falsche Antworten
            }

			// Each button needs a child named "Text" with a Text component, or Find or
			// GetComponent fails here.
			btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl; // linker Button bekommt die richtige Antwort
			btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr; // Falsche Antworten
			btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            // zusätzlich noch diesen Button (über Script) als richtiger Antwort zeichnen
			btLinks.GetComponent<ZahlenfolgeBT>().richtigerBT =true; 
			
            }
        else if (richtigerButton == 2) // laut der Generierung, soll die richtige Antwort in diesem Button
        {
			int btLinksNr = 0; 
			int btRechtsNr = 0;
			while (btLinksNr == btRechtsNr || btLinksNr == fehlendeZahl || btRechtsNr == fehlendeZahl) // keine Wiederholungen bei den Falschen Antworten
            {
				btLinksNr = UnityEngine.Random.Range(1, maxBasisMultiplikation);//Generierung der Falsche Antworten
				btRechtsNr = UnityEngine.Random.Range(1, maxBasisMultiplikation); //Generierung der Falsche Antworten
			}
			btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty +btLinksNr; // Falsche Antworten
			btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty +fehlendeZahl; // mittele Button bekommt die richtige Antwort
			btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty +btRechtsNr;
            // zusätzlich noch diesen Button (über Script) als richtiger Antwort zeichnen
            btMitte.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 3) // laut der Generierung, soll die richtige Antwort in diesem Button
        {
			int btLinksNr = 0; 
			int btMitteNr = 0;
			while (btLinksNr == btMitteNr || btLinksNr == fehlendeZahl || btMitteNr == fehlendeZahl) // keine Wiederholungen bei den Falschen Antworten
            {
				btLinksNr = UnityEngine.Random.Range(1, maxBasisMultiplikation); //Generierung der Falsche Antworten
				btMitteNr = UnityEngine.Random.Range(1, maxBasisMultiplikation); //Generierung der Falsche Antworten
			}
			btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty +btLinksNr; // Falsche Antworten
			btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty +btMitteNr;
			btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty +fehlendeZahl; // rechtter Button bekommt die richtige Antwort
            // zusätzlich noch diesen Button (über Script) als richtiger Antwort zeichnen
            btRechts.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }

	}
	
	public void Geschafft()
	{
        // The key is raetselTypName followed by "RaetselGeschafft". A value of 1 means solved and
        // 0 means not solved.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 1); //PlayerPrefs, ob dieses "RaetselTyps" geschafft wurde
		SceneManager.LoadScene(goToLevel);			// Scene wird wieder geladen, das Rätsel und MessageUI gewonnen
	}	
	
	public void Verloren()
	{
        // A loss writes 0 under the same key, replacing any earlier value.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0); //PlayerPrefs, ob dieses "RaetselTyps" geschafft wurde
		SceneManager.LoadScene(goToLevel);			//  Scene wird wieder geladen, über MessageUI ob zu retryen ist
	}
	
	public void Nochmal()
	{
        // Retrying also writes 0, then reloads this scene, so Start builds a new sequence.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0); //PlayerPrefs, ob dieses "RaetselTyps" geschafft wurde
        SceneManager.LoadScene(Application.loadedLevelName);			// lädt noch einmal den Rätsel-Typ hier-
	}
}
