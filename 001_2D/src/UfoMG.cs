using UnityEngine;

/// <summary>
/// Sits on the object "Controller" in the UfoMG scene. ShipGreen takes one of its lives per hit.
/// </summary>
public class UfoMG : MonoBehaviour
{
	public int leben = 3;
}
