/*
 * Fades its sprite and removes its object after two seconds. Every 0.2 seconds the alpha drops by
 * 0.1, so about ten steps run before Destroy.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Explosion : MonoBehaviour
{
	private SpriteRenderer srend;
    private bool switcher;

	// Use this for initialization
	void Start()
    {
        srend = GetComponent<SpriteRenderer>();

        StartCoroutine(Explodiere());
    }

	// Update is called once per frame
    void Update()
    {
        // switcher is true while a fade step waits, which keeps only one Transp coroutine running
        // at a time.
        if (switcher == false)
		{
            StartCoroutine (Transp());
        }
    }

    IEnumerator Transp()
    {
        switcher = true;
        yield return new WaitForSeconds(0.2f);

        srend.color = new Color (255, 255, 255, srend.color.a - 0.1f);
        switcher = false;
    }

    IEnumerator Explodiere()
    {
        yield return new WaitForSeconds(2f);

        Destroy(gameObject);
    }
}
