using UnityEngine;

/// <summary>
/// Sits on the object blitzController, which villaEntered keeps active only while the player is in
/// the villa. While active, it keeps one branched lightning going from startPunkt to endPunkt: once
/// the last one has faded, a new one is built from the bolt prefab.
/// </summary>
public class BlitzController : MonoBehaviour
{
    public Transform startPunkt;
    public Transform endPunkt;
    public GameObject blitzPrefab;
    private BranchLightning blitz;

    void Start()
    {
        blitz = gameObject.AddComponent<BranchLightning>();
    }

    void Update()
    {
        if (blitz.IsComplete)
        {
            blitz.Initialize(startPunkt.position, endPunkt.position, blitzPrefab);
        }
        blitz.UpdateBranch();
        blitz.Draw();
    }
}
