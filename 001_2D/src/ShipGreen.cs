/*
 * Drives the player's UFO. Update moves it by input plus a constant downward drift, clamps it
 * inside the camera view, fires twin shots on a cooldown, and handles the ending sequences: fading
 * to white on death, or shrinking toward the planet before loading the last scene. Collisions
 * destroy normal meteors and cost a life in the minigame, while a giant meteor or the planet sets
 * dead. All movement stops while the PlayerPrefs Talking flag is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;

public class ShipGreen : MonoBehaviour
{
	private Transform trans;
	private Rigidbody2D rigid;
	private Vector2 goTo;
	/// <summary>
	/// Margin in world units kept between the ship's centre and every camera edge.
	/// </summary>
	private float ufoBoundary = 1f;

	public GameObject geschuetzLinks;
	public GameObject geschuetzRechts;
	public GameObject schuss;
	public float speed;
	private float h;
	/// <summary>
	/// True during a shot's 0.5 s wait, so holding fire spawns one pair per half second.
	/// </summary>
	private bool switcher;
	private bool isShooting;
	public bool waffeEnabled;

	public Animator cam;
	public bool dead;
	public SpriteRenderer white;
	private bool moveToPlanet;

	public UFOController controller;

	public GameObject meteorHitParticle;
	public GameObject meteorHitParticleKlein;

	private UfoMG controllerMG;

	void Start()
	{
		trans = GetComponent<Transform>();
		rigid = GetComponent<Rigidbody2D>();

		// The UfoMG controller exists only in that scene, so controllerMG stays null elsewhere,
		// and the collision code reads it only in that scene.
		if (Application.loadedLevelName == "UfoMG")
		{
			controllerMG = GameObject.Find("Controller").GetComponent<UfoMG>();
		}
	}

	void Update()
	{
		if (PlayerPrefs.GetInt("Talking") == 0)
		{
			goTo = trans.position;
			// Drift is applied even when dead, so a dead ship sinks at a quarter of its speed.
			goTo.y -= 0.25f * speed * Time.deltaTime;

			if (dead == false && PlayerPrefs.GetInt("Talking") == 0) 
			{
				goTo.y += Input.GetAxis("Vertical") * speed * Time.deltaTime;
				goTo.x += Input.GetAxis("Horizontal") * speed * Time.deltaTime;
			}
						
			// Grenzen von Kamera
			if (goTo.y + ufoBoundary > Camera.main.orthographicSize)
			{
				// Limits come from the orthographic camera: with size 5 and aspect 16:9, y stays
				// within ±4 and x within ±(8.89 − 1) ≈ ±7.89.
				goTo.y = Camera.main.orthographicSize - ufoBoundary;
			}
			if (goTo.y - ufoBoundary < -Camera.main.orthographicSize)
			{
				goTo.y = -Camera.main.orthographicSize  + ufoBoundary;
			}
			if (goTo.x + ufoBoundary > Camera.main.orthographicSize * Camera.main.aspect)
			{
				goTo.x = Camera.main.orthographicSize * Camera.main.aspect - ufoBoundary;
			}
			if (goTo.x - ufoBoundary < -Camera.main.orthographicSize * Camera.main.aspect)
			{
				goTo.x = -Camera.main.orthographicSize * Camera.main.aspect + ufoBoundary;
			}

			// Position aktualisieren
			trans.position = goTo;

			if (CrossPlatformInputManager.GetButton("Jump") && waffeEnabled)
			{
				isShooting = true;
			}
			else
			{
				isShooting = false;
			}

			// The shot coroutine starts only when no cooldown is running.
			if (switcher == false && isShooting == true)
			{
				StartCoroutine(SpawneSchuss());
			}

			// This runs after the clamped position is set, so the glide to the planet overrides
			// input and drift.
			if (moveToPlanet == true)
			{
				Vector2 targetPos = new Vector2(0, 0.5f);
				Vector2 targetScale = new Vector2(0.1f, 0.1f);
				transform.position = Vector2.Lerp(transform.position, targetPos, 1f * Time.deltaTime);
				transform.localScale = Vector2.Lerp(transform.localScale, targetScale, 0.5f * Time.deltaTime);
				white.color= new Color (255,255,255, Mathf.Lerp(white.color.a, 1, 0.5f * Time.deltaTime));

				// The Lerp only approaches 1, so the scene loads at a 0.98 threshold instead of
				// waiting for exactly 1.
				if (white.color.a >= 0.98f)
				{
					SceneManager.LoadScene("LastScene");
				}
			}

			if (dead == true && Application.loadedLevelName == "UFO")
			{
				white.color= new Color (255,255,255, Mathf.Lerp(white.color.a, 1, 1f * Time.deltaTime));

				if (white.color.a >= 0.98f)
				{
					SceneManager.LoadScene("Welt");
				}
			}

			// In the Outro, the UFO controller's timer scripts the ending, disabling input at 30
			// and starting the planet glide at 33.
			if (Application.loadedLevelName == "Outro")
			{
				if (controller.timer >= 30)
				{
					dead = true;
				}
				if (controller.timer >= 33)
				{
					moveToPlanet = true;
				}
			}
		}
     }

    IEnumerator SpawneSchuss()
    {
        switcher = true;
        // Both shots move straight up at the ship's speed.
        GameObject schussRechts = Instantiate(schuss, geschuetzRechts.transform.position, Quaternion.identity) as GameObject;
        schussRechts.GetComponent<Rigidbody2D>().velocity = new Vector2(0, speed);

        GameObject schussLinks = Instantiate(schuss, geschuetzLinks.transform.position, Quaternion.identity) as GameObject;
        schussLinks.GetComponent<Rigidbody2D>().velocity = new Vector2(0, speed);

        yield return new WaitForSeconds(0.5f);
        switcher = false;
    }

	void OnCollisionEnter2D(Collision2D coll)
	{
		// Touching anything named with Planet kills the ship and starts the planet glide instead
		// of the meteor handling.
		if (coll.transform.name.Contains("Planet") == false)
		{
			if (coll.transform != null)
			{
				cam.SetTrigger("Shake");
			}

			// A giant meteor is not destroyed and only sets dead, while other colliders are
			// destroyed after the shake and particles.
			if (coll.transform.name.Contains("RiesenMeteor") == false)
			{
				// Particles spawn at the other object's position, not at the exact contact point.
				Vector2 contactPoint = (coll.transform.position);

				Quaternion newRotation = Quaternion.Euler(90, 0, 0);

				// Meteoreinschlagpartikel
				if (coll.transform.name.Contains("GroßerMeteor"))
				{
					Instantiate(meteorHitParticle, contactPoint, newRotation);
				}
				else if (coll.transform.name.Contains("KleinerMeteor"))
				{
					Instantiate(meteorHitParticleKlein, contactPoint, newRotation);
				}

				if (Application.loadedLevelName == "UfoMG")
				{
					controllerMG.leben -= 1;
				}
				Destroy(coll.transform.gameObject);
			}
			else
			{
				dead = true;
			}
		}
		else
		{
			dead = true;
			moveToPlanet = true;
		}
    }
}
