using UnityEngine;
using System.Collections;

/// <summary>
/// Idle figure that flips to face the other way at random intervals and swaps its sprite by
/// grounded state and by whether the last hop came from jump or fail.
/// </summary>
public class ManInTheMiddle : MonoBehaviour
{

    const float k_GroundedRadius = .01f;
    private Transform m_GroundCheck;    // A position marking where to check if the player is grounded.
    private bool m_Grounded;            // Whether or not the player is grounded.

    [SerializeField] private LayerMask m_WhatIsGround;                  // A mask determining what is ground to the character
    bool failed = false;
    public Sprite jumpSprite;
    public Sprite failSprite;
    public Sprite normalSprite;
    private Rigidbody2D m_Rigidbody2D;
    private bool switcher = false;

    // Use this for initialization
    void Start()
    {
        m_Rigidbody2D = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
    // The switcher flag keeps a single Drehung coroutine running; without it every frame would
    // start another wait.
    if (switcher == false) 
	    {
	    StartCoroutine (Drehung ());
	    }
    }
    void FixedUpdate()
    {
        m_Grounded = false;

        // The character is grounded if a circle below it overlaps anything designated as ground
        Collider2D[] colliders = Physics2D.OverlapCircleAll(transform.position + new Vector3(0, -1, 0), k_GroundedRadius, m_WhatIsGround);
        for (int i = 0; i < colliders.Length; i++)
        {
            // Colliders of this object itself never count as ground.
            if (colliders[i].gameObject != gameObject)
                m_Grounded = true;
        }

        // While airborne the sprite depends on the last call: jump shows jumpSprite, fail shows
        // failSprite. On the ground it is always normalSprite.
        if (!m_Grounded && !failed)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = jumpSprite;
        }
        else if (!m_Grounded && failed)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = failSprite;
        }

        else
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = normalSprite;
        }
    }
	IEnumerator Drehung()
	{
		switcher = true;
		// Waits between 3 and 7 seconds before turning; the flag is cleared only after the flip so
		// the next wait starts on the following frame.
		yield return new WaitForSeconds(Random.Range(3f,7f));
		gameObject.GetComponent<SpriteRenderer>().flipX = !gameObject.GetComponent<SpriteRenderer>().flipX;
		switcher = false;
		
	}


    public void jump()
    {
        failed = false;
        // The jump hop is higher than the fail hop (3.5 against 2.5), and horizontal velocity is
        // zeroed in both.
        m_Rigidbody2D.velocity = new Vector2(0, 3.5f);
    }
    public void fail()
    {
        failed = true;
        m_Rigidbody2D.velocity = new Vector2(0, 2.5f);
    }
}
