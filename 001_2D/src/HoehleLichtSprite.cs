using UnityEngine;

public class HoehleLichtSprite : MonoBehaviour {
	public Sprite off;
	
	// Use this for initialization
	void Start () {
		// Same rule as HoehleLicht, except the unsolved Licht object gets the off sprite instead
		// of a black color.
		if(PlayerPrefs.GetInt("ZahlenfolgeRaetselGeschafft") == 0) {
			if(transform.name == "Licht") {
				gameObject.GetComponent<SpriteRenderer>().sprite = off;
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
