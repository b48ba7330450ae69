using UnityEngine;

public class SetUIOnTopBT : MonoBehaviour 
{
	void Start () 
	{
		
	}

	void Update () 
	{
		
	}

	public void SetOnTop()
	{
		// Re-parenting adds the object as last child, so UI draws it above its siblings.
		Transform parent = transform.parent;

		// Stuff z.B. ausm Inventory aus ner Shadergruppe nehmen
		transform.SetParent(null, false);

		// Nach Darstellung zurück in Shadergruppe und durch Shader darstellen
		transform.SetParent(parent, false);
	}
}
