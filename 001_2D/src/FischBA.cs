/*
 * Drives one clickable fish in a catch-the-right-fish minigame. It wanders by easing toward random
 * target points, choosing a new target when it comes close or overlaps another collider on its
 * mask, and flips its sprite to face the target. A left click that hits this fish first reports it
 * to whichever game controller is present on the GameManager object. A correct fish reports its
 * index, a wrong one reports a loss, and in both cases the fish is destroyed.
 */
using UnityEngine;

public class FischBA : MonoBehaviour {

    public int index;
    public bool richtigerFisch;
    public GameControllerBA gcba;
    public GameControllerBAMG gcbamg;
    public float speed = 1f;
    public float maxRadius = 4;

    Vector2 point;
    Vector3 pz;
    public Vector2 goTo;
    Transform trans;
    SpriteRenderer srend;
    Vector2 startPos;

    public LayerMask mask;

	// Use this for initialization
	void Start () {

        // Both controller types are looked up, and later code uses gcba when it is present and
        // gcbamg otherwise.
        gcba = GameObject.Find("GameManager").GetComponent<GameControllerBA>();
        gcbamg = GameObject.Find("GameManager").GetComponent<GameControllerBAMG>();
        trans = GetComponent<Transform>();
        startPos = trans.position;
        // The first target lies within maxRadius of the start position, using only the x and y of
        // a random point in a sphere.
        goTo = (Vector2)(Random.insideUnitSphere * maxRadius);
        goTo.x += startPos.x;
        goTo.y += startPos.y;

        srend = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void FixedUpdate()
    {

        float distance = Vector2.Distance(trans.position, goTo);

        if(distance <= 0.75f)
        {
            // Later targets are centred on the world origin, not startPos, and are redrawn until y
            // is at most zero.
            goTo = (Vector2)(Random.insideUnitSphere * maxRadius);
            while (goTo.y > 0f)
            {
                goTo = (Vector2)(Random.insideUnitSphere * maxRadius);
            }
        }

        // The interpolation covers a fixed share of the remaining distance each step, so the fish
        // slows as it nears the target; speed 1 with a 0.02 s step moves it 2% of the way.
        trans.position = Vector2.Lerp(trans.position, goTo, speed * Time.deltaTime);



        if (trans.position.x > goTo.x)
        {
            srend.flipX = false;
        }
        else
        {
            srend.flipX = true;
        }
        // Any other collider on the mask within 0.4 units sends the fish toward a new
        // origin-centred target without the y limit.
        Collider2D[] cols = Physics2D.OverlapCircleAll(transform.position, 0.4f, mask);
        for(int i = 0; i < cols.Length; i++)
        {
            if(cols[i].gameObject != this.gameObject)
            {
                goTo = (Vector2)(Random.insideUnitSphere * maxRadius);
            }
            
        }

        // Clicks are ignored while the active controller shows tutorial text.
        if (Input.GetMouseButtonDown(0) && !(gcba != null ? gcba.tutorialTextEnabled : gcbamg.tutorialTextEnabled))
        {
            CastRayToWorld();
            // A zero-direction raycast returns colliders containing the point, and only the first
            // hit is compared with this fish.
            RaycastHit2D[] hit = Physics2D.RaycastAll(point, Vector2.zero);

            if (hit.Length > 0)
            {
                if(hit[0].transform.gameObject == this.gameObject)
                {
                    if (richtigerFisch)
                    {
                        if (gcba != null) gcba.FischGetroffen(index); else gcbamg.FischGetroffen(index);
                        Destroy(this.gameObject);
                    }
                    else
                    {
                        if (gcba != null) gcba.Verloren(); else gcbamg.Verloren();
                        Destroy(this.gameObject);
                    }
                }
                
            }
        }
    }

    void CastRayToWorld()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // The point is taken one unit along the camera ray from the cursor.
        point = ray.origin + ray.direction;

        Vector2 moPos = (Vector2)Input.mousePosition;
        pz = Camera.main.ScreenToWorldPoint(moPos);
    }
}
