/*
 * Builds a four-term multiplication sequence with one term hidden, shows it as a line of text, and
 * puts the hidden value on one of three buttons and two distinct wrong values on the other two.
 * Each difficulty method draws its own base number, gap position and answer button, writes the
 * sequence text, and sets richtigerBT on the ZahlenfolgeBT component of the button that holds the
 * answer. The base range grows with difficulty: below maxBasisMultiplikation for easy, up to three
 * times it for medium, and three to five times it for hard. After a puzzle, Geschafft, Verloren or
 * Nochmal store 1 or 0 in PlayerPrefs under a key built from raetselTypName, then load either
 * goToLevel or the current scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManagerZahlenfolge : MonoBehaviour
{
    /// <summary>
    /// These values are shared by the sequence loop and the wrong-answer loops of each difficulty
    /// method: basisZahl is the step of the sequence, lueckePos is the hidden term (1 to 4),
    /// fehlendeZahl is that term's value, and richtigerButton picks the button that shows it (1
    /// left, 2 middle, 3 right).
    /// </summary>
    int basisZahl, lueckePos, fehlendeZahl, richtigerButton;
    string schwierigkeitsgrad = string.Empty;
    ArrayList falscheZahlen = new ArrayList();
    /// <summary>
    /// The easy base is drawn below this value, so the default of 10 gives bases 1 to 9; it also
    /// scales the medium and hard base ranges.
    /// </summary>
    public int maxBasisMultiplikation = 10;
    /// <summary>
    /// Receives the sequence with terms separated by five spaces and the hidden term shown as "?".
    /// </summary>
    public Text zahlenfolgeText;
    /// <summary>
    /// Each button object needs a child named "Text" with a Text component, plus a ZahlenfolgeBT
    /// component on the object itself; both are looked up whenever answers are written.
    /// </summary>
    public GameObject btLinks, btMitte, btRechts;
    /// <summary>
    /// Prefix of the PlayerPrefs key, so a value of "Zahl" stores the result under
    /// "ZahlRaetselGeschafft".
    /// </summary>
    public string raetselTypName;
    /// <summary>
    /// Name of the scene that Geschafft and Verloren load.
    /// </summary>
    public string goToLevel;

    // Use this for initialization
    void Start()
    {
    }
    /// <summary>
    /// Easy puzzle, in which the wrong answers are drawn from anywhere between basisZahl and just
    /// under four times it.
    /// </summary>
    public void leichtSchwierigkeitsgrad()
    {
        // The integer overload of Random.Range excludes its max, so lueckePos below becomes 1 to 4
        // and richtigerButton becomes 1 to 3.
        basisZahl = Random.Range(1, maxBasisMultiplikation);
        lueckePos = Random.Range(1, 5);
        richtigerButton = Random.Range(1, 4);
        // The text is cleared first because the loop only appends to it.
        zahlenfolgeText.text = string.Empty;
        // Term i is basisZahl * i, so with basisZahl 3 and lueckePos 2 the text reads "3     ?
        // 9     12" and fehlendeZahl becomes 6.
        for (int i = 1; i < 5; i++)
        {
            // The four branches differ only in whether term i is hidden and whether the trailing
            // spacer is dropped for the last term.
            if (i != lueckePos && i != 4)
            {
                zahlenfolgeText.text += basisZahl * i + "     ";
            }
            else if (i != lueckePos && i == 4)
            {
                zahlenfolgeText.text += string.Empty + basisZahl * i;
            }
            else if (i == lueckePos && i != 4)
            {
                zahlenfolgeText.text += "?     ";
                fehlendeZahl = basisZahl * i;
            }
            else if(i == lueckePos && i == 4)
            {
                zahlenfolgeText.text += "?";
                fehlendeZahl = basisZahl * i;
            }
        }
        if (richtigerButton == 1)
        {
            // Starting both at 0 forces at least one draw, since 0 == 0 fails the loop test.
            int btMitteNr = 0, btRechtsNr = 0;
            // Redraws until the two wrong values differ from each other and from the answer; with
            // basisZahl 3 both come from 3 to 11, and 6 is rejected.
            while (btMitteNr == btRechtsNr || btMitteNr == fehlendeZahl || btRechtsNr == fehlendeZahl)
            {
                btMitteNr = Random.Range(basisZahl, basisZahl * 4);
                btRechtsNr = Random.Range(basisZahl, basisZahl * 4);
            }
            // Each label is reached through the child named "Text" under the button.
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            // This flag is what ZahlenfolgeBT.Gedrueckt checks to decide which panel to show.
            btLinks.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 2)
        {
            // Same scheme as above, with the answer on the middle button and the wrong values on
            // the left and right.
            int btLinksNr = 0, btRechtsNr = 0;
            while (btLinksNr == btRechtsNr || btLinksNr == fehlendeZahl || btRechtsNr == fehlendeZahl)
            {
                btLinksNr = Random.Range(basisZahl, basisZahl * 4);
                btRechtsNr = Random.Range(basisZahl, basisZahl * 4);
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + btLinksNr;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            btMitte.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 3)
        {
            // Same scheme again, with the answer on the right button.
            int btLinksNr = 0, btMitteNr = 0;
            while (btLinksNr == btMitteNr || btLinksNr == fehlendeZahl || btMitteNr == fehlendeZahl)
            {
                btLinksNr = Random.Range(basisZahl, basisZahl * 4);
                btMitteNr = Random.Range(basisZahl, basisZahl * 4);
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + btLinksNr;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btRechts.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
    }

    /// <summary>
    /// Medium puzzle, whose base runs from maxBasisMultiplikation up to three times it minus one
    /// (10 to 29 by default); here the wrong answers cluster around the hidden term rather than the
    /// whole sequence.
    /// </summary>
    public void mittelSchwierigkeitsgrad()
    {
        basisZahl = Random.Range(maxBasisMultiplikation, maxBasisMultiplikation * 3);
        lueckePos = Random.Range(1, 5);
        richtigerButton = Random.Range(1, 4);
        zahlenfolgeText.text = string.Empty;
        for (int i = 1; i < 5; i++)
        {
            if (i != lueckePos && i != 4)
            {
                zahlenfolgeText.text += basisZahl * i + "     ";
            }
            else if (i != lueckePos && i == 4)
            {
                zahlenfolgeText.text += string.Empty + basisZahl * i;
            }
            else if (i == lueckePos && i != 4)
            {
                zahlenfolgeText.text += "?     ";
                fehlendeZahl = basisZahl * i;
            }
            else if (i == lueckePos && i == 4)
            {
                zahlenfolgeText.text += "?";
                fehlendeZahl = basisZahl * i;
            }
        }
        if (richtigerButton == 1)
        {
            // The zeros force the first draw, as in the easy level.
            int btMitteNr = 0, btRechtsNr = 0;
            while (btMitteNr == btRechtsNr || btMitteNr == fehlendeZahl || btRechtsNr == fehlendeZahl)
            {
                // The float range runs from basisZahl * lueckePos divided by a random 1.5 to 1.75,
                // up to basisZahl * (lueckePos + 1), and the cast truncates it. For example, with
                // basisZahl 12 and lueckePos 3, fehlendeZahl is 36, the lower bound falls between
                // about 20.6 and 24, the upper bound is 48, and the truncated results land around
                // 20 to 48.
                btMitteNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
                btRechtsNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            btLinks.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 2)
        {
            int btLinksNr = 0, btRechtsNr = 0;
            while (btLinksNr == btRechtsNr || btLinksNr == fehlendeZahl || btRechtsNr == fehlendeZahl)
            {
                btLinksNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
                btRechtsNr =  (int) Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + btLinksNr;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            btMitte.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 3)
        {
            int btLinksNr = 0, btMitteNr = 0;
            while (btLinksNr == btMitteNr || btLinksNr == fehlendeZahl || btMitteNr == fehlendeZahl)
            {
                btLinksNr = (int) Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
                btMitteNr = (int) Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + btLinksNr;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btRechts.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
    }

    /// <summary>
    /// Hard puzzle, whose base runs from three to five times maxBasisMultiplikation minus one (30
    /// to 49 by default); the wrong answers are drawn the same way as in mittelSchwierigkeitsgrad.
    /// </summary>
    public void schwerSchwierigkeitsgrad()
    {
        basisZahl = Random.Range(maxBasisMultiplikation * 3, maxBasisMultiplikation * 5);
        lueckePos = Random.Range(1, 5);
        richtigerButton = Random.Range(1, 4);
        zahlenfolgeText.text = string.Empty;
        for (int i = 1; i < 5; i++)
        {
            if (i != lueckePos && i != 4)
            {
                zahlenfolgeText.text += basisZahl * i + "     ";
            }
            else if (i != lueckePos && i == 4)
            {
                zahlenfolgeText.text += string.Empty + basisZahl * i;
            }
            else if (i == lueckePos && i != 4)
            {
                zahlenfolgeText.text += "?     ";
                fehlendeZahl = basisZahl * i;
            }
            else if (i == lueckePos && i == 4)
            {
                zahlenfolgeText.text += "?";
                fehlendeZahl = basisZahl * i;
            }
        }
        if (richtigerButton == 1)
        {
            int btMitteNr = 0, btRechtsNr = 0;
            while (btMitteNr == btRechtsNr || btMitteNr == fehlendeZahl || btRechtsNr == fehlendeZahl)
            {
                // Same near-answer range as medium; the larger base only widens the spread.
                btMitteNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
                btRechtsNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            btLinks.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 2)
        {
            int btLinksNr = 0, btRechtsNr = 0;
            while (btLinksNr == btRechtsNr || btLinksNr == fehlendeZahl || btRechtsNr == fehlendeZahl)
            {
                btLinksNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
                btRechtsNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + btLinksNr;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + btRechtsNr;
            btMitte.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
        else if (richtigerButton == 3)
        {
            int btLinksNr = 0, btMitteNr = 0;
            while (btLinksNr == btMitteNr || btLinksNr == fehlendeZahl || btMitteNr == fehlendeZahl)
            {
                btLinksNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
                btMitteNr = (int)Random.Range((basisZahl * lueckePos) / Random.Range(1.5f, 1.75f), basisZahl * (lueckePos + 1));
            }
            btLinks.transform.Find("Text").GetComponent<Text>().text = string.Empty + btLinksNr;
            btMitte.transform.Find("Text").GetComponent<Text>().text = string.Empty + btMitteNr;
            btRechts.transform.Find("Text").GetComponent<Text>().text = string.Empty + fehlendeZahl;
            btRechts.GetComponent<ZahlenfolgeBT>().richtigerBT = true;
        }
    }    

    /// <summary>
    /// Records the puzzle as solved and moves on to goToLevel.
    /// </summary>
    public void Geschafft()
    {
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 1);
        SceneManager.LoadScene(goToLevel);
    }
    /// <summary>
    /// Records a failure but still continues to goToLevel.
    /// </summary>
    public void Verloren()
    {
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);
        SceneManager.LoadScene(goToLevel);
    }
    /// <summary>
    /// Records a failure and reloads the currently loaded scene instead of moving on.
    /// </summary>
    public void Nochmal()
    {
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);
        SceneManager.LoadScene(Application.loadedLevelName);
    }
}
