using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows or hides the pause menu and freezes the game through timeScale 0.
/// </summary>
public class PauseController : MonoBehaviour
{
	public bool pause;			//prüft ob das Spiel auf pause ist
	public CanvasGroup pauseCanvas;		//canvas von dem pause menu
	private Transform player;

	void Awake()
	{
		pause = false;				// Bei Programm start wird pause auf false gesetzt
	}

	void Start()
	{
		player = GameObject.Find("Alien").GetComponent<Transform>();
		// The player starts at the saved position: where the game was left, or a new game's start
		// point.
		player.position = new Vector3(PlayerPrefs.GetFloat("PlayerX"), PlayerPrefs.GetFloat("PlayerY"), player.position.z);
		pause = false;
	}

	void Update()
	{
		// Pause can only be toggled while no dialogue runs ("Talking" is 0).
		if (UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.GetButtonDown("Pause") && PlayerPrefs.GetInt("Talking") == 0)
		{
			pause = !pause;
			// The cursor is shown and free while paused, and hidden and locked while playing.
			Cursor.visible = pause;

			if (pause) 
			{
				Cursor.lockState = CursorLockMode.None;
			}
			else
			{
				Cursor.lockState = CursorLockMode.Locked;
			}
		}
		// This runs every frame, so pause changes from Weiter or a scene load take effect on the
		// next Update.
		if (pause == true)		// wenn pause = true 
		{
			GameObject.Find("Pause").GetComponent<CanvasGroup>().alpha = 0;	//		POP UP MENU: PAUSE MENU
			pauseCanvas.alpha = 1;
			pauseCanvas.interactable = true;
			pauseCanvas.blocksRaycasts = true;
			Time.timeScale = 0;		
		}
		else					// wenn nicht pause dann kein canvas
		{
			GameObject.Find("Pause").GetComponent<CanvasGroup>().alpha = 1;
			pauseCanvas.alpha = 0;
			pauseCanvas.interactable = false;
			pauseCanvas.blocksRaycasts = false;
			Time.timeScale = 1;
		}
	}

	void OnLevelWasLoaded()
	{
		pause = false;
	}

	public void Weiter() 	//Button um mit dem Spiel fortzufahren
	{
		pause = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
	}

	public void BeendenHauptmenue()
	{
		// Letzte Position speichern
		Time.timeScale = 1;					// Zeitverlauf normal stellen

		// timeScale is global, so it is reset before leaving; otherwise the menu would start
		// frozen.
		PlayerPrefs.SetFloat("PlayerX", player.position.x);
		PlayerPrefs.SetFloat("PlayerY", player.position.y);

		// HasSave marks PlayerX and PlayerY as holding a saved position.
		PlayerPrefs.SetInt("HasSave", 1);

		SceneManager.LoadScene("Hauptmenue");
	}
}
