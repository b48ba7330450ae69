/*
 * Makes a fish swim toward random targets within maxRadius of its start and flips its sprite by
 * direction. Targets drawn after one is reached lie at or below the start height; while another
 * collider on mask lies within 0.4 units, a new target is drawn with no height limit.
 */
using UnityEngine;

public class FischKI : MonoBehaviour
{
    public float speed = 1f,
        maxRadius = 4f;

    Vector2 point;
    Vector3 pz;
    public Vector2 goTo;
    Transform trans;

    SpriteRenderer srend;

    Vector2 startPos;

    public LayerMask mask;

    // Use this for initialization
    void Start()
    {
        trans = GetComponent<Transform>();
        startPos = trans.position;
        goTo = Random.insideUnitSphere * maxRadius;
        goTo.x += startPos.x;
        goTo.y += startPos.y;
        srend = GetComponent<SpriteRenderer>();
    }

    void FixedUpdate()
    {
        float somedis = Vector2.Distance(trans.position, goTo);
        if (somedis <= .75)
        {
            goTo = Random.insideUnitSphere * maxRadius;
            // insideUnitSphere gives a 3D point whose z is dropped; the draw repeats until y ≤ 0,
            // so with maxRadius 4 the target is up to 4 units below startPos.y.
            while(goTo.y > 0)
            {
                goTo = Random.insideUnitSphere * maxRadius;
            }
            goTo.x += startPos.x;
            goTo.y += startPos.y;
        }
        trans.position = Vector2.Lerp(trans.position, goTo, speed * Time.deltaTime);
        if (trans.position.x > goTo.x)
        {
            srend.flipX = false;
        }
        else
        {
            srend.flipX = true;
        }

        Collider2D[] coll = Physics2D.OverlapCircleAll(transform.position, .4f, mask);
        for(int i = 0; i < coll.Length; i++)
        {
            if(coll[i].gameObject != gameObject)
            {
                goTo = Random.insideUnitSphere * maxRadius;
                goTo.x += startPos.x;
                goTo.y += startPos.y;
            }
        }
    }
}
