/*
 * Plays a breath particle effect on the side the player sprite faces while a collider tagged
 * "Player" stays inside this object's trigger, and stops both effects otherwise. The trigger
 * callbacks set a flag, and Update reads that flag every frame to pick which system runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ColdBreath : MonoBehaviour
{
    public ParticleSystem breathRechts;
    public ParticleSystem breathLinks;
    public SpriteRenderer player;

    private bool läuftRechts;
    private bool play;

    private void Start()
    {
        läuftRechts = true;
        play = false;
        breathRechts.Pause();
        breathLinks.Pause();
    }

    private void Update()
    {
        // When flipX is false the right-hand system runs. The other system is paused and cleared
        // so that its leftover particles vanish as soon as the sprite turns.
        if (!player.flipX && play)
        {
            breathRechts.Play();
            breathLinks.Pause();
            breathLinks.Clear();
        }
        else if (player.flipX && play)
        {
            breathLinks.Play();
            breathRechts.Pause();
            breathRechts.Clear();
        }
        else
        {
            breathRechts.Pause();
            breathRechts.Clear();
            breathLinks.Pause();
            breathLinks.Clear();
        }
    }

    private void OnTriggerStay2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            play = true;
        }

    }

    private void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            play = false;
        }
    }
}
