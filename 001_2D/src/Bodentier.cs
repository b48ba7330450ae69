/*
 * Moves a ground-walking object left or right along platforms, reversing when the ground probe
 * finds nothing or either wall probe touches a wall. A timer alternates walking phases with short
 * pauses, and after each pause it picks a new random phase length and a random direction. All
 * movement goes directly through the Transform.
 */
using UnityEngine;

public class Bodentier : MonoBehaviour {

    public float speed = 2;
    public Transform groundCheck;
    public Transform wallCheck;
    public Transform wallCheckBottom;
    public LayerMask whatIsGround;
    public LayerMask whatIsWall;
    public bool goLeft = true;
    public float groundRadius = 0.2f;
    public float wallRadius = 0.2f;
    /// <summary>
    /// Horizontal scale captured at Start; the walking code reuses its size and only changes the
    /// sign of x to face the sprite.
    /// </summary>
    float normalScale;

    /// <summary>
    /// Walk while stopTimer is below this value, stand still until it passes 1.1 times it, then
    /// reset; with 5 that is 5 s walking and a 0.5 s pause.
    /// </summary>
    float stopTimerMax = 3;
    float stopTimer;

    Transform trans;

    void Start()
    {
        trans = GetComponent<Transform>();

        normalScale = trans.localScale.x;

        stopTimerMax = Random.Range(3f, 10f);
    }
    void Update()
    {
        Collider2D[] colliders = Physics2D.OverlapCircleAll(groundCheck.position, groundRadius, whatIsGround);
        if (colliders.Length == 0)
        {
            // Each of the three probes toggles the direction on its own, so two hits in one frame
            // leave it unchanged.
            goLeft = !goLeft;
        }
        Collider2D[] collidersBot = Physics2D.OverlapCircleAll(wallCheckBottom.position, wallRadius, whatIsWall);
        if (collidersBot.Length >= 1)
        {
            goLeft = !goLeft;
        }
        Collider2D[] collidersTop = Physics2D.OverlapCircleAll(wallCheck.position, wallRadius, whatIsWall);
        if (collidersTop.Length >= 1)
        {
            goLeft = !goLeft;
        }

        if (stopTimer < stopTimerMax)
        {
            if (goLeft)
            {
                Vector2 changePos = new Vector2(trans.position.x - speed * Time.deltaTime, trans.position.y);
                trans.position = changePos;

                Vector2 changeScale = new Vector2(normalScale, normalScale);
                trans.localScale = changeScale;
            }
            else
            {
                Vector2 changePos = new Vector2(trans.position.x + speed * Time.deltaTime, trans.position.y);
                trans.position = changePos;

                // A negative x scale mirrors the sprite while it walks right.
                Vector2 changeScale = new Vector2(normalScale * -1, normalScale);
                trans.localScale = changeScale;
            }
        }

        if (stopTimer > stopTimerMax * 1.1f)
        {
            stopTimerMax = Random.Range(3f, 10f);
            stopTimer = 0;

            // The integer overload excludes the upper bound, so this yields 0 or 1.
            int rand = Random.Range(0, 2);
            if(rand == 0)
            {
                goLeft = true;
            }
            else
            {
                goLeft = false;
            }
        }
        // The timer counts seconds and keeps running through the pause.
        stopTimer += 1 * Time.deltaTime;
    }
}
