using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Sits on the object "Controller" in the UfoMG scene. It sends a big or a small meteor from above
/// the screen at a random x every spawnZeit seconds. ShipGreen takes one of its lives per hit; with
/// none left the round ends in the main menu.
/// </summary>
public class UfoMG : MonoBehaviour
{
	public int leben = 3;
	public GameObject grosserMeteor;
	public GameObject kleinerMeteor;
	public float spawnZeit = 1f;
	private bool switcher;

	void Update()
	{
		if (switcher == false)
		{
			StartCoroutine(SpawneMeteor());
		}
		if (leben <= 0)
		{
			SceneManager.LoadScene("Hauptmenue");
		}
	}

	IEnumerator SpawneMeteor()
	{
		switcher = true;
		yield return new WaitForSeconds(spawnZeit);
		// MeteorKI and LaserCollision know the meteors by their clone names, so both come from
		// the prefabs; they fall by their own physics.
		GameObject meteor = Random.Range(0, 2) == 0 ? grosserMeteor : kleinerMeteor;
		float rand = Camera.main.orthographicSize;
		Instantiate(meteor, new Vector3(Random.Range(-rand, rand), rand + 1, 0), Quaternion.identity);
		switcher = false;
	}
}
