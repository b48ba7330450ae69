/*
 * Runs talk dialogs with the character the player stands next to, and for quiz talkers the offer
 * to enter a puzzle scene. Trigger callbacks set the static entered and enteredTalkerGO; Update
 * shows the talk prompt, and the Talk button sets the static talking flag. Only the entered talker
 * fills the panel, stepping textCounter through dialog, quizDialog or geschafftDialog on Fire1 or
 * Jump. A quiz talker ends its quiz lines on the help panel, whose buttons set help; help 2 saves
 * the player position and loads the quiz scene, and Start reopens the dialog on return.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.SceneManagement;

public class DialogController : MonoBehaviour
{

    Text pressToTalkText;

    public GameObject spaceBarTalk;

    /// <summary>
    /// Static, so one flag serves all talkers: set when a dialog opens and cleared when it closes,
    /// with the "Talking" PlayerPrefs key kept in step.
    /// </summary>
    public static bool talking;
    public bool quiz;
    public string quizSceneName;

    /// <summary>
    /// Also static: true while the player is inside any talker's trigger, and enteredTalkerGO holds
    /// that talker so only it renders dialog text.
    /// </summary>
    public static bool entered = false;

    public static GameObject enteredTalkerGO;

    CanvasGroup dialogGUI;
    PauseController pauseContr;
    Text dialogText;
    Text spielerName;
    Text partnerName;
    Image spielerImage;
    Image sprechpartnerImage;
    public Sprite partnerSprite;

    public string sprechpartnerName;
    /// <summary>
    /// Parallel to spielerRedet: entry i of the bool array tells whether line i is spoken by the
    /// player, so it must be at least as long; the quiz and geschafft pairs follow the same rule.
    /// </summary>
    public string[] dialog;
    public bool[] spielerRedet;

    public string[] quizDialog;
    public bool[] spielerRedetQuiz;

    public string[] geschafftDialog;
    public bool[] spielerRedetGeschafft;

    /// <summary>
    /// Single partner lines shown for help 1, 2 and 3 in that order.
    /// </summary>
    public string keineHilfe;
    public string hilfe;
    public string abgebrochen;

    CanvasGroup helfenPanel;

    /// <summary>
    /// Read from "&lt;quizSceneName&gt;RaetselGeschafft" only in Start, so a solve is seen once
    /// this scene loads again.
    /// </summary>
    private bool quizGeschafft;

    /// <summary>
    /// 0 during the quiz lines and help panel; 1 after Nein and 2 after Ja, both set by
    /// DialogQuizHelfenEntscheidung; 3 when Start finds a return from an unsolved quiz.
    /// </summary>
    public int help;

    Transform player;

    DialogQuizHelfenEntscheidung hilfeJa;
    DialogQuizHelfenEntscheidung hilfeNein;

    DialogBlaumannWilly dialogWilly;
    /// <summary>
    /// Index of the shown line; reaching the array length means the last line was passed, and the
    /// dialog closes on the next frame.
    /// </summary>
    int textCounter;

    CanvasGroup cangrp;

    public GameObject ufoTeil;

    // Use this for initialization
    void Start()
    {
        // Every UI part is looked up by name, so each scene using this script needs objects with
        // these names.
        pressToTalkText = GameObject.Find("DialogPressToTalkText").GetComponent<Text>();
        dialogGUI = GameObject.Find("DialogGUI").GetComponent<CanvasGroup>();
        dialogText = GameObject.Find("DialogText").GetComponent<Text>();
        spielerImage = GameObject.Find("SpielerImage").GetComponent<Image>();
        sprechpartnerImage = GameObject.Find("PartnerImage").GetComponent<Image>();
        partnerName = GameObject.Find("SprechPartnerName").GetComponent<Text>();
        spielerName = GameObject.Find("SpielerName").GetComponent<Text>();
        helfenPanel = GameObject.Find("QuizHelfen").GetComponent<CanvasGroup>();
        hilfeJa = GameObject.Find("HilfeJa").GetComponent<DialogQuizHelfenEntscheidung>();
        hilfeNein = GameObject.Find("HilfeNein").GetComponent<DialogQuizHelfenEntscheidung>();
        pauseContr = GameObject.Find("PauseController").GetComponent<PauseController>();
        // In UFO, Outro and LastScene the player, Willy and Laden objects are not looked up, and
        // entered starts cleared.
        if (Application.loadedLevelName != "UFO" && Application.loadedLevelName != "Outro" && Application.loadedLevelName != "LastScene")
        {
            player = GameObject.Find("Alien").GetComponent<Transform>();
            dialogWilly = GameObject.Find("Willy").GetComponent<DialogBlaumannWilly>();
            cangrp = GameObject.Find("Laden").GetComponent<CanvasGroup>();
        }
        else
        {
            entered = false;
        }
        if (quiz)
        {
            // GetInt returns 0 for a missing key, so a puzzle never solved reads as unsolved.
            if(PlayerPrefs.GetInt(quizSceneName + "RaetselGeschafft") == 1)
            {
                quizGeschafft = true;
            }
            else
            {
                quizGeschafft = false;
            }
        }
        // "<quizSceneName>InQuiz" is set just before this talker's quiz scene loads, so for a quiz
        // talker a value of 1 here means this scene was reentered from that quiz. The dialog opens
        // straight away, and if the puzzle is still unsolved it shows the abgebrochen line (help 3).
        if (quiz && PlayerPrefs.GetInt(quizSceneName + "InQuiz") == 1)
        {
            // Opens the panel and sets both talking flags as a Talk press would.
            talking = true;
            dialogGUI.alpha = 1;
            PlayerPrefs.SetInt("Talking", 1);
            if (!quizGeschafft) {
                help = 3;
            }
            PlayerPrefs.SetInt(quizSceneName + "InQuiz", 0);
        }       
    }

    void Update()
    {
        // Grants the ufo part once per quiz scene, after the dialog has closed: "UfoTeilAnzeige"
        // becomes 1, so TeileInBesitz goes from 2 to 3 only the first time. Talkers without a quiz
        // never get here because quizGeschafft stays false.
        if(quizGeschafft && PlayerPrefs.GetInt("Talking") == 0 && PlayerPrefs.GetInt(quizSceneName + "UfoTeilAnzeige") == 0)
        {
            PlayerPrefs.SetInt(quizSceneName + "UfoTeilAnzeige", 1);
            PlayerPrefs.SetInt("TeileInBesitz", PlayerPrefs.GetInt("TeileInBesitz") + 1);
            ufoTeil.SetActive(true);
        }
        if (Application.loadedLevelName != "UFO" && Application.loadedLevelName != "Outro" && Application.loadedLevelName != "LastScene")
        {
            // The prompt shows near a talker of this kind while neither this nor Willy's dialog
            // is running; Willy's script handles its own trigger.
            if (entered && !talking && !DialogBlaumannWilly.talking)
            {
                if (Application.loadedLevelName != "UFO" && Application.loadedLevelName != "Outro")
                {
                    // RedenButton is the talk prompt; LeertasteBT stays hidden until a dialog
                    // runs.
                    GameObject.Find("RedenButton").GetComponent<CanvasGroup>().alpha = 1f;
                    GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 0f;
                    if (CrossPlatformInputManager.GetButtonDown("Talk"))
                    {
                        // A Talk press during pause does not start a dialog.
                        if (pauseContr.pause == false)
                        {
                            talking = true;
                            dialogGUI.alpha = 1f;
                            PlayerPrefs.SetInt("Talking", 1);
                        }
                    }
                }
            }
            else if (enteredTalkerGO == null || enteredTalkerGO == gameObject)
            {
                GameObject.Find("RedenButton").GetComponent<CanvasGroup>().alpha = 0f;
                GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 0f;
                if (!talking)
                {
                    dialogGUI.alpha = 0f;
                    helfenPanel.alpha = 0f;
                    textCounter = 0;
                    helfenPanel.interactable = false;
                    helfenPanel.blocksRaycasts = false;
                    help = 0;
                    PlayerPrefs.SetInt("Talking", 0);
                }
            }
        }
        else if (entered && !talking)
        {
            GameObject.Find("RedenButton").GetComponent<CanvasGroup>().alpha = 1f;
            GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 0f;
            if (CrossPlatformInputManager.GetButtonDown("Talk"))
            {
                talking = true;
                dialogGUI.alpha = 1;
                PlayerPrefs.SetInt("Talking", 1);
            }
        }
        else if (enteredTalkerGO == null || enteredTalkerGO == gameObject)
        {
            GameObject.Find("RedenButton").GetComponent<CanvasGroup>().alpha = 0f;
            GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 0f;
            if (!talking)
            {
                dialogGUI.alpha = 0f;
                helfenPanel.alpha = 0f;
                textCounter = 0;
                helfenPanel.interactable = false;
                helfenPanel.blocksRaycasts = false;
                help = 0;
                PlayerPrefs.SetInt("Talking", 0);
            }
        }
        if (talking)
        {
            // Every instance runs this while any dialog is open: LeertasteBT is shown and the
            // cursor is freed for clicks on the panel.
            GameObject.Find("LeertasteBT").GetComponent<CanvasGroup>().alpha = 1f;
            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;
            // Only the talker the player entered fills the panel; other instances stop here.
            if (enteredTalkerGO == gameObject)
            {
                if (!quiz)
                {
                    
                    if (textCounter == dialog.Length)
                    {
                        dialogGUI.alpha = 0f;
                        PlayerPrefs.SetInt("Talking", 0);
                        dialogText.text = string.Empty;
                        textCounter = 0;
                        talking = false;
                    }
                    else
                    {
                        // The press is checked before drawing, so the next line shows in the same
                        // frame.
                        if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))
                        {
                            textCounter++;
                            if (textCounter == dialog.Length)
                            {
                                return;
                            }
                        }
                        dialogText.text = dialog[textCounter];
                        sprechpartnerImage.sprite = partnerSprite;
                        partnerName.text = sprechpartnerName;
                        // The speaker's portrait is white at full scale and the other one grey at
                        // 0.8; the partner's negative x scale mirrors its image.
                        if (spielerRedet[textCounter])
                        {
                            spielerImage.color = Color.white;
                            sprechpartnerImage.color = Color.grey;
                            spielerName.color = Color.black;
                            partnerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                            spielerImage.transform.localScale = new Vector3(1, 1, 1);
                            sprechpartnerImage.transform.localScale = new Vector3(-0.8f, 0.8f, 1);
                        }
                        else
                        {
                            spielerImage.color = Color.grey;
                            sprechpartnerImage.color = Color.white;
                            spielerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                            partnerName.color = Color.black;
                            spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                            sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);
                        }
                    }
                }
                else if (!quizGeschafft)
                {
                    if (help == 0)
                    {
                        // Once the quiz lines are done, the help panel stays open every frame
                        // until a button changes help; the buttons are pointed at this talker so
                        // they set its help.
                        if (textCounter == quizDialog.Length)
                        {
                            helfenPanel.alpha = 1f;
                            helfenPanel.interactable = true;
                            helfenPanel.blocksRaycasts = true;
                            hilfeJa.talker = gameObject;
                            hilfeNein.talker = gameObject;

                        }
                        else
                        {
                            if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))
                            {
                                textCounter++;
                                if (textCounter == quizDialog.Length)
                                {
                                    return;
                                }
                            }
                            dialogText.text = quizDialog[textCounter];
                            sprechpartnerImage.sprite = partnerSprite;
                            partnerName.text = sprechpartnerName;
                            if (spielerRedetQuiz[textCounter])
                            {
                                spielerImage.color = Color.white;
                                sprechpartnerImage.color = Color.grey;
                                spielerName.color = Color.black;
                                partnerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                                spielerImage.transform.localScale = new Vector3(1, 1, 1);
                                sprechpartnerImage.transform.localScale = new Vector3(-0.8f, 0.8f, 1);
                            }
                            else
                            {
                                spielerImage.color = Color.grey;
                                sprechpartnerImage.color = Color.white;
                                spielerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                                partnerName.color = Color.black;
                                spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                                sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);
                            }
                        }
                    }
                    else if (help == 1)
                    {
                        // Nein: the partner says keineHilfe; a press closes the dialog and help
                        // panel and resets the state for the next talk.
                        dialogText.text = keineHilfe;
                        sprechpartnerImage.sprite = partnerSprite;
                        partnerName.text = sprechpartnerName;
                        spielerImage.color = Color.grey;
                        sprechpartnerImage.color = Color.white;
                        spielerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                        partnerName.color = Color.black;
                        spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                        sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);
                        if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))
                        {
                            dialogGUI.alpha = 0f;
                            helfenPanel.alpha = 0f;
                            helfenPanel.interactable = false;
                            helfenPanel.blocksRaycasts = false;
                            PlayerPrefs.SetInt("Talking", 0);
                            dialogText.text = string.Empty;
                            help = 0;
                            textCounter = 0;
                            talking = false;
                        }
                    }
                    else if (help == 2)
                    {
                        // Ja: the partner says hilfe; a press leaves for the quiz scene.
                        dialogText.text = hilfe;
                        sprechpartnerImage.sprite = partnerSprite;
                        partnerName.text = sprechpartnerName;
                        spielerImage.color = Color.grey;
                        sprechpartnerImage.color = Color.white;
                        spielerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                        partnerName.color = Color.black;
                        spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                        sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);
                        if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))
                        {
                            // talking and help are cleared before the load, so the static talking
                            // flag does not carry a running dialog into the quiz scene.
                            PlayerPrefs.SetInt("Talking", 0);
                            talking = false;
                            help = 0;
                            // The position is saved so the player can be put back on return;
                            // "<quizSceneName>InQuiz" makes Start reopen this talker's dialog.
                            PlayerPrefs.SetFloat("PlayerX", player.position.x);
                            PlayerPrefs.SetFloat("PlayerY", player.position.y);
                            PlayerPrefs.SetInt(quizSceneName + "InQuiz", 1);
                            // Shows the Laden canvas group before the scene switch.
                            cangrp.alpha = 1f;
                            SceneManager.LoadScene(quizSceneName);
                        }
                    }
                    else if (help == 3)
                    {
                        // Shown after a return from an unsolved quiz; a press closes the dialog.
                        dialogText.text = abgebrochen;
                        sprechpartnerImage.sprite = partnerSprite;
                        partnerName.text = sprechpartnerName;
                        spielerImage.color = Color.grey;
                        sprechpartnerImage.color = Color.white;
                        spielerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                        partnerName.color = Color.black;
                        spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                        sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);
                        if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))
                        {
                            dialogGUI.alpha = 0f;
                            PlayerPrefs.SetInt("Talking", 0);
                            dialogText.text = string.Empty;
                            help = 0;
                            textCounter = 0;
                            talking = false;
                        }
                    }
                }
                else
                {
                    // After the puzzle is solved, the talker runs geschafftDialog, advanced the
                    // same way as the plain dialog.
                    if (textCounter == geschafftDialog.Length)
                    {
                        dialogGUI.alpha = 0f;
                        PlayerPrefs.SetInt("Talking", 0); 
                        dialogText.text = string.Empty;
                        textCounter = 0;
                        talking = false;
                    }
                    else
                    {
                        if (CrossPlatformInputManager.GetButtonDown("Fire1") || CrossPlatformInputManager.GetButtonDown("Jump"))
                        {
                            textCounter++;
                            if (textCounter == geschafftDialog.Length)
                            {
                                return;
                            }
                        }
                        dialogText.text = geschafftDialog[textCounter];
                        sprechpartnerImage.sprite = partnerSprite;
                        partnerName.text = sprechpartnerName;
                        if (spielerRedetGeschafft[textCounter])
                        {
                            spielerImage.color = Color.white;
                            sprechpartnerImage.color = Color.grey;
                            spielerName.color = Color.black;
                            partnerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                            spielerImage.transform.localScale = new Vector3(1, 1, 1);
                            sprechpartnerImage.transform.localScale = new Vector3(-0.8f, 0.8f, 1);
                        }
                        else
                        {
                            spielerImage.color = Color.grey;
                            sprechpartnerImage.color = Color.white;
                            spielerName.color = new Color(2.4285715f, 2.4285715f, 2.4285715f);
                            partnerName.color = Color.black;
                            spielerImage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                            sprechpartnerImage.transform.localScale = new Vector3(-1, 1, 1);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Only a collider tagged Player counts; entering makes this the talker that renders dialog.
    /// </summary>
    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            entered = true;
            enteredTalkerGO = gameObject;
        }
    }

    /// <summary>
    /// Leaving any talker's trigger clears both shared values.
    /// </summary>
    void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            entered = false;
            enteredTalkerGO = null;
        }
    }
}
