/*
 * Sets this object's renderer sorting order to -1 when it starts.
 */
using UnityEngine;

public class SetSortingLayer : MonoBehaviour 
{
	void Start () 
	{
		Renderer rend = GetComponent<Renderer>();
		rend.sortingOrder = -1;
	}
}
