/*
 * Launches the Alien when the spring fires. Player contact sets the Animator's GoDown flag, and
 * while it is set and the animation shows the springTop sprite, the player's velocity becomes
 * straight up at jumpForce.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Sprungfeder : MonoBehaviour 
{
	public float jumpForce = 10; 
	public Sprite springTop;

	private GameObject player;
	private Animator anim;

	void Start () 
	{
		anim = GetComponent<Animator>();
		player = GameObject.Find("Alien");
	}

	void Update ()
	{
		// The velocity is set every frame that both conditions hold, not as a single impulse, so
		// horizontal velocity is zeroed throughout.
		if (anim.GetBool("GoDown") == true && GetComponent<SpriteRenderer>().sprite == springTop)
		{
			player.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0, jumpForce);
		}
	}

	void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player")
		{
			anim.SetBool("GoDown", true);
		}
	}

	void OnTriggerExit2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player")
		{
			anim.SetBool("GoDown", false);
		}
	}
}
