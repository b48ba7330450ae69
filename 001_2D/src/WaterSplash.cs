using UnityEngine;

/// <summary>
/// Plays a particle splash while the player is inside this trigger.
/// </summary>
public class WaterSplash : MonoBehaviour {
    public ParticleSystem splash;

	// Use this for initialization
	void Start () {
        // Paused at start so no splash shows before the player enters.
        splash.Pause();
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
    void OnTriggerEnter2D (Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            splash.Play();
        }
    }

    void OnTriggerExit2D (Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            splash.Stop();
        }
    }
}
