/*
 * Starts a dialog with the given talker, either once when the Alien reaches its EndeIdle animation
 * state in LastScene, or once on the player's first entry into this trigger in other scenes.
 * Starting sets DialogController's static state, shows the dialog canvas and raises the Talking
 * flag.
 */
using UnityEngine;

public class TriggerRedenAnfang : MonoBehaviour 
{

	public GameObject talker;

	private CanvasGroup dialogGUI;
	private Animator playerAnim;

	public bool alreadyTalked;

	void Start () 
	{
		dialogGUI = GameObject.Find("DialogGUI").GetComponent<CanvasGroup>();
		
		if (Application.loadedLevelName == "LastScene")
		{
			playerAnim = GameObject.Find("Alien").GetComponent<Animator>();
		}
	}
	
	void Update () 
	{
		if (Application.loadedLevelName == "LastScene")
		{
			// alreadyTalked is per instance, so the last scene's dialog fires once each time the
			// scene loads.
			if (playerAnim.GetCurrentAnimatorStateInfo(0).IsName("EndeIdle") && alreadyTalked == false)
			{
				DialogController.talking = true;
				DialogController.enteredTalkerGO = talker;
				dialogGUI.alpha = 1;
				PlayerPrefs.SetInt("Talking", 1);
				alreadyTalked = true;
			}
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		// AnfangTriggerReden is stored in PlayerPrefs, so this trigger's dialog starts only once
		// in total; once the flag is set, it never fires again even after a reload.
		if (Application.loadedLevelName != "LastScene" && other.gameObject.tag == "Player" && PlayerPrefs.GetInt("AnfangTriggerReden") == 0)
		{
			DialogController.talking = true;
			DialogController.enteredTalkerGO = talker;
			dialogGUI.alpha = 1;
			PlayerPrefs.SetInt("Talking", 1);
			PlayerPrefs.SetInt("AnfangTriggerReden", 1);
		}
    }
}
