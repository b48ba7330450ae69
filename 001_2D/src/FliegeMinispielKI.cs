/*
 * Controls one fly in the fly-swatting minigame: it drifts between random points in the camera
 * view, and a click kills it for a point. In timed mode a click scores only while the controller's
 * timer is above zero; in story mode it scores until the controller sets vorbei. A dead fly flips
 * upside down, plays its Dead animation and drops 0.2 units per frame, then below y = -10 lowers
 * fliegenAnzahl and destroys itself.
 */
using UnityEngine;

public class FliegeMinispielKI : MonoBehaviour
{
    Transform trans;

    Vector2 goTo;

    bool fliegeTod;
    float distance;

    Camera cam;

    FliegenQuetschenController controller;

    SpriteRenderer srend;

    Animator anim;

    public GameObject tutorialText;

    // Use this for initialization
    void Start()
    {
        trans = GetComponent<Transform>();
        cam = GameObject.Find("Main Camera").GetComponent<Camera>();
        goTo = cam.ViewportToWorldPoint(new Vector3(Random.Range(0f, .9f), Random.Range(0, .9f), cam.nearClipPlane));
        srend = GetComponent<SpriteRenderer>();
        controller = GameObject.Find("Controller").GetComponent<FliegenQuetschenController>();
        anim = GetComponent<Animator>();
        // The tutorial reference comes from the controller, so a fly that spawns while no bee
        // lives has it too.
        tutorialText = controller.tutorialText;
    }

    void Update()
    {
        distance = Vector2.Distance(trans.position, goTo);
        if (!fliegeTod)
        {
            if (distance < .5f)
            {
                // A target closer than 0.5 units counts as reached; new viewport coordinates run
                // from 0 to 0.9.
                goTo = cam.ViewportToWorldPoint(new Vector3(Random.Range(0f, .9f), Random.Range(0, .9f), cam.nearClipPlane));
            }
            trans.position = Vector2.Lerp(trans.position, goTo, .85f * Time.deltaTime);
            if (trans.position.x > goTo.x)
            {
                srend.flipX = false;
            }
            else
            {
                srend.flipX = true;
            }
        }
        else
        {
            FliegeTod();
            if(trans.position.y < -10f)
            {
                controller.fliegenAnzahl--;
                Destroy(gameObject);
            }
        }
    }

    void FliegeTod()
    {
        Vector2 goby = new Vector2(trans.position.x, trans.position.y - .2f);
        trans.position = goby;
    }

    void OnMouseDown()
    {
        // Clicks are ignored while the tutorial text is shown and on a fly already hit, so each
        // fly scores at most once.
        if(tutorialText.activeInHierarchy == false && !fliegeTod)
        {
            if (controller.story == false)
            {
                if (controller.timer > 0)
                {
                    fliegeTod = true;
                    controller.punkte += 1;
                    controller.UpdatePoints();
                    srend.flipY = true;
                    anim.SetBool("Dead", true);
                }
            }
            else
            {
                if (controller.vorbei == false)
                {
                    fliegeTod = true;
                    controller.punkte += 1;
                    controller.UpdatePoints();
                    srend.flipY = true;
                    anim.SetBool("Dead", true);
                }
            }
        }
    }
}
