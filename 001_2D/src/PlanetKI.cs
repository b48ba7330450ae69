/*
 * Glides its object toward (0, 0.5) each frame, covering a deltaTime share of the remaining
 * distance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlanetKI : MonoBehaviour 
{
	void Update () 
	{
		Vector2 targetPos = new Vector2(0, 0.5f);
		transform.position = Vector2.Lerp(transform.position, targetPos, 1f * Time.deltaTime);
	}
}
