using UnityEngine;
using UnityEngine.UI;

public class GUIShipController : MonoBehaviour {
	public string quizName;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Color takes values from 0 to 1, so 255 ends up as full white and fully opaque.
		if (PlayerPrefs.GetInt (quizName + "UfoTeilAnzeige") == 1) {
			gameObject.GetComponent<Image>().color = new Color(255,255,255,255);
		}
	}
}
