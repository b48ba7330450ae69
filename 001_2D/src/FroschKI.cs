/*
 * Makes a frog hop around its start point. Each physics step checks a 0.1-radius circle at
 * groundCheck for colliders on mask other than itself or the player. While grounded, its velocity
 * is zeroed, and if no jump is pending the Jump coroutine starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FroschKI : MonoBehaviour {

    Rigidbody2D rigid;

    public bool grounded = true;
    public float jumpForce = 275, vertForce = 100;

    Animator anim;

    public LayerMask mask;

    public Transform groundCheck;
    private int direction = 1;

    SpriteRenderer srend;

    private bool switcher;

    private Vector2 start;
    public float maxStartDistance = 3f;

	// Use this for initialization
	void Start () {
        srend = GetComponent<SpriteRenderer>();
        rigid = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        start = transform.position;
	}

    void  FixedUpdate()
    {
        Collider2D[] colls = Physics2D.OverlapCircleAll(groundCheck.position, 0.1f, mask);
        grounded = false;
        for(int i = 0; i < colls.Length; i++)
        {
            if(colls[i].gameObject != gameObject && colls[i].gameObject.tag != "Player")
            {
                grounded = true;
                rigid.velocity = Vector2.zero;
             }   
        }
        anim.SetBool("Grounded", grounded);
        if(switcher == false && grounded)
        {
            StartCoroutine(Jump());
        }
    }

    IEnumerator Jump()
    {
        switcher = true;
        // The int overload excludes the upper bound, so the wait is 3 or 4 seconds; switcher
        // blocks new coroutines in the meantime.
        yield return new WaitForSeconds(Random.Range(3, 5));
        if (Random.Range(0f, 1f) >= 0.5f)
        {
            direction = -1;
            srend.flipX = false;
        }
        else
        {
            direction = 1;
            srend.flipX = true;
        }
        // The random direction is overridden once the frog is more than maxStartDistance from its
        // start: with start.x 0 and x 3.5, it jumps left.
        if(transform.position.x > start.x)
        {
            if(transform.position.x - start.x > maxStartDistance)
            {
                direction = -1;
                srend.flipX = false;
            }
        }
        else if (start.x - transform.position.x > maxStartDistance)
        {
            direction = 1;
            srend.flipX = true;
        }
        rigid.AddForce(new Vector2(vertForce * direction, jumpForce));
        switcher = false;
    }
}
