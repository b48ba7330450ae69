using UnityEngine;

/// <summary>
/// Counts the seconds since the scene started. ShipGreen reads timer in "Outro": input stops at
/// 30 and the flight to the planet starts at 33.
/// </summary>
public class UFOController : MonoBehaviour
{
	public float timer;

	void Update()
	{
		timer += Time.deltaTime;
	}
}
