/*
 * Runs a spot-the-difference puzzle. Start picks one of three building layouts at random and
 * places an unchanged copy on the left and an altered copy on the right. It applies three distinct
 * random changes to the altered copy and records their indices in ListWinorNot. Each left click is
 * passed to the matching DrawFound method, which compares the clicked collider's name with the
 * still-open indices. A hit removes the index and spawns a marker; a miss costs one of five tries.
 * Emptying the list wins and running out of tries loses, and the result buttons then store it in
 * PlayerPrefs and load a scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManagerVergleichen : MonoBehaviour
{
    /// <summary>
    /// raetselTypName is the prefix of the PlayerPrefs key written by the result buttons, and
    /// goToLevel is the scene those buttons load after a win or a loss.
    /// </summary>
    public string raetselTypName = "Vergleich";
    public string goToLevel = "Welt";

    /// <summary>
    /// Replacement sprites that the Init methods swap into the altered copy, one or two per change
    /// index.
    /// </summary>
    public Sprite KircheTuerTop;
    public Sprite KircheTuerBot;
    public Sprite ObenFenster;
    public Sprite UntenFenster;
    public Sprite OffenFenster;
    public Sprite lolli;
    public Sprite eis;
    public Sprite schild;
    public Sprite kamin;
    public Sprite Stein;

    /// <summary>
    /// Set by Gewonnen or Verloren; once true, Update ignores all further clicks, so the outcome
    /// cannot change.
    /// </summary>
    private bool gameOver = false;

    /// <summary>
    /// Its ManInTheMiddle component is fetched in Start; jump is called on every hit and fail on
    /// every miss.
    /// </summary>
    public GameObject MITM;
    private ManInTheMiddle MITMScript;

    /// <summary>
    /// Marker prefab instantiated at each correctly clicked object.
    /// </summary>
    public GameObject found;
    /// <summary>
    /// Each building comes as a pair: the plain prefab goes to x = -4, and the WC prefab goes to x
    /// = 4 and receives the changes.
    /// </summary>
    public GameObject kircheWC;
    public GameObject kirche;
    public GameObject hausWC;
    public GameObject haus;
    public GameObject haus02WC;
    public GameObject haus02;

    /// <summary>
    /// Misses allowed before losing. Each miss decrements it, and reaching 0 calls Verloren, so the
    /// fifth miss loses.
    /// </summary>
    private int versuche = 5;

    public GameObject canvasGewonnen;
    public GameObject canvasVerloren;

    /// <summary>
    /// Shows the remaining tries and is rewritten after every miss.
    /// </summary>
    public Text txtVersuche;

    /// <summary>
    /// While this object is active in the hierarchy, clicks are ignored.
    /// </summary>
    public GameObject tutorialText;

    /// <summary>
    /// World-space click position, written by CastRayToWorld and read by Update and the DrawFound
    /// methods in the same frame.
    /// </summary>
    private Vector2 point;
    private Vector3 pz;
    /// <summary>
    /// 0 selects InitKirche/DrawFoundKirche, 1 selects InitHaus/DrawFoundHaus, 2 selects
    /// InitHaus02/DrawFoundHaus02.
    /// </summary>
    private int gebaeude;
    /// <summary>
    /// The three chosen change indices. Unfilled slots hold 0, which never collides because every
    /// index range starts at 1.
    /// </summary>
    private int[] zwischenSpeicher = new int[3];
    /// <summary>
    /// Most recently drawn change index, shared by the duplicate check and the branch that applies
    /// the change.
    /// </summary>
    private int aendern;
    /// <summary>
    /// Change indices not yet found, stored as boxed ints. Contains and Remove compare by value, so
    /// Contains(3) matches a stored 3. When it becomes empty, the puzzle is won.
    /// </summary>
    private ArrayList ListWinorNot = new ArrayList();
    /// <summary>
    /// Names of objects already counted as hits. A repeat click on one of them is ignored and costs
    /// no try.
    /// </summary>
    private ArrayList AlreadyFound = new ArrayList();
    RaycastHit2D[] rahit;

    /// <summary>
    /// Start builds the scene once; the Init method it calls also fills ListWinorNot, so clicks can
    /// be judged from the first frame.
    /// </summary>
    void Start()
    {
        MITMScript = MITM.GetComponent<ManInTheMiddle>();
        // The integer overload of Random.Range excludes the maximum, so this yields 0, 1 or 2.
        gebaeude = Random.Range(0, 3);
        if (gebaeude == 0)
        {
            InitKirche();
        }
        else if (gebaeude == 1)
        {
            InitHaus();
        }
        else if (gebaeude == 2)
        {
            InitHaus02();
        }
    }

    void Update()
    {
        if (!gameOver)
        {
            // GetMouseButtonDown is true only in the frame the button goes down, so holding it
            // counts as one click.
            if (Input.GetMouseButtonDown(0) && !tutorialText.activeInHierarchy)
            {
                CastRayToWorld();
                // The overlap test runs first so the DrawFound methods, which query the same point
                // again, always get a collider rather than null.
                if (Physics2D.OverlapCircle(point, .1f))
                {
                    if (gebaeude == 0)
                    {
                        DrawFoundKirche();
                    }

                    if (gebaeude == 1)
                    {
                        DrawFoundHaus();
                    }
                    if (gebaeude == 2)
                    {
                        DrawFoundHaus02();

                    }
                }
            }
        }
    }

    /// <summary>
    /// Judges a click on the Kirche layout. It reads the collider at point, skips names already
    /// found and anything tagged "Boden", then tries to pair the name with an open index from
    /// InitKirche. A pairing records a hit; any other name records a miss.
    /// </summary>
    void DrawFoundKirche()
    {
        // If several colliders overlap the circle, only the one returned here is judged.
        Collider2D collider = Physics2D.OverlapCircle(point, .1f);
        if (!AlreadyFound.Contains(collider.transform.name) && collider.transform.tag != "Boden")
        {
            // The name must match and its index must still be open. A name whose index was not
            // drawn falls through to the miss branch: for example, with indices {2,5,9}, clicking
            // "Fahne" costs a try.
            if (collider.transform.name == "Fahne" && ListWinorNot.Contains(1))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(1);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Uhr" && ListWinorNot.Contains(2))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(2);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "SteineRechts" && ListWinorNot.Contains(3))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(3);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "SteineLinks" && ListWinorNot.Contains(4))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(4);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Fenster1Mid" && ListWinorNot.Contains(5))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(5);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Fenster2Mid" && ListWinorNot.Contains(6))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(6);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Fenster3Mid" && ListWinorNot.Contains(7))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(7);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "TuerKnauf" && ListWinorNot.Contains(8))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(8);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Leiter" && ListWinorNot.Contains(9))
            {
                // The Leiter marker is placed one unit above the object's position, unlike the
                // other hits.
                Instantiate(found, new Vector2(collider.transform.position.x, collider.transform.position.y + 1), new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(9);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else
            {
                // Trace: after four misses versuche is 1, so the next miss makes it 0 and calls
                // Verloren. A miss never empties ListWinorNot, so a win and a loss cannot both
                // trigger on one click.
                versuche--;
                txtVersuche.text = versuche.ToString();
                MITMScript.fail();
                if (versuche == 0)
                {
                    Verloren();
                }
            }
            // Checked after every judged click; the third distinct hit removes the last of the
            // three indices and wins.
            if (ListWinorNot.Count == 0)
            {
                Gewonnen();
            }
        }
    }

    /// <summary>
    /// Same hit-and-miss scheme as DrawFoundKirche, with ten indices matching the changes made in
    /// InitHaus.
    /// </summary>
    void DrawFoundHaus()
    {
        Collider2D collider = Physics2D.OverlapCircle(point, .1f);
        if (!AlreadyFound.Contains(collider.transform.name) && collider.transform.tag != "Boden")
        {
            if (collider.transform.name == "FensterObenLinks" && ListWinorNot.Contains(1))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(1);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterObenMitte" && ListWinorNot.Contains(2))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(2);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterObenRechts" && ListWinorNot.Contains(3))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(3);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterLinks" && ListWinorNot.Contains(4))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(4);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterMitte" && ListWinorNot.Contains(5))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(5);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterRechts" && ListWinorNot.Contains(6))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(6);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "MossStein" && ListWinorNot.Contains(7))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(7);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "TuerKnauf" && ListWinorNot.Contains(8))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(8);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Kamin" && ListWinorNot.Contains(9))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(9);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "ZaunRechts" && ListWinorNot.Contains(10))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(10);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else
            {
                versuche--;
                txtVersuche.text = versuche.ToString();
                MITMScript.fail();

                if (versuche == 0)
                {
                    Verloren();
                }
            }

            if (ListWinorNot.Count == 0)
            {
                Gewonnen();
            }
        }

    }

    /// <summary>
    /// Same scheme again, with eleven indices matching the changes made in InitHaus02.
    /// </summary>
    void DrawFoundHaus02()
    {
        Collider2D collider = Physics2D.OverlapCircle(point, .1f);
        if (!AlreadyFound.Contains(collider.transform.name) && collider.transform.tag != "Boden")
        {
            if (collider.transform.name == "FensterObenLinks" && ListWinorNot.Contains(1))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(1);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterObenMitte" && ListWinorNot.Contains(2))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(2);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterObenRechts" && ListWinorNot.Contains(3))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(3);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "FensterLinks" && ListWinorNot.Contains(4))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(4);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "GardineCollider" && ListWinorNot.Contains(5))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(5);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Kamin" && ListWinorNot.Contains(6))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(6);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Lollipop" && ListWinorNot.Contains(7))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(7);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "TuerKnauf" && ListWinorNot.Contains(8))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(8);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Schoko" && ListWinorNot.Contains(9))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(9);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "Schild" && ListWinorNot.Contains(10))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(10);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else if (collider.transform.name == "DachCollider" && ListWinorNot.Contains(11))
            {
                Instantiate(found, collider.transform.position, new Quaternion(0, 0, 0, 0));
                ListWinorNot.Remove(11);
                AlreadyFound.Add(collider.transform.name);
                MITMScript.jump();
            }
            else
            {
                versuche--;
                txtVersuche.text = versuche.ToString();
                MITMScript.fail();

                if (versuche == 0)
                {
                    Verloren();
                }
            }

            if (ListWinorNot.Count == 0)
            {
                Gewonnen();
            }
        }

    }

    /// <summary>
    /// Converts the mouse position to a world point for the overlap test.
    /// </summary>
    void CastRayToWorld()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // Adds one unit along the view direction to the ray origin. Assigning the result to a
        // Vector2 keeps only x and y, which is all Physics2D.OverlapCircle uses.
        point = ray.origin + ray.direction;

        Vector2 mousePoint = Input.mousePosition;
        pz = Camera.main.ScreenToWorldPoint(mousePoint);
    }

    /// <summary>
    /// Places the two Kirche buildings, applies three distinct changes to the right-hand one, then
    /// records the chosen indices through InitList.
    /// </summary>
    private void InitKirche()
    {
        GameObject kirche02 = Instantiate(kirche, new Vector3(-4, 0, 0), new Quaternion(0, 0, 0, 0)) as GameObject;
        kirche02.transform.localScale = new Vector3(1, 1, 0);

        GameObject kirche01 = Instantiate(kircheWC, new Vector3(4, 0, 0), new Quaternion(0, 0, 0, 0)) as GameObject;
        kirche01.transform.localScale = new Vector3(1, 1, 0);

        // Draws three distinct indices, retrying until a draw is not already in zwischenSpeicher.
        // Trace: draws 4, then 4 again (rejected), 7, then 2 give {4,7,2}.
        for (int j = 0; j < 3; j++)
        {
            bool valid = false;
            while (!valid)
            {
                valid = true;
                // Range(1, 10) yields 1 to 9, matching the nine branches below and in
                // DrawFoundKirche.
                aendern = (Random.Range(1, 10));

                // All three slots are scanned, including unfilled ones, but those hold 0 and never
                // match. With nine options and at most two taken, the retry loop always finds a
                // free value.
                for (int i = 0; i < zwischenSpeicher.Length; i++)
                {
                    if (zwischenSpeicher[i] == aendern)
                    {
                        valid = false;
                    }
                }
            }

            zwischenSpeicher[j] = aendern;

            // Each index alters exactly one feature of the right-hand copy, and the same number
            // identifies it in DrawFoundKirche.
            if (aendern == 1)
            {
                kirche01.transform.Find("Fahne").gameObject.GetComponent<SpriteRenderer>().flipX = true;
            }
            else if (aendern == 2)
            {

                kirche01.transform.Find("Uhr").gameObject.GetComponent<SpriteRenderer>().flipY = true;
            }
            else if (aendern == 3)
            {
                kirche01.transform.Find("SteineRechts").gameObject.GetComponent<SpriteRenderer>().flipX = true;

            }
            else if (aendern == 4)
            {

                kirche01.transform.Find("SteineLinks").gameObject.GetComponent<SpriteRenderer>().flipY = true;

            }
            else if (aendern == 5)
            {
                // A window consists of three children, all flipped together; only the "Mid" part
                // is accepted as the hit in DrawFoundKirche.
                kirche01.transform.Find("Fenster1Top").gameObject.GetComponent<SpriteRenderer>().flipX = true;
                kirche01.transform.Find("Fenster1Mid").gameObject.GetComponent<SpriteRenderer>().flipX = true;
                kirche01.transform.Find("Fenster1Bot").gameObject.GetComponent<SpriteRenderer>().flipX = true;
            }
            else if (aendern == 6)
            {
                kirche01.transform.Find("Fenster2Top").gameObject.GetComponent<SpriteRenderer>().flipX = true;
                kirche01.transform.Find("Fenster2Mid").gameObject.GetComponent<SpriteRenderer>().flipX = true;
                kirche01.transform.Find("Fenster2Bot").gameObject.GetComponent<SpriteRenderer>().flipX = true;
            }
            else if (aendern == 7)
            {
                kirche01.transform.Find("Fenster3Top").gameObject.GetComponent<SpriteRenderer>().flipX = true;
                kirche01.transform.Find("Fenster3Mid").gameObject.GetComponent<SpriteRenderer>().flipX = true;
                kirche01.transform.Find("Fenster3Bot").gameObject.GetComponent<SpriteRenderer>().flipX = true;
            }
            else if (aendern == 8)
            {

                kirche01.transform.Find("TuerKnauf").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerBot;
                kirche01.transform.Find("TuerOben").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerTop;
            }
            else if (aendern == 9)
            {
                // Makes the four rungs ladder00 to ladder03 fully transparent instead of removing
                // them; the click is judged on the parent "Leiter".
                for (int i = 0; i < 4; i++)
                {
                    kirche01.transform.Find("Leiter").Find("ladder0" + i).gameObject.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0);
                }
            }

        }



        // Must run after the loop so that ListWinorNot receives all three final indices.
        InitList();

    }

    /// <summary>
    /// Same steps as InitKirche for the Haus pair, placed at y = -0.1, with indices 1 to 10.
    /// </summary>
    private void InitHaus()
    {
        GameObject haus02 = Instantiate(haus, new Vector3(-4, -0.1f, 0), new Quaternion(0, 0, 0, 0)) as GameObject;
        haus02.transform.localScale = new Vector3(1, 1, 0);

        GameObject haus01 = Instantiate(hausWC, new Vector3(4, -0.1f, 0), new Quaternion(0, 0, 0, 0)) as GameObject;
        haus01.transform.localScale = new Vector3(1, 1, 0);

        for (int j = 0; j < 3; j++)
        {
            bool valid = false;
            while (!valid)
            {
                valid = true;
                // Range(1, 11) yields 1 to 10.
                aendern = Random.Range(1, 11);

                for (int i = 0; i < zwischenSpeicher.Length; i++)
                {
                    if (zwischenSpeicher[i] == aendern)
                    {
                        valid = false;
                    }
                }
            }

            zwischenSpeicher[j] = aendern;

            if (aendern == 1)
            {
                haus01.transform.Find("FensterObenLinks").gameObject.GetComponent<SpriteRenderer>().sprite = ObenFenster;
            }
            else if (aendern == 2)
            {

                haus01.transform.Find("FensterObenMitte").gameObject.GetComponent<SpriteRenderer>().sprite = ObenFenster;
            }
            else if (aendern == 3)
            {
                haus01.transform.Find("FensterObenRechts").gameObject.GetComponent<SpriteRenderer>().sprite = ObenFenster;

            }
            else if (aendern == 4)
            {
                haus01.transform.Find("FensterLinks").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;

            }
            else if (aendern == 5)
            {
                haus01.transform.Find("FensterMitte").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;
            }
            else if (aendern == 6)
            {
                haus01.transform.Find("FensterRechts").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;
            }
            else if (aendern == 7)
            {
                haus01.transform.Find("MossStein").gameObject.GetComponent<SpriteRenderer>().sprite = Stein;
            }
            else if (aendern == 8)
            {
                haus01.transform.Find("TuerKnauf").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerBot;
                haus01.transform.Find("TuerOben").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerTop;
            }
            else if (aendern == 9)
            {
                // This change moves the chimney to a fixed local position instead of swapping its
                // sprite.
                haus01.transform.Find("Kamin").gameObject.transform.localPosition = new Vector3(1.4f, 2.340331f, 0);
            }
            else if (aendern == 10)
            {
                haus01.transform.Find("ZaunRechts").gameObject.GetComponent<SpriteRenderer>().enabled = false;
                haus01.transform.Find("ZaunLinks").GetComponent<SpriteRenderer>().enabled = false;
            }
        }

        InitList();

    }

    /// <summary>
    /// Same steps for the Haus02 pair, placed at y = 0.8 and scaled by 1.25, with indices 1 to 11.
    /// </summary>
    private void InitHaus02()
    {
        GameObject hausOriginal = Instantiate(haus02, new Vector3(-4, 0.8f, 0), new Quaternion(0, 0, 0, 0)) as GameObject;
        hausOriginal.transform.localScale = new Vector3(1.25f, 1.25f, 0);

        GameObject haus01 = Instantiate(haus02WC, new Vector3(4, 0.8f, 0), new Quaternion(0, 0, 0, 0)) as GameObject;
        haus01.transform.localScale = new Vector3(1.25f, 1.25f, 0);

        for (int j = 0; j < 3; j++)
        {
            bool valid = false;
            while (!valid)
            {
                valid = true;
                // Range(1, 12) yields 1 to 11.
                aendern = Random.Range(1, 12);

                for (int i = 0; i < zwischenSpeicher.Length; i++)
                {
                    if (zwischenSpeicher[i] == aendern)
                    {
                        valid = false;
                    }
                }
            }

            zwischenSpeicher[j] = aendern;

            if (aendern == 1)
            {
                haus01.transform.Find("FensterObenLinks").gameObject.GetComponent<SpriteRenderer>().sprite = OffenFenster;
            }
            else if (aendern == 2)
            {

                haus01.transform.Find("FensterObenMitte").gameObject.GetComponent<SpriteRenderer>().sprite = OffenFenster;
            }
            else if (aendern == 3)
            {
                haus01.transform.Find("FensterObenRechts").gameObject.GetComponent<SpriteRenderer>().sprite = OffenFenster;

            }
            else if (aendern == 4)
            {
                haus01.transform.Find("FensterLinks").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;

            }
            else if (aendern == 5)
            {
                // Indices 5 and 11 add a difference by activating a child of the copy rather than
                // changing a sprite.
                haus01.transform.Find("RoteGardine").gameObject.SetActive(true);
            }
            else if (aendern == 6)
            {
                haus01.transform.Find("Kamin").gameObject.GetComponent<SpriteRenderer>().sprite = kamin;
            }
            else if (aendern == 7)
            {
                haus01.transform.Find("Lollipop").gameObject.GetComponent<SpriteRenderer>().sprite = lolli;
            }
            else if (aendern == 8)
            {
                haus01.transform.Find("TuerKnauf").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerBot;
                haus01.transform.Find("TuerOben").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerTop;
            }
            else if (aendern == 9)
            {
                haus01.transform.Find("Schoko").gameObject.GetComponent<SpriteRenderer>().sprite = eis;
            }
            else if (aendern == 10)
            {
                haus01.transform.Find("Schild").gameObject.GetComponent<SpriteRenderer>().sprite = schild;
            }
            else if (aendern == 11)
            {
                haus01.transform.Find("GelbDach").gameObject.SetActive(true);
            }
        }

        InitList();

    }

    /// <summary>
    /// Copies the three chosen indices into ListWinorNot. It is called once from whichever Init
    /// method Start runs, so the list holds three entries.
    /// </summary>
    private void InitList()
    {

        for (int i = 0; i < zwischenSpeicher.Length; i++)
        {
            ListWinorNot.Add(zwischenSpeicher[i]);
        }
    }

    /// <summary>
    /// Ends input handling and shows the win canvas; storing the result is left to the button
    /// handlers.
    /// </summary>
    void Gewonnen()
    {
        gameOver = true;
        canvasGewonnen.SetActive(true);
    }

    /// <summary>
    /// Ends input handling and shows the loss canvas.
    /// </summary>
    void Verloren()
    {
        gameOver = true;
        canvasVerloren.SetActive(true);
    }

    public void BTNGewonnen()
    {
        // Saves under raetselTypName + "RaetselGeschafft", which is "VergleichRaetselGeschafft"
        // with the default name. A win writes 1, while a loss or a retry writes 0.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft",1);
        SceneManager.LoadScene(goToLevel);
    }

    /// <summary>
    /// Stores 0 under the same key used by BTNGewonnen and returns to goToLevel.
    /// </summary>
    public void BTNVerloren()
    {
        PlayerPrefs.SetInt(raetselTypName+"RaetselGeschafft",0);
        SceneManager.LoadScene(goToLevel);
    }

    /// <summary>
    /// Stores 0, then reloads the current scene. The new instance starts with five tries and a
    /// fresh random building and changes.
    /// </summary>
    public void BTNNochmal()
    {
        PlayerPrefs.SetInt(raetselTypName +"RaetselGeschafft",0);
        SceneManager.LoadScene(Application.loadedLevelName);
    }
}
