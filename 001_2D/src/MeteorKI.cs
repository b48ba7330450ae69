/*
 * Gives a spawned meteor its lives from its clone name, 2 for big and 1 for small, and removes it
 * once it falls below y = -6.
 */
using UnityEngine;

public class MeteorKI : MonoBehaviour 
{
	public int leben;

	private GameObject controllerMG;

	void Start () 
	{
		if (gameObject.name == "GroßerMeteor(Clone)")
        {
			leben = 2;
        }
		if (gameObject.name == "KleinerMeteor(Clone)")
		{
			leben = 1;
		}
	}
	
	void Update () 
	{
		if (transform.position.y < -6)
		{
			Destroy(gameObject);
		}
	}
}
