/*
 * Lets the player climb a ladder trigger. The trigger callbacks set entered while an object tagged
 * "Player" overlaps. While entered is true, FixedUpdate shows the ladder button and sets the
 * Alien's vertical velocity from the "Vertical" input times climbSpeed. It also drives the
 * Animator's Climbing flag and Climb trigger. Leaving the trigger clears climbing and fades the
 * button out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
public class Leiter : MonoBehaviour {


	Text uiText;
	public bool entered;

	Rigidbody2D rigid;
	Animator animPlayer;

	public float climbSpeed = 3.0f;

	void Start(){
		uiText = GameObject.Find("LeiterText").GetComponent<Text>();
		// Start caches the player's Rigidbody2D and Animator from the object named "Alien"; the
		// trigger callbacks use animPlayer, so they depend on this having run.
		rigid = GameObject.Find("Alien").GetComponent<Rigidbody2D>();
		animPlayer = GameObject.Find("Alien").GetComponent<Animator>();
	}
	void FixedUpdate(){
		if(entered==true){

			GameObject.Find("LeiterButton").GetComponent<CanvasGroup>().alpha = 1;

			float vertical = CrossPlatformInputManager.GetAxis ("Vertical");
			// A jump press starts the climb animation unless it is already playing.
			if(CrossPlatformInputManager.GetButtonDown("Jump")){
				if(animPlayer.GetCurrentAnimatorStateInfo(0).IsName("Climb")==false){
					animPlayer.speed = 1;
					animPlayer.SetBool ("Climbing", true);
					animPlayer.SetTrigger ("Climb");
				}
			}
			if (vertical!=0){
				animPlayer.speed = 1;
				if(animPlayer.GetBool("Climbing")==false){
					animPlayer.SetBool ("Climbing", true);
					animPlayer.SetTrigger ("Climb");
				}
			}
			else if (animPlayer.GetCurrentAnimatorStateInfo(0).IsName("Climb")) {
				// With no vertical input, setting the animator speed to 0 freezes the climb pose
				// in place.
				animPlayer.speed = 0;
			}
			// Only the y velocity is replaced, so horizontal motion continues while on the ladder.
			rigid.velocity = new Vector2 (rigid.velocity.x, vertical * climbSpeed);
		}
		else{
			GameObject.Find("LeiterButton").GetComponent<CanvasGroup>().alpha = 0;
		}
	}

	void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player"){

			// Only a player entering while airborne switches straight into climbing.
			if(animPlayer.GetBool("Ground")==false){
				animPlayer.SetBool ("Climbing", true);
				animPlayer.SetTrigger ("Climb");
			}
			entered = true;
		}
	}

	void OnTriggerStay2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player"){


			// Keeps climbing if the player is still airborne inside the trigger and the Climb
			// state has ended.
			if(animPlayer.GetCurrentAnimatorStateInfo(0).IsName("Climb")==false && animPlayer.GetBool("Ground")==false){
				animPlayer.SetBool ("Climbing", true);
				animPlayer.SetTrigger ("Climb");
			}
			entered = true;
		}
	}

	void OnTriggerExit2D(Collider2D coll){
		
		if (coll.gameObject.tag == "Player"){

			animPlayer.SetBool ("Climbing", false);
			if(animPlayer.GetBool("Ground")==true){
				animPlayer.SetTrigger ("ClimbLeave");
			}
			// Restores the animator speed, which may still be 0 from a frozen climb.
			animPlayer.speed = 1;
			entered = false;
		}
	}
}
