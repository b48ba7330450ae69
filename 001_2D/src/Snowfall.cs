/*
 * Makes each listed snow body dynamic once a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class Snowfall : MonoBehaviour 
{
	public GameObject[] snow = new GameObject[12];

	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}

	void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Player")
		{
			for (int i = 0; i < snow.Length; ++i)
			{
				// Clearing isKinematic lets physics, and so gravity, move the pieces.
				snow[i].GetComponent<Rigidbody2D>().isKinematic = false;
			}
		}
	}
}
