/*
 * Switches the object named "Alien" into and out of swimming while it is inside this trigger. The
 * trigger callbacks only set the Animator's "Swim" bool; each frame, Update checks whether the
 * animator has actually reached the "Swim" state and then sets gravity, drag, the character's swim
 * flag and the visibility of the hint button.
 */
using UnityEngine;

public class WasserSchwimmen : MonoBehaviour {
    /// <summary>
    /// All three references come from the same "Alien" object, which Start finds by name.
    /// </summary>
    private Animator playerAnim;
    private Rigidbody2D rigid;
    private UnityStandardAssets._2D.PlatformerCharacter2D pc2D;

	// Use this for initialization
	void Start () {
        playerAnim = GameObject.Find("Alien").GetComponent<Animator>();
        rigid = GameObject.Find("Alien").GetComponent<Rigidbody2D>();
        pc2D = GameObject.Find("Alien").GetComponent<UnityStandardAssets._2D.PlatformerCharacter2D>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Checks the current state of layer 0, so physics change only after the animator has
        // entered "Swim", not at the moment the bool is set.
        if (playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Swim"))
        {
            GameObject.Find("LeertasteSchwimmenBT").GetComponent<CanvasGroup>().alpha = 1;
            
            playerAnim.SetBool("SwimSetted", true);
            // Low gravity and high drag slow the player down in water; the else branch restores 2
            // and 0.
            rigid.gravityScale = 0.25f;
            rigid.drag = 2.5f;
            pc2D.swim = true;
        }
        else
        {
            GameObject.Find("LeertasteSchwimmenBT").GetComponent<CanvasGroup>().alpha = 0;
            playerAnim.SetBool("SwimSetted", false);
            rigid.gravityScale = 2f;
            rigid.drag = 0f;
            pc2D.swim = false;
        }
    }

    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            playerAnim.SetBool("Swim", true);
        }
    }

    /// <summary>
    /// Sets the bool again on every stay frame, which keeps "Swim" true while the player remains
    /// inside.
    /// </summary>
    void OnTriggerStay2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            playerAnim.SetBool("Swim", true);
        }
    }
    void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            // Both bools are cleared so the animator leaves swimming when the player exits.
            playerAnim.SetBool("Swim", false);
            playerAnim.SetBool("SwimSetted", false);
        }
    }
}
