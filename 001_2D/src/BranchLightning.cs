/*
 * Builds one lightning strike from a main bolt plus three to five side branches, all spawned from
 * the same prefab, and tracks their GameObjects in one list. Initialize must run first; each frame
 * the owner calls UpdateBranch, which advances every bolt and destroys those reporting completion,
 * and Draw, which draws whatever remains. The strike counts as complete once the list is empty.
 */
using UnityEngine;
using System.Collections.Generic;

class BranchLightning : MonoBehaviour
{
    public bool IsComplete
    {
        get
        {
            return boltsObj.Count == 0;
        }
    }
    public Vector2 Start { get; private set; }
    public Vector2 End { get; private set; }

    public void Initialize(Vector2 start, Vector2 end, GameObject boltPrefab)
    {
        Start = start;
        End = end;

        GameObject mainBoltObj = Instantiate(boltPrefab);
        LightningBolt mainBolt = mainBoltObj.GetComponent<LightningBolt>();
        mainBolt.Initialize(5);
        mainBolt.ActivateBolt(start, end, Color.white, 1f);

        boltsObj.Add(mainBoltObj);

        // The integer Random.Range excludes 6, so three to five branches are made.
        int branchCount = Random.Range(3, 6);
        Vector2 offSet = end - start;

        List<float> randValues = new List<float>();
        for (int i = 0; i < branchCount; i++)
        {
            randValues.Add(Random.value);
        }
        // Sorting orders the branch origins by the value passed to GetPoint, and the index parity
        // below then alternates their side.
        randValues.Sort();

        for (int i = 0; i < randValues.Count; i++)
        {
            Vector2 branchOrigin = mainBolt.GetPoint(randValues[i]);
            // Even indices turn the branch +30 degrees about the z axis, odd ones -30.
            Quaternion rot = Quaternion.AngleAxis(30 * (((i & 0x1) == 0) ? 1 : -1), new Vector3(0, 0, 1));
            // The branch length is 0.5 to 0.75 of the main vector times (1 - t); with t = 0.6 and
            // factor 0.5 the branch is 0.2 of the main vector, rotated.
            Vector2 branchOffset = rot * (Vector3)(Random.Range(0.5f, 0.75f) * offSet * (1f - randValues[i]));

            Vector2 branchEnd = branchOrigin + branchOffset;

            GameObject branchObj = Instantiate(boltPrefab);
            LightningBolt branchBolt = branchObj.GetComponent<LightningBolt>();
            branchBolt.Initialize(5);
            branchBolt.ActivateBolt(branchOrigin, branchEnd, Color.white, 1f);

            boltsObj.Add(branchObj);
        }
    }
    public void UpdateBranch()
    {
        // Iterating backwards keeps RemoveAt from shifting bolts that have not been visited yet.
        for (int i = boltsObj.Count - 1; i >= 0; i--)
        {
            var boltObj = boltsObj[i];
            var bolt = boltObj.GetComponent<LightningBolt>();
            bolt.UpdateBolt();

            if (bolt.IsComplete)
            {
                boltsObj.RemoveAt(i);
                Destroy(boltObj);
            }
        }
    }
    public void Draw()
    {
        foreach (var boltObj in boltsObj)
        {
            var bolt = boltObj.GetComponent<LightningBolt>();
            bolt.Draw();
        }
    }

    static UnityEngine.Random rand = new UnityEngine.Random();
    List<GameObject> boltsObj = new List<GameObject>();

}
