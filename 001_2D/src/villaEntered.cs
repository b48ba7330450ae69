/*
 * Turns blitzController on while a "Player"-tagged collider stays inside this trigger and off
 * after it leaves. The trigger callbacks only set lassBlitzen, and Update applies that flag to the
 * object every frame.
 */
using UnityEngine;

public class villaEntered : MonoBehaviour
{
    private bool lassBlitzen;
    public GameObject blitzController;
	// Use this for initialization
	void Start ()
    {
        lassBlitzen = false;
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (lassBlitzen)
        {
            blitzController.SetActive(true);
        }
        else
        {
            blitzController.SetActive(false);
        }
	}

    void OnTriggerStay2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            lassBlitzen = true;
        }
    }

    void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            lassBlitzen = false;
        }
    }
}
