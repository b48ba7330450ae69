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
	public List<Vector2> Punkte = new List<Vector2>();
	public Color Farbe;
	public float Dicke;
	public float Alpha;
	private int maxSegmente;

	public bool IsComplete
	{
		get { return Alpha <= 0; }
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
		Farbe = color;
		Dicke = thickness;
		Alpha = 1f;
		Punkte.Clear();
		Vector2 richtung = end - start;
		Vector2 quer = new Vector2(-richtung.y, richtung.x) * 0.1f;
		Punkte.Add(start);
		for (int i = 1; i < maxSegmente; i++)
		{
			float t = (float)i / maxSegmente;
			Punkte.Add(start + richtung * t + quer * Random.Range(-1f, 1f));
		}
		Punkte.Add(end);
	}

	/// <summary>
	/// The point at t (0 start, 1 end) along the bolt's segments.
	/// </summary>
	public Vector2 GetPoint(float t)
	{
		float stelle = Mathf.Clamp01(t) * (Punkte.Count - 1);
		int i = (int)stelle;
		if (i >= Punkte.Count - 1)
		{
			return Punkte[Punkte.Count - 1];
		}
		return Vector2.Lerp(Punkte[i], Punkte[i + 1], stelle - i);
	}

	public void UpdateBolt()
	{
		Alpha -= fadeOutRate;
	}

	/// <summary>
	/// Shows the bolt in its colour with the alpha it has faded to.
	/// </summary>
	public void Draw()
	{
		SpriteRenderer renderer = GetComponent<SpriteRenderer>();
		if (renderer != null)
		{
			renderer.color = new Color(Farbe.r, Farbe.g, Farbe.b, Alpha);
		}
	}
}
