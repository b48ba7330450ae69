/*
 * Lets the player drag a coin with the mouse and tracks whether the coin lies on the player's
 * panel or the seller's panel. Entering the seller's panel adds the coin's value to the static
 * paid total of both coin managers, and returning to the player's panel takes it off again. A coin
 * released over neither panel glides back to the position it had at Start.
 */
using UnityEngine;

[RequireComponent(typeof(CircleCollider2D))]
public class DragDropMuenze : MonoBehaviour
{

	private Vector3 screenPoint;
	private Vector3 offset;
	private Vector2 startPos;
	public float wert;
	public bool inPlayer = true;
	public bool inVerkaeufer = false;

	private RaycastHit2D[] rahit;
	public LayerMask mask;

	private bool goToStart;

	/// <summary>
	/// True while this coin's value is counted in the paid totals, so a coin resting on a panel
	/// changes the totals only once per crossing.
	/// </summary>
	private bool verkaeuferAddiert;

	void Start()
	{
		startPos = transform.position;
	}
		
	void OnMouseDown()
	{
		// Keeps the gap between the coin and the cursor in world space, so the coin holds its grab
		// point instead of jumping its centre to the cursor.
		offset = transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z));
	}

	void OnMouseUp()
	{
		if (inPlayer == false && inVerkaeufer == false)
		{
			goToStart = true;
		}
	}

	void OnMouseDrag() 
	{
		// Coins stop moving once the tries are used up or the task is solved, in either manager's scene.
		if (MuenzenGameManager.versuche > 0 && MuenzenGameManager.geschafft == false && MuenzenGameManagerMG.versuche > 0 && MuenzenGameManagerMG.geschafft == false)
		{
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
			goToStart = false;
			transform.position = curPosition;
		}
	}

	void Update()
	{
		if (goToStart == true)
		{
			float dist = Vector2.Distance(transform.position, startPos);
			// Covers 1.75 × deltaTime of the remaining gap each frame, about 3% at 60 fps, so the
			// coin slows as it nears the start.
			transform.position = Vector2.Lerp(transform.position, startPos, 1.75f * Time.deltaTime);

			if (dist < 0.025f)
			{
				goToStart = false;
			}
		}

		// The cast has zero length, so it checks colliders in mask at the coin's own position.
		rahit = Physics2D.RaycastAll(transform.position, new Vector2(transform.position.x, transform.position.y), 0f, mask, float.NegativeInfinity, float.PositiveInfinity);
        
		Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y, 1));

        // Both flags are cleared every frame and set again only by a panel hit, so a coin over
        // neither panel ends with both false, which OnMouseUp reads.
        inPlayer = false;
        inVerkaeufer = false;

        for (int i = 0; i < rahit.Length; i++)
		{
			// The first panel found wins because each branch breaks out of the loop.
			if (rahit[i].collider.gameObject.name == "PanelPlayer")
			{
                inPlayer = true;
                inVerkaeufer = false;

                if (verkaeuferAddiert == true)
				{
					MuenzenGameManager.geldBezahlt -= wert;
					MuenzenGameManagerMG.geldBezahlt -= wert;
					verkaeuferAddiert = false;
				}
				break;
			}
				else if (rahit[i].collider.gameObject.name == "PanelVerkaeufer")
			{
                inPlayer = false;
                inVerkaeufer = true;
                if (verkaeuferAddiert == false)
				{
					MuenzenGameManager.geldBezahlt += wert;
					MuenzenGameManagerMG.geldBezahlt += wert;
					verkaeuferAddiert = true;
				}
				break;
			}
		}
    }
}
