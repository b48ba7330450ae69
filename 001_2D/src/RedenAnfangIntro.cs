/*
 * Opens the dialog at scene start with the given talker, showing the dialog canvas and setting the
 * Talking flag that pauses the ship and the pause menu.
 */
using UnityEngine;

public class RedenAnfangIntro : MonoBehaviour 
{
	public GameObject talker;

	private CanvasGroup dialogGUI;

	void Start () 
	{
		dialogGUI = GameObject.Find("DialogGUI").GetComponent<CanvasGroup>();

		DialogController.talking = true;
		DialogController.enteredTalkerGO = talker;
		dialogGUI.alpha = 1;
		PlayerPrefs.SetInt("Talking", 1);  
	}
}
