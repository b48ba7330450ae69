using UnityEngine;

public class SetUIOnTop : MonoBehaviour 
{
	private Transform parent;

	void Start () 
	{
		// Keeps the original parent so Update can put the object back.
		parent = transform.parent;

		// Stuff z.B. ausm Inventory aus ner Shadergruppe nehmen
		transform.SetParent(null, false);
	}

	void Update () 
	{
		// Nach Darstellung zurück in Shadergruppe und durch Shader darstellen
		transform.SetParent(parent, false);
	}
}
