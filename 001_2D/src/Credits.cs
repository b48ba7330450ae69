/*
 * Plays the end sequence after the closing dialogue and then resets the saved game. Once the
 * TriggerRedenAnfang component on the same object reports alreadyTalked and the "Talking"
 * preference is 0, a black dot sprite fades in. When it is opaque, a timer runs four texts through
 * fade-in and fade-out windows of four seconds each. From 34 seconds on, it writes starting values
 * to the progress keys in PlayerPrefs and loads "Hauptmenue".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Credits : MonoBehaviour {

    public SpriteRenderer dot;
    public Text gluckwunsch;
    bool bool_gluckwunsch = false;
    public Text tipp;
    bool bool_tipp = false;
    public Text von;
    bool bool_von = false;
    public Text unterstutzung;
    bool bool_unterstutzung = false;
    private float timer = 0;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (gameObject.GetComponent<TriggerRedenAnfang>().alreadyTalked && 0 == PlayerPrefs.GetInt("Talking"))
        {
            // Lerping toward 2 instead of 1 lets alpha actually pass 1, which the check below
            // needs. The rate of 0.2 per second gives alpha of about 2(1 − e^(−0.2t)), so from 0
            // it reaches 1 after about 3.5 seconds.
            dot.color = new Color(0, 0, 0, Mathf.Lerp(dot.color.a, 2, Time.deltaTime * 0.2f));
        }

        // The timer only advances once the dot is fully opaque, so every text window below is
        // measured from that moment.
        if (dot.color.a>=1)
        {
            timer += Time.deltaTime;

            // With a rate of 0.4, a fade-in toward 2 starting at 0 reaches 1 after about 1.7
            // seconds. A fade-out from 1 toward −1 reaches 0 after the same time. Each window
            // lasts four seconds, so every fade has time to finish.
            if (timer >= 1 & timer <= 5)
            {
                gluckwunsch.gameObject.SetActive(true);
                gluckwunsch.color = new Color(255, 255, 255, Mathf.Lerp(gluckwunsch.color.a, 2, Time.deltaTime * 0.4f));
            }
            else if (timer >= 5 && timer <= 9)
            {
                gluckwunsch.color = new Color(255, 255, 255, Mathf.Lerp(gluckwunsch.color.a, -1, Time.deltaTime * 0.4f));
            }

            if (timer >= 9 && timer <= 13)
            {
                // Each new window hides the previous text before showing the next one. This way
                // only one of the four texts is active at a time.
                gluckwunsch.gameObject.SetActive(false);
                tipp.gameObject.SetActive(true);
                tipp.color = new Color(255, 255, 255, Mathf.Lerp(tipp.color.a, 2, Time.deltaTime * 0.4f));
            }
            else if (timer >= 13 && timer <= 17)
            {
                tipp.color = new Color(255, 255, 255, Mathf.Lerp(tipp.color.a, -1, Time.deltaTime * 0.4f));
            }

            if (timer >= 17 && timer <= 21)
            {
                tipp.gameObject.SetActive(false);
                von.gameObject.SetActive(true);
                von.color = new Color(255, 255, 255, Mathf.Lerp(von.color.a, 2, Time.deltaTime * 0.4f));
            }
            else if (timer >= 21 && timer <= 25)
            {
                von.color = new Color(255, 255, 255, Mathf.Lerp(von.color.a, -1, Time.deltaTime * 0.4f));
            }

            if (timer >= 25 && timer <= 29)
            {
                von.gameObject.SetActive(false);
                unterstutzung.gameObject.SetActive(true);
                unterstutzung.color = new Color(255, 255, 255, Mathf.Lerp(unterstutzung.color.a, 2, Time.deltaTime * 0.4f));
            }
            else if (timer >= 29 && timer <= 33)
            {
                unterstutzung.color = new Color(255, 255, 255, Mathf.Lerp(unterstutzung.color.a, -1, Time.deltaTime * 0.4f));
            }
            else if (timer >= 34)
            {
                // The "RaetselGeschafft" keys hold the same names that minigames build from
                // raetselTypName, for example "BuchstabenAngelnRaetselGeschafft". The start
                // position is set to (−13.75, 5.5).
                PlayerPrefs.SetInt("UhrStellenRaetselGeschafft", 0);
                PlayerPrefs.SetInt("VergleichRaetselGeschafft", 0);
                PlayerPrefs.SetInt("ZahlenfolgeRaetselGeschafft", 0);
                PlayerPrefs.SetInt("BuchstabenAngelnRaetselGeschafft", 0);
                PlayerPrefs.SetInt("GeisterJagdRaetselGeschafft", 0);
                PlayerPrefs.SetInt("MuenzenRaetselGeschafft", 0);
                PlayerPrefs.SetInt("AutoRaetselGeschafft", 0);
                PlayerPrefs.SetInt("AnfangTriggerReden", 0);
                PlayerPrefs.SetFloat("PlayerX", -13.75f);
                PlayerPrefs.SetFloat("PlayerY", 5.5f);
                PlayerPrefs.SetInt("HasSave", 0);

                PlayerPrefs.SetInt("stundenZeiger", 0);
                PlayerPrefs.SetInt("minutenZeiger", 0);

                PlayerPrefs.SetInt("AutoUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("BuchstabenAngelnUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("GeisterJagdUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("MuenzenUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("UhrStellenUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("ZahlenfolgeUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("VergleichUfoTeilAnzeige", 0);
                PlayerPrefs.SetInt("TeileInBesitz", 0);
                PlayerPrefs.SetInt("TeileAbgegeben", 0);

                PlayerPrefs.SetInt("AutoUfoTeilAnzeigeAbgegeben", 0);
                PlayerPrefs.SetInt("BuchstabenAngelnUfoTeilAnzeigeAbgegeben", 0);
                PlayerPrefs.SetInt("GeisterJagdUfoTeilAnzeigeAbgegeben", 0);
                PlayerPrefs.SetInt("MuenzenUfoTeilAnzeigeAbgegeben", 0);
                PlayerPrefs.SetInt("UhrStellenUfoTeilAnzeigeAbgegeben", 0);
                PlayerPrefs.SetInt("ZahlenfolgeUfoTeilAnzeigeAbgegeben", 0);
                PlayerPrefs.SetInt("VergleichUfoTeilAnzeigeAbgegeben", 0);

                SceneManager.LoadScene("Hauptmenue");
            }

        }
    }

    private IEnumerator StarteGluckwunsch()
    {
        bool_gluckwunsch = true;
        yield return new WaitForSeconds(Random.RandomRange(1.0f, 3.0f));
    }
}
