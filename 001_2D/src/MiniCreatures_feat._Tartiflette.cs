/*
 * Runs a letter-fishing minigame. Once Schwierigkeitsgrad supplies a difficulty, a word list is
 * loaded from a text file, or from the built-in arrays if that fails. A random word is then shown
 * as one UI text per letter, with about a third of the letters blanked out. One fish is spawned
 * for each blank, carrying the missing letter, plus the same number of decoy fish. FischGetroffen
 * fills in a blank, Update polls Gewonnen for a completed word, and the button methods store the
 * result and change scene.
 */
using UnityEngine;

public class GameControllerBA : MonoBehaviour
{
    public GameObject fishPink;
    public GameObject fishGreen;
    public UnityEngine.UI.Text textUI;
    public Canvas canvasUI;
    public string raetselTypName = "BuchstabenAngeln";
    public string goToLevel = "Welt";

    private int randomWort;

    public GameObject gameOver;
    public GameObject geschafft;

    private bool gewonnen;
    private bool verloren;

    public GameObject tutorialText;
    public bool tutorialTextEnabled;

    public LayerMask mask;

    private string[] wortSammlungLeicht = { "Telefon", "Fenster", "Banane", "Buch", "Hose", "Jacke", "Flasche", "Sonne", "Pferd", "Auto" };
    private string[] wortSammlungMittel = { "Sonnenblume", "Regenschirm", "Garage", "Shampoo", "Qualle", "Ballett", "Büfett", "Fußball", "nämlich", "interessant", "Rhythmus" };
    private string[] wortSammlungSchwer = { "Faultier", "Mayonnaise", "Portemonnaie", "gegebenenfalls", "Jackett", "Katastrophe", "Mobiliar", "Philippinen", "revanchieren" };
    /// <summary>
    /// Holds the candidate words, taken either from the file or from one built-in array. s is its
    /// array copy, and randomWort indexes into it.
    /// </summary>
    private System.Collections.ArrayList worter = new System.Collections.ArrayList();

    private object[] s;
    private string schwierigkeitsgrad = string.Empty;
    private bool schwierigkeitgradGefunden;
    private bool msGestartet;
    
    private void start()
    {
        UnityEngine.CrashReport[] reports = UnityEngine.CrashReport.reports;
        foreach (UnityEngine.CrashReport report in reports)
        {
            Debug.Log(report.text);
        }
    }

    private void Update()
    {
        // The difficulty starts empty, so the minigame starts once, on the first frame after
        // Schwierigkeitsgrad has been called with a non-empty string.
        if (msGestartet == false && schwierigkeitsgrad != string.Empty)
        {
            StarteMinispiel();
            msGestartet = true;
        }
        else if (msGestartet)
        {
            tutorialTextEnabled = tutorialText.activeInHierarchy;
            // The word is checked every frame until a result is set. After that, only the matching
            // panel is shown.
            if (verloren == false && gewonnen == false)
            {
                Gewonnen();
            }
            // A result panel appears only while the left mouse button is not held down.
            if (verloren && !Input.GetMouseButton(0))
            {
                gameOver.SetActive(true);
                gameOver.gameObject.GetComponent<CanvasGroup>().interactable = true;
            }
            if (gewonnen && !Input.GetMouseButton(0))
            {
                geschafft.SetActive(true);
                geschafft.gameObject.GetComponent<CanvasGroup>().interactable = true;
            }
        }
    }

    /// <summary>
    /// <para>Methode welche das Minispiel starter und das Wort und die Fische erstellt</para>
    /// <para>Text wird je nach Schwierigkeit durch den Buchstaben ersetzt</para>
    /// <para>Fehlende Buchstaben werden zufällig ausgewählt</para>
    /// </summary>
    private void StarteMinispiel()
    {
        // Words from the file take priority. The built-in array for the difficulty is used only
        // when ladeDatei returns false. A difficulty other than the three names leaves worter
        // empty.
        if(ladeDatei() == false)
        {
            worter.Clear();
            if (schwierigkeitsgrad.Equals("Leicht"))
            {
                worter.AddRange(wortSammlungLeicht);
            }
            else if (schwierigkeitsgrad.Equals("Mittel"))
            {
                worter.AddRange(wortSammlungMittel);
            }
            else if (schwierigkeitsgrad.Equals("Schwer"))
            {
                worter.AddRange(wortSammlungSchwer);
            }
        }

        s = worter.ToArray();
        randomWort = Random.Range(0, worter.Count);

        // Integer division sets the number of blanks: "Telefon" (7 letters) gets 2, "Buch" gets 1,
        // and words under 3 letters get none.
        int[] j = new int[s[randomWort].ToString().Length / 3];

        // Decoy letters are drawn from this string.
        string alphabet = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVXYZ";

        for (int index = 0; index < j.Length; index++)
        {
            j[index] = Random.Range(0, s[randomWort].ToString().Length);
            // On a repeated position, alt is set to −1. The loop's alt++ then restarts the check
            // at 0, so the new draw is compared with all earlier positions again. This keeps all
            // positions distinct.
            for (int alt = 0; alt < index; alt++)
            {
                if (j[index] == j[alt])
                {
                    j[index] = Random.Range(0, s[randomWort].ToString().Length);
                    alt = -1;
                }
            }
        }
        // i counts from the end of the word. For "Buch", 'h' is placed at x = 650 and named Text3,
        // and 'B' is placed at x = 350 and named Text0. Naming by character position lets
        // FischGetroffen and Gewonnen find each letter.
        for (int i = 0; i < s[randomWort].ToString().Length; i++)
        {
            var t = Instantiate(textUI);
            t.transform.SetParent(canvasUI.transform, false);

            t.text = s[randomWort].ToString()[s[randomWort].ToString().Length - i - 1].ToString();
            for (int zahl = 0; zahl < j.Length; zahl++)
            {
                if (j[zahl] == s[randomWort].ToString().Length - i - 1)
                {
                    t.text = "_";
                }
            }
            t.GetComponent<RectTransform>().anchoredPosition = new Vector2(650 - 100 * i, 350);
            t.transform.localScale = new Vector3(1, 1, 1);
            t.transform.name = "Text" + (s[randomWort].ToString().Length - i - 1);
        }

        // Collects the correct letters so that decoys never repeat them. The comparison is
        // case-sensitive, so 'b' can still appear as a decoy when 'B' is correct.
        System.Collections.ArrayList richtigeBuchstaben = new System.Collections.ArrayList();
        for (int br = 0; br < j.Length; br++)
        {
            // The result is 0 or 1, which picks a green or pink fish.
            int r = Random.Range(0, 2);
            GameObject fish = null;
            Vector3 v3 = Random.insideUnitCircle * 3.75f;

            // Redraws until the point lies in the lower half of the 3.75 radius circle and is not
            // within 1.75 of anything on the mask.
            while (v3.y > 0 || Physics2D.OverlapCircle(v3, 1.75f, mask))
            {
                v3 = Random.insideUnitCircle * 3.75f;
                while (Physics2D.OverlapCircle(v3, 1.75f, mask))
                {
                    v3 = Random.insideUnitCircle * 3.75f;
                }
            }

            if (r == 0)
            {
                fish = Instantiate(fishGreen, new Vector3(v3.x, v3.y, 0), Quaternion.identity) as GameObject;
            }
            if (r == 1)
            {
                fish = Instantiate(fishPink, new Vector3(v3.x, v3.y, 0), Quaternion.identity) as GameObject;
            }

            // The Text and Outline children both show the letter. The fish also keeps the letter's
            // position in the word and is marked as a correct fish.
            fish.transform.Find("Text").GetComponent<TextMesh>().text = s[randomWort].ToString()[j[br]].ToString();
            fish.transform.Find("Outline").GetComponent<TextMesh>().text = s[randomWort].ToString()[j[br]].ToString();
            fish.GetComponent<FischBA>().index = j[br];
            richtigeBuchstaben.Add(s[randomWort].ToString()[j[br]].ToString());
            fish.GetComponent<FischBA>().richtigerFisch = true;
        }

        // Spawns as many decoys as there are correct fish, using the same placement rule.
        for (int f = 0; f < j.Length; f++)
        {
            int r = Random.Range(0, 2);
            GameObject fish = null;
            Vector3 v3 = Random.insideUnitCircle * 3.75f;

            while (v3.y > 0 || Physics2D.OverlapCircle(v3, 1.75f, mask))
            {
                v3 = Random.insideUnitCircle * 3.75f;
                while (Physics2D.OverlapCircle(v3, 1.75f, mask))
                {
                    v3 = Random.insideUnitCircle * 3.75f;
                }
            }

            if (r == 0)
            {
                fish = Instantiate(fishGreen, new Vector3(v3.x, v3.y, 0), Quaternion.identity) as GameObject;
            }
            if (r == 1)
            {
                fish = Instantiate(fishPink, new Vector3(v3.x, v3.y, 0), Quaternion.identity) as GameObject;
            }
            string zufaelligerBuchstabe = alphabet[Random.Range(0, alphabet.Length)].ToString();
            // Redraws until the letter differs from every correct letter.
            while (richtigeBuchstaben.Contains(zufaelligerBuchstabe))
            {
                zufaelligerBuchstabe = alphabet[Random.Range(0, alphabet.Length)].ToString();
            }

            fish.transform.Find("Text").GetComponent<TextMesh>().text = zufaelligerBuchstabe;
            fish.transform.Find("Outline").GetComponent<TextMesh>().text = zufaelligerBuchstabe;
            fish.GetComponent<FischBA>().richtigerFisch = false;
        }
    }

    /// <summary>
    /// Reads "BuchstabenAngeln.txt" using the default encoding and appends its words for the
    /// current difficulty to worter. It returns true only if it supplied words; any exception, such
    /// as a missing file, returns false.
    /// </summary>
    private bool ladeDatei()
    {
        try
        {
            string line;
            System.Collections.ArrayList wortliste = new System.Collections.ArrayList();

            using (System.IO.StreamReader file = new System.IO.StreamReader("BuchstabenAngeln.txt", System.Text.Encoding.Default))
            {
                line = file.ReadLine();
                int indexWort = 0;
                do
                {
                    indexWort++;
                    // The first two lines are skipped. From the third line on, a line containing
                    // the difficulty name (case-insensitive) starts collection. Each following
                    // line is split at commas until a line containing "-- Mittel: --" or "--
                    // Schwer: --" appears. For "Schwer", collection runs to the end of the file.
                    if (indexWort > 2)
                    {
                        if (schwierigkeitgradGefunden == false)
                        {
                            if (line.ToLower().Contains(schwierigkeitsgrad.ToLower()))
                            {
                                schwierigkeitgradGefunden = true;
                            }
                        }
                        else
                        {
                            if (line.ToLower().Contains("-- Mittel: --".ToLower()) || line.ToLower().Contains("-- Schwer: --".ToLower()))
                            {
                                schwierigkeitgradGefunden = false;
                                break;
                            }
                            wortliste.AddRange(line.Split(','));
                        }
                    }
                    line = file.ReadLine();
                } while (line != null);
                file.Close();

                // indexWort counts the lines visited, so this also requires that at least four
                // lines were reached.
                if (wortliste.Count != 0 && indexWort > 3)
                {
                    foreach (string w in wortliste)
                    {
                        w.Replace(System.Environment.NewLine, string.Empty);
                        // Entries of 2 characters or fewer are dropped. Spaces are removed only
                        // afterwards, so " ab" passes the length check and is stored as "ab".
                        if (!w.Equals(System.Environment.NewLine) && !w.Equals(null) && !w.Equals(string.Empty) && w.Length > 2)
                        {
                            string newWord = w.Replace(" ", string.Empty);
                            worter.Add(newWord);
                            print(newWord);
                        }
                    }
                    return true;
                }
                return false;
            }
        }
        catch (System.Exception)
        {
            return false;
        }

    }

    /// <summary>
    /// index is a character position in the word, so the letter at that position is written into
    /// the UI text named "Text" plus that index.
    /// </summary>
    public void FischGetroffen(int index)
    {
        GameObject.Find("Text" + (index)).GetComponent<UnityEngine.UI.Text>().text =
            s[randomWort].ToString()[index].ToString();
    }

    public void Schwierigkeitsgrad(string schwierigkeitsgrad)
    {
        // Setting a non-empty difficulty is what starts the minigame in the next Update.
        this.schwierigkeitsgrad = schwierigkeitsgrad;
    }

    private void Gewonnen()
    {
        string gewonnenString = string.Empty;
        // Joins the displayed letters in word order. The result only equals the word once no "_"
        // remains.
        for (int i = 0; i < s[randomWort].ToString().Length; i++)
        {
            gewonnenString += (GameObject.Find("Text" + (i)).GetComponent<UnityEngine.UI.Text>().text);
        }

        if (gewonnenString.Equals(s[randomWort].ToString()))
        {
            gewonnen = true;
        }
    }

    public void Verloren()
    {
        verloren = true;
    }

    public void BTNGewonnen()
    {
        // Stores 1 under raetselTypName + "RaetselGeschafft", unloads the current scene and loads
        // goToLevel asynchronously.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 1);
        UnityEngine.SceneManagement.SceneManager.UnloadScene(Application.loadedLevelName);
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(goToLevel);
    }

    public void BTNVerloren()
    {
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);
        UnityEngine.SceneManagement.SceneManager.UnloadScene(Application.loadedLevelName);
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(goToLevel);
    }

    public void BTNNochmal()
    {
        // Stores 0 under the same key and reloads the current scene, so a new word and new fish
        // are drawn.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);
        UnityEngine.SceneManagement.SceneManager.LoadScene(Application.loadedLevelName);
    }
}
