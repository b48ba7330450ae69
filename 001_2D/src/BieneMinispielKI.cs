/*
 * Drives one bee in the fly-swatting minigame: it drifts toward random points in the camera view,
 * and a click on it is a penalty. In timed mode a click while the controller's timer runs costs
 * two points; in story mode the first click ends the round by showing storyVerloren and setting
 * vorbei. A clicked bee flips upside down, plays its Dead animation and falls until it is below y
 * = -10, where it lowers the controller's bee count and destroys itself.
 */
using UnityEngine;

public class BieneMinispielKI : MonoBehaviour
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
        // Viewport x and y are drawn from 0 to 0.9, so targets lie inside the view but never in
        // its top or right tenth.
        goTo = cam.ViewportToWorldPoint(new Vector3(Random.Range(0f, .9f), Random.Range(0f, .9f), cam.nearClipPlane));
        srend = GetComponent<SpriteRenderer>();
        controller = GameObject.Find("Controller").GetComponent<FliegenQuetschenController>();
        anim = GetComponent<Animator>();
        tutorialText = controller.tutorialText;
    }

    void Update()
    {
        distance = Vector2.Distance(trans.position, goTo);
        if (!fliegeTod)
        {
            if (distance < .5f)
            {
                goTo = cam.ViewportToWorldPoint(new Vector3(Random.Range(0f, .9f), Random.Range(0, .9f), cam.nearClipPlane));
            }
            // Lerp covers 0.85 × deltaTime of the remaining gap per frame, about 1.4% at 60 fps,
            // so the bee slows near its target; a new target is drawn once it is within 0.5 units.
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
            BieneTod();
            if (trans.position.y < -10f)
            {
                controller.bienenAnzahl--;
                Destroy(gameObject);
            }
        }
    }

    void BieneTod()
    {
        // Drops a fixed 0.2 units per frame, so the fall speed depends on the frame rate.
        Vector2 goby = new Vector2(trans.position.x, trans.position.y - .2f);
        trans.position = goby;
    }

    void OnMouseDown()
    {
        if (tutorialText.activeInHierarchy == false && !fliegeTod)
        {
            if (controller.story == false)
            {
                if (controller.timer > 0)
                {
                    fliegeTod = true;
                    controller.punkte -= 2;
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
                    srend.flipY = true;
                    anim.SetBool("Dead", true);
                    controller.storyVerloren.SetActive(true);
                    controller.vorbei = true;
                }
            }
        }
    }
}
