using UnityEngine;
using UnityEngine.UI;

public class LadeBildschirmPunkte : MonoBehaviour {

	private Text text;
	private float counter = 0f;

	// Use this for initialization
	void Start () {
		// Requires a Text component on this GameObject, or Update fails.
		text = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update () {
		counter += Time.deltaTime;
		// On reset the text stays "Lade..." until the next frame shows "Lade.".
		if (counter > 3f) {
			counter = 0f;
		} else if (counter > 2f) {
			text.text = "Lade...";
		} else if (counter > 1f) {
			text.text = "Lade..";
		} else if (counter > 0f) {
			text.text = "Lade.";
		}
	}
}
