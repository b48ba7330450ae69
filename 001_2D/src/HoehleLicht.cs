using UnityEngine;

public class HoehleLicht : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Until the Zahlenfolge puzzle is solved, the object named Licht is drawn black at sorting
		// order 0 and the other light objects are turned off.
		if(PlayerPrefs.GetInt("ZahlenfolgeRaetselGeschafft") == 0) {
			if(transform.name == "Licht") {
				gameObject.GetComponent<SpriteRenderer>().color = Color.black;
				gameObject.GetComponent<SpriteRenderer>().sortingOrder = 0;
			} else {
				gameObject.SetActive(false);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
