/*
 * Shows this sprite only while forward input is positive, the linked ship is alive and no dialog
 * runs. The vertical axis value sets its opacity.
 */
using UnityEngine;

public class Beschleunigen : MonoBehaviour 
{
	private SpriteRenderer srend;

	public ShipGreen script;

	void Start () 
	{
		srend = GetComponent<SpriteRenderer>();
		srend.enabled = false;
	}
	
	void Update () 
	{
		if (Input.GetAxis("Vertical") > 0 && script.dead == false && PlayerPrefs.GetInt("Talking") == 0)
		{
			srend.enabled = true;
			srend.color = new Color(255, 255, 255, Input.GetAxis("Vertical"));
		}
		else
		{
			srend.enabled = false;
		}
	}
}
