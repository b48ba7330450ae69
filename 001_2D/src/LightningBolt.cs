using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One jagged bolt from a start to an end point, as BranchLightning builds its main bolt and
/// branches from. It is fully visible when activated, then fades with each UpdateBolt until it is
/// complete.
/// </summary>
public class LightningBolt : MonoBehaviour
{
	public float fadeOutRate = 0.05f;
	public List<Vector2> punkte = new List<Vector2>();
	public Color farbe;
	public float alpha;
	private int maxSegmente;

	public bool IsComplete
	{
		get { return alpha <= 0; }
	}

	public void Initialize(int maxSegments)
	{
		maxSegmente = maxSegments;
	}

	/// <summary>
	/// Lays the bolt out in maxSegmente pieces. The inner points are pushed sideways at random, up
	/// to a tenth of the length, so the bolt zigzags; the ends stay where they are given.
	/// </summary>
	public void ActivateBolt(Vector2 start, Vector2 end, Color color, float thickness)
	{
		farbe = color;
		alpha = 1f;
		punkte.Clear();
		Vector2 richtung = end - start;
		Vector2 quer = new Vector2(-richtung.y, richtung.x) * 0.1f;
		punkte.Add(start);
		for (int i = 1; i < maxSegmente; i++)
		{
			float t = (float)i / maxSegmente;
			punkte.Add(start + richtung * t + quer * Random.Range(-1f, 1f));
		}
		punkte.Add(end);
	}

	/// <summary>
	/// The point at t (0 start, 1 end) along the bolt's segments.
	/// </summary>
	public Vector2 GetPoint(float t)
	{
		float stelle = Mathf.Clamp01(t) * (punkte.Count - 1);
		int i = (int)stelle;
		if (i >= punkte.Count - 1)
		{
			return punkte[punkte.Count - 1];
		}
		return Vector2.Lerp(punkte[i], punkte[i + 1], stelle - i);
	}

	public void UpdateBolt()
	{
		alpha -= fadeOutRate;
	}

	/// <summary>
	/// Shows the bolt in its colour with the alpha it has faded to.
	/// </summary>
	public void Draw()
	{
		SpriteRenderer renderer = GetComponent<SpriteRenderer>();
		if (renderer != null)
		{
			renderer.color = new Color(farbe.r, farbe.g, farbe.b, alpha);
		}
	}
}
