using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManagerVergleichenMG : MonoBehaviour {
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
    private bool gameOver;
    public GameObject MITM;
    private ManInTheMiddle MITMScript;
    public GameObject found, kircheWC, kirche, hausWC, haus, haus02WC, haus02, canvasGewonnen, canvasVerloren, tutorialText;
    public Text txtVersuche;
    public string raetselTypName = "Vergleich";
    public string goToLevel = "Welt";
    private int versuche = 5;
    private Vector2 point;
    private Vector3 pz;
    private int gebaeude, aendern;
    private int[] zwischenSpeicher = new int[3];
    private RaycastHit2D[] rahit;
    private System.Collections.ArrayList ListWinorNot = new System.Collections.ArrayList();
    private System.Collections.ArrayList AlreadyFound = new System.Collections.ArrayList();
    
    void Start () {
		//start script for Man in the middle, for the animations and the dialoge
        MITMScript = MITM.GetComponent<ManInTheMiddle>();
		//rand number betwenn 0-2 for the building select
		gebaeude = Random.Range (0, 3);
		//the church is always used
		gebaeude = 0;
		//start init building 
		if (gebaeude == 0)
        {
            InitKirche();
        }
        else if (gebaeude == 1)
        {
            InitHaus();
        }
        else if(gebaeude == 2)
        {
            InitHaus02();
        }
	}
	
	void Update () {
        //looks for mouse clicks if the game is not over an the tutorial is not running
        if (gameOver == false && Input.GetMouseButtonDown(0)&& tutorialText.activeInHierarchy == false)
        {
            //sets the world position of the mouse clicks in the variable point
            CastRayToWorld();
            //check if the point have overLap with something 
            if (Physics2D.OverlapCircle(point, 0.1f))
            {
                // code for the church
                if (gebaeude == 0)
                {
                    DrawFoundKirche();
                }
                //code for the first house
                if (gebaeude == 1)
                {
                    DrawFoundHaus();
                }
                // code for the second house
                if (gebaeude == 2)
                {
                    DrawFoundHaus02();
                }
            }
        }
	}

    /// <summary>
    /// this function gets called if the player click on the church and checks what he click
    /// </summary>
    void DrawFoundKirche()
    {
        //cretes an collider that is the hit on the mouseclick 
        Collider2D col = Physics2D.OverlapCircle(point, 0.1f);
        //checks if the hit was already found or if someone click on the surface 
        if (AlreadyFound.Contains(col.transform.name) == false && col.transform.tag != "Boden")
        {
            // Each branch pairs a collider name with the change number from InitKirche. A click
            // counts only if that number is still pending, so clicking an unchanged part costs a
            // try even though the part exists on both buildings.
            if (col.transform.name == "Fahne" && ListWinorNot.Contains(1))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(1);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Uhr" && ListWinorNot.Contains(2))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(2);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "SteineRechts" && ListWinorNot.Contains(3))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(3);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "SteineLinks" && ListWinorNot.Contains(4))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(4);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Fenster1Mid" && ListWinorNot.Contains(5))
            {
                // Change 5 flips Fenster1Top, Mid and Bot, but only a click on Fenster1Mid counts.
                // Windows 2 and 3 below follow the same rule.
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(5);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Fenster2Mid" && ListWinorNot.Contains(6))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(6);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Fenster3Mid" && ListWinorNot.Contains(7))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(7);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "TuerKnauf" && ListWinorNot.Contains(8))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(8);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Leiter" && ListWinorNot.Contains(9))
            {
                // The marker is placed one unit above the ladder's position, not at its origin.
                Instantiate(found, new Vector2(col.transform.position.x, col.transform.position.y + 1f), Quaternion.identity);
                ListWinorNot.Remove(9);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            //if the player dont find an right one this will happen
            else
            {
                //redues the try var
                versuche -= 1;
                //update the txt box
                txtVersuche.text = versuche + "";
                //start the fail in man in the middle script
                MITMScript.fail();
                //if the playe loose 
                if (versuche == 0)
                {
                    Verloren();
                }
            }
            //if the player wins
            if (ListWinorNot.Count == 0)
            {
                Gewonnen();
            }
        }
    }

    /// <summary>
    /// this function gets called if the player click on the first building and checks what he click
    /// </summary>
    void DrawFoundHaus()
    {
        //cretes an collider that is the hit on the mouseclick 
        Collider2D col = Physics2D.OverlapCircle(point, 0.1f);
        //checks if the hit was already found or if someone click on the surface
        if (AlreadyFound.Contains(col.transform.name) == false && col.transform.tag != "Boden")
        {
            if (col.transform.name == "FensterObenLinks" && ListWinorNot.Contains(1))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(1);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterObenMitte" && ListWinorNot.Contains(2))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(2);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterObenRechts" && ListWinorNot.Contains(3))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(3);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterLinks" && ListWinorNot.Contains(4))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(4);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterMitte" && ListWinorNot.Contains(5))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(5);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterRechts" && ListWinorNot.Contains(6))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(6);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "MossStein" && ListWinorNot.Contains(7))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(7);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "TuerKnauf" && ListWinorNot.Contains(8))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(8);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Kamin" && ListWinorNot.Contains(9))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(9);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "ZaunRechts" && ListWinorNot.Contains(10))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(10);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            //if the player dont find an right one this will happen
            else
            {
                //redues the try var
                versuche -= 1;
                //update the txt box
                txtVersuche.text = versuche + "";
                //start the fail in man in the middle script
                MITMScript.fail();
                //if the playe loose 
                if (versuche == 0)
                {
                    Verloren();
                }
            }
            //if the player wins
            if (ListWinorNot.Count == 0)
            {
                Gewonnen();
            }
        }
    }

    /// <summary>
    /// this function gets called if the player click on the second building and checks what he click
    /// </summary>
    void DrawFoundHaus02()
    {
        //cretes an collider that is the hit on the mouseclick 
        Collider2D col = Physics2D.OverlapCircle(point, 0.1f);
        //checks if the hit was already found or if someone click on the surface
        if (AlreadyFound.Contains(col.transform.name) == false && col.transform.tag != "Boden")
        {
            if (col.transform.name == "FensterObenLinks" && ListWinorNot.Contains(1))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(1);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterObenMitte" && ListWinorNot.Contains(2))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(2);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterObenRechts" && ListWinorNot.Contains(3))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(3);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "FensterLinks" && ListWinorNot.Contains(4))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(4);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "GardineCollider" && ListWinorNot.Contains(5))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(5);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Kamin" && ListWinorNot.Contains(6))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(6);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Lollipop" && ListWinorNot.Contains(7))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(7);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "TuerKnauf" && ListWinorNot.Contains(8))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(8);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Schoko" && ListWinorNot.Contains(9))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(9);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "Schild" && ListWinorNot.Contains(10))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(10);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            else if (col.transform.name == "DachCollider" && ListWinorNot.Contains(11))
            {
                Instantiate(found, col.transform.position, Quaternion.identity);
                ListWinorNot.Remove(11);
                AlreadyFound.Add(col.transform.name);
                MITMScript.jump();
            }
            //if the player dont find an right one this will happen
            else
            {
                //redues the try var
                versuche -= 1;
                //update the txt box
                txtVersuche.text = versuche + "";
                //start the fail in man in the middle script
                MITMScript.fail();
                //if the playe loose 
                if (versuche == 0)
                {
                    Verloren();
                }
            }
            //if the player wins
            if (ListWinorNot.Count == 0)
            {
                Gewonnen();
            }
        }
    }
    //set the var for the point and world point 
    void CastRayToWorld()
    {
        //ray for the point 
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // One unit along the ray from the camera. With a camera looking straight along z, x and y
        // are the mouse position in the world, and that is all OverlapCircle uses.
        point = ray.origin + ray.direction;
        //ray for the world point 
        Vector2 rayWorld = Input.mousePosition;
        pz = Camera.main.ScreenToWorldPoint(rayWorld);
    }
    //code for the spawn the church and change the needed objects
    void InitKirche()
    {
        //spawns the first church 
        GameObject go = Instantiate(kirche, new Vector3(-4, 0, 0), Quaternion.identity) as GameObject;
        go.transform.localScale = new Vector3(1, 1, 0);
        //spwans the second church with the diff objcet 
        GameObject go2 = Instantiate(kircheWC, new Vector3(4, 0, 0), Quaternion.identity) as GameObject;
        go2.transform.localScale = new Vector3(1, 1, 0);
        //loop for excikens
        for (int i = 0; i < 3; i++)
        {
            bool Eqi = false;
            // Redraws until the number is not already in zwischenSpeicher, so the three changes
            // are always distinct. The loop only ends because there are at least three possible
            // values (9 here).
            while (Eqi == false)
            {
                Eqi = true;
                // Random.Range with ints excludes the upper bound, so this gives 1 to 9, matching
                // the nine change branches below. Zero never comes up, so the zeros
                // zwischenSpeicher starts with never count as taken.
                aendern = Random.Range(1, 10);
				//chekcs if numbwe was taken already 
                for (int j = 0; j < zwischenSpeicher.Length; j++)
                {
                    if (zwischenSpeicher[j] == aendern)
                    {
                        Eqi = false;
                    }
                }
            }
            // Each pick is stored before it is applied, so the next draw rejects it. Every number
            // set here must match a branch of the same number in DrawFoundKirche, or that change
            // can never be found.
            zwischenSpeicher[i] = aendern;
            //code to change the objects
            if (aendern == 1)
            {
				go2.transform.Find ("Fahne").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
            }
            else if (aendern == 2)
            {
				go2.transform.Find ("Uhr").gameObject.GetComponent<SpriteRenderer> ().flipY = true;
            }
            else if (aendern == 3)
            {
				go2.transform.Find ("SteineRechts").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
            }
            else if (aendern == 4)
            {
				go2.transform.Find ("SteineLinks").gameObject.GetComponent<SpriteRenderer> ().flipY = true;
            }
            else if (aendern == 5)
            {
				go2.transform.Find ("Fenster1Top").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
				go2.transform.Find ("Fenster1Mid").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
				go2.transform.Find ("Fenster1Bot").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
            }
            else if (aendern == 6)
            {
				go2.transform.Find ("Fenster2Top").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
				go2.transform.Find ("Fenster2Mid").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
				go2.transform.Find ("Fenster2Bot").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
            }
            else if (aendern == 7)
            {
				go2.transform.Find ("Fenster3Top").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
				go2.transform.Find ("Fenster3Mid").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
				go2.transform.Find ("Fenster3Bot").gameObject.GetComponent<SpriteRenderer> ().flipX = true;
            }
            else if (aendern == 8)
            {
				// Change 8 swaps both door sprites, but only a click on TuerKnauf counts as the
				// find. The two houses use the same door change.
				go2.transform.Find ("TuerKnauf").gameObject.GetComponent<SpriteRenderer> ().sprite = KircheTuerBot;
				go2.transform.Find ("TuerOben").gameObject.GetComponent<SpriteRenderer> ().sprite = KircheTuerTop;
            }
            else if (aendern == 9)
            {
				// Hides the ladder by making its four parts, ladder00 to ladder03, fully
				// transparent. The parts stay in place, so the Leiter collider can still be
				// clicked.
				for(int k=0; k<4; k++)
				{
					go2.transform.Find ("Leiter").Find ("ladder0"+k).gameObject.GetComponent<SpriteRenderer> ().color = new Color(0,0,0,0);
				}
            }
        }
        //calls the list function 
        InitList();
    }
    //code for the spawn the first house and change the needed objects
    void InitHaus()
    {
        //spawns the first house 
        GameObject go = Instantiate(haus, new Vector3(-4, -0.1f, 0), Quaternion.identity) as GameObject;
        go.transform.localScale = new Vector3(1, 1, 0);
        //spwans the second house with the diff objcet 
        GameObject go2 = Instantiate(hausWC, new Vector3(4, -0.1f, 0), Quaternion.identity) as GameObject;
        go2.transform.localScale = new Vector3(1, 1, 0);
        //loop for excikens
        for (int i = 0; i < 3; i++)
        {
            bool Eqi = false;
            while (Eqi == false)
            {
                Eqi = true;
                // Gives 1 to 10, one value per change branch and per collider check in
                // DrawFoundHaus.
                aendern = Random.Range(1, 11);
                //chekcs if numbwe was taken already 
                for (int j = 0; j < zwischenSpeicher.Length; j++)
                {
                    if (zwischenSpeicher[j] == aendern)
                    {
                        Eqi = false;
                    }
                }
            }
            zwischenSpeicher[i] = aendern;
            //code to change the objects
            if (aendern == 1)
            {
                go2.transform.Find("FensterObenLinks").gameObject.GetComponent<SpriteRenderer>().sprite = ObenFenster;


            }
            else if (aendern == 2)
            {
                go2.transform.Find("FensterObenMitte").gameObject.GetComponent<SpriteRenderer>().sprite = ObenFenster;
            }
            else if (aendern == 3)
            {
                go2.transform.Find("FensterObenRechts").gameObject.GetComponent<SpriteRenderer>().sprite = ObenFenster;
            }
            else if (aendern == 4)
            {
                go2.transform.Find("FensterLinks").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;

            }
            else if (aendern == 5)
            {
                go2.transform.Find("FensterMitte").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;

            }
            else if (aendern == 6)
            {
                go2.transform.Find("FensterRechts").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;
            }
            else if (aendern == 7)
            {
                go2.transform.Find("MossStein").gameObject.GetComponent<SpriteRenderer>().sprite = Stein;
            }
            else if (aendern == 8)
            {
                go2.transform.Find("TuerKnauf").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerBot;
                go2.transform.Find("TuerOben").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerTop;

            }
            else if (aendern == 9)
            {
                // Moves the chimney to a fixed local position instead of swapping its sprite, so
                // the difference is where it stands.
                go2.transform.Find("Kamin").gameObject.transform.localPosition = new Vector3(1.4f, 2.340331f, 0);
            }
            else if (aendern == 10)
            {
				go2.transform.Find ("ZaunRechts").gameObject.GetComponent<SpriteRenderer>().enabled = false;
				go2.transform.Find ("ZaunLinks").GetComponent<SpriteRenderer>().enabled = false;

            }
        }
        //calls the list function 
        InitList();
    }
    //code for the spawn the second house and change the needed objects
    void InitHaus02()
    {
        //spawns the first house 
        GameObject go = Instantiate(haus02, new Vector3(-4, 0.8f, 0), Quaternion.identity) as GameObject;
        // This house is drawn at 1.25 scale and raised to y = 0.8, unlike the church and the first
        // house.
        go.transform.localScale = new Vector3(1.25f, 1.25f, 0);
        //spwans the second house with the diff objcet 
        GameObject go2 = Instantiate(haus02WC, new Vector3(4, 0.8f, 0), Quaternion.identity) as GameObject;
        go2.transform.localScale = new Vector3(1.25f, 1.25f, 0);
        //loop for excikens
        for (int i = 0; i < 3; i++)
        {
            bool Eqi = false;
            while (Eqi == false)
            {
                Eqi = true;
                // Gives 1 to 11, one value per change branch and per collider check in
                // DrawFoundHaus02.
                aendern = Random.Range(1, 12);
                //chekcs if numbwe was taken already 
                for (int j = 0; j < zwischenSpeicher.Length; j++)
                {
                    if (zwischenSpeicher[j] == aendern)
                    {
                        Eqi = false;
                    }
                }
            }
            zwischenSpeicher[i] = aendern;
            //code to change the objects or set them active
            if (aendern == 1)
            {
                go2.transform.Find("FensterObenLinks").gameObject.GetComponent<SpriteRenderer>().sprite = OffenFenster;

            }
            else if (aendern == 2)
            {
                go2.transform.Find("FensterObenMitte").gameObject.GetComponent<SpriteRenderer>().sprite = OffenFenster;
            }
            else if (aendern == 3)
            {
                go2.transform.Find("FensterObenRechts").gameObject.GetComponent<SpriteRenderer>().sprite = OffenFenster;
            }
            else if (aendern == 4)
            {
                go2.transform.Find("FensterLinks").gameObject.GetComponent<SpriteRenderer>().sprite = UntenFenster;

            }
            else if (aendern == 5)
            {
                // The curtain and, in change 11, the yellow roof start inactive in the prefab.
                // They appear only when chosen here.
                go2.transform.Find("RoteGardine").gameObject.SetActive(true);
            }
            else if (aendern == 6)
            {
                go2.transform.Find("Kamin").gameObject.GetComponent<SpriteRenderer>().sprite = kamin;

            }
            else if (aendern == 7)
            {
                go2.transform.Find("Lollipop").gameObject.GetComponent<SpriteRenderer>().sprite = lolli;
            }
            else if (aendern == 8)
            {
                go2.transform.Find("TuerKnauf").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerBot;
                go2.transform.Find("TuerOben").gameObject.GetComponent<SpriteRenderer>().sprite = KircheTuerTop;




            }
            else if (aendern == 9)
            {
                go2.transform.Find("Schoko").gameObject.GetComponent<SpriteRenderer>().sprite = eis;
            }
            else if (aendern == 10)
            {
                go2.transform.Find("Schild").gameObject.GetComponent<SpriteRenderer>().sprite = schild;

            }
            else if (aendern == 11)
            {
                go2.transform.Find("GelbDach").gameObject.SetActive(true);
            }
        }
        //calls the list function 
        InitList();
    }
    //insert all the objects to find in the list
    void InitList()
    {
        // Copies the three picked numbers into ListWinorNot. A correct click removes its number,
        // so an empty list means all three changes were found.
        for (int i = 0; i < zwischenSpeicher.Length; i++)
        {
            ListWinorNot.Add(zwischenSpeicher[i]);
        }
    }
    //win function 
    void Gewonnen ()
    {
		//sets game over to stop the clicks
		gameOver = true;
		//actots the canvas for win text to show 
        canvasGewonnen.SetActive(true);
    }
    //loose function 
    void Verloren ()
    {
        //sets game over to stop the clicks
        gameOver = true;
        //actots the canvas for loose text to show 
        canvasVerloren.SetActive(true);
    }
    //set a int value to be used in a other scene and load the next scene
    public void BTNGewonnen()
    {
        // Stores 1 under a key made from raetselTypName, "VergleichRaetselGeschafft" by default,
        // for the goToLevel scene to read.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 1);
        SceneManager.LoadScene(goToLevel);
    }
    //set a int value to be used in a other scene and load the next scene
    public void BTNVerloren()
    {
        // Losing writes 0 under the same key, replacing any earlier success of this puzzle type.
        PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft", 0);
        SceneManager.LoadScene(goToLevel);
    }
}
