/*
 * Moves a laser shot and removes it above y = 6. On hitting a Meteor-tagged object, it takes one
 * life from that object's MeteorKI, shows a damaged sprite with a small attached explosion at one
 * life left, blows up and removes the meteor at zero, and always removes the shot.
 */
using UnityEngine;

public class LaserCollision : MonoBehaviour 
{
	private MeteorKI meki;

	public GameObject explosion;
	public Sprite damagedMeteor;

	void Start () 
	{

	}
	
	void Update () 
	{
		if (transform.position.y > 6)
		{
			Destroy(gameObject);
		}
	}

	void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Meteor")
		{
			var newRotation = Quaternion.Euler(0, 0, Random.RandomRange(0f, 359f));

			meki = coll.GetComponent<MeteorKI>();
			meki.leben -= 1;

			SpriteRenderer sren = coll.GetComponent<SpriteRenderer>();

			// A big meteor starts at 2, so the first hit leaves 1 and swaps in the damaged sprite;
			// the small explosion is parented to the meteor so it moves along with it.
			if (meki.leben == 1)
			{
				sren.sprite = damagedMeteor;
				GameObject expl = Instantiate(explosion, transform.position, newRotation) as GameObject;
				expl.transform.localScale = new Vector2(0.3f, 0.3f);
				expl.transform.parent = coll.transform;
			}
			// Matches instantiated clone names; a meteor with another name reaching zero lives is
			// not removed here.
			if (coll.gameObject.name == "GroßerMeteor(Clone)" && meki.leben == 0)
			{
				GameObject expl = Instantiate(explosion, coll.transform.position, newRotation) as GameObject;
				expl.transform.localScale = new Vector2(1f, 1f);

				Destroy(coll.gameObject);
			}
			else if (coll.gameObject.name == "KleinerMeteor(Clone)" && meki.leben == 0)
			{
				Instantiate(explosion, coll.transform.position, newRotation);
				Destroy(coll.gameObject);
			}
			Destroy(gameObject);
		}
	}
}
