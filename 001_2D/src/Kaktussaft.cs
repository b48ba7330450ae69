/*
 * Shows the cactus juice and hides the wallet and the table juice when PlayerPrefs
 * "MuenzenRaetselGeschafft" is 1; any other value, including an unset key read as 0, shows the
 * opposite.
 */
using UnityEngine;

public class Kaktussaft : MonoBehaviour {

	public GameObject portemonnaie;
	public GameObject kaktussaft;
	public GameObject kaktussaftTisch;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.GetInt ("MuenzenRaetselGeschafft")==1){
			portemonnaie.SetActive (false);
			kaktussaft.SetActive (true);
			kaktussaftTisch.SetActive (false);
		}
		else{
			portemonnaie.SetActive (true);
			kaktussaft.SetActive (false);
			kaktussaftTisch.SetActive (true);
		}


	}






}
