/*
 * Drives the player car. Update steers from the horizontal axis and leaves skid-mark sprites on
 * hard turns, and FixedUpdate sets the velocity from the vertical axis. It reads the static flags
 * gameOver, finished and nextRoad from GameControllerScript, and alteRichtigeAntwort from
 * AutoTriggerAufgabeWahl; trigger scripts set these flags. After a game over it stops normal
 * driving and glides the car toward a fixed point beside the current road, showing the game-over
 * panel when the car arrives. While the tutorial object is active, the car does not move.
 */
using UnityEngine;

public class Auto : MonoBehaviour {
	Vector2 goTo;
	public GameObject reifenspur; 
	public Transform reifenHintenRechts, reifenHintenLinks;
	public ParticleSystem mudHintenLinks, mudHintenRechts;
	private RaycastHit2D[] rahit;
	private Rigidbody2D rigide;
	public float speed, rotspeed; 
	public bool onRoad;
	public LayerMask mask;
	public GameObject gameOverPanel;
	private Transform cam;
	public GameObject tutorial;
	void Start () {

		rigide = GetComponent<Rigidbody2D> ();
		 // The camera's position is used in Beschleunigen to measure how far the car has moved
		 // from the view.
		 cam = GameObject.Find("Main Camera").GetComponent<Transform>();


	}
	void Update(){
		if (!tutorial.activeInHierarchy) {
			if (!GameControllerScript.gameOver && !GameControllerScript.finished) {

				float accel = 0;
				accel = Input.GetAxis ("Horizontal") * rotspeed * Time.deltaTime;
				transform.Rotate(0f,0f,-accel);


				// Skid marks appear only when a strong turn (horizontal input beyond 0.5 either
				// way) is combined with strong forward or reverse input (vertical input beyond
				// 0.75 either way).
				if((Input.GetAxis ("Horizontal") > 0.5f && (Input.GetAxis ("Vertical") > 0.75f || Input.GetAxis ("Vertical") < -0.75f)) || (Input.GetAxis ("Horizontal") < -0.5f && (Input.GetAxis ("Vertical") > 0.75f || Input.GetAxis ("Vertical") < -0.75f))){
					
					
					
					// alpha is the absolute horizontal input, so mark opacity reaches at most 0.39
					// at full steer; for example, input -0.8 gives alpha 0.8 and opacity 0.312.
					float alpha;
					
					if (Input.GetAxis("Horizontal") < 0)
					{
						alpha = Input.GetAxis("Horizontal") * -1;
					}
					else
					{
						alpha = Input.GetAxis("Horizontal");
					}

					GameObject reifenspurRechts = Instantiate(reifenspur, reifenHintenRechts.position, transform.rotation) as GameObject;
					reifenspurRechts.GetComponent<SpriteRenderer>().color = new Color(0f,0f,0f,0.39f*alpha);
					
					GameObject reifenspurLinks = Instantiate(reifenspur, reifenHintenLinks.position, transform.rotation) as GameObject;
					reifenspurLinks.GetComponent<SpriteRenderer>().color = new Color(0f,0f,0f,0.39f*alpha);
				}

			} else if(!GameControllerScript.finished) {
				// Velocity is cleared every frame so that only the scripted glide below moves the
				// car after a wrong lane.
				Vector2 nullVel = new Vector2(0,0);
				rigide.velocity = nullVel;
				Vector3 endposition;
				if(AutoTriggerAufgabeWahl.alteRichtigeAntwort == true){
					// The target sits 8.32 units to the side, on the positive-x side when
					// alteRichtigeAntwort is true, and each road is 48.68 units higher than the
					// last; for example, nextRoad 3 gives y = 20.47 + 48.68 = 69.15.
					endposition = new Vector3(8.32f , 20.47f + 48.68f * (GameControllerScript.nextRoad-2),0);

				}else{
					endposition = new Vector3(-8.32f,20.47f + 48.68f * (GameControllerScript.nextRoad-2),0);
				}
				float distance = Vector2.Distance(transform.position, new Vector2(endposition.x, endposition.y));

			
				if (distance < 0.4f) {
					gameOverPanel.SetActive(true);
				}

					// Each frame the Lerp covers a fraction of the remaining distance, so the car
					// eases in and can take many frames to get within 0.4.
					transform.position = Vector2.Lerp(transform.position, new Vector2(endposition.x, endposition.y), speed * 0.1f * Time.deltaTime);
					var rotation = endposition - transform.position;
					var z = Mathf.Atan2 (rotation.y, rotation.x) * Mathf.Rad2Deg;
					// Subtracting 90 degrees aims the sprite's up axis, rather than its right
					// axis, at the target, which matches the transform.up used for driving.
					var q = Quaternion.AngleAxis(z - 90, Vector3.forward);
					transform.rotation = Quaternion.Slerp(transform.rotation, q, speed * 0.5f * Time.deltaTime);

			}

			if (GameControllerScript.finished == true) {
				Vector2 nullVel = new Vector2(0,0);
				rigide.velocity = nullVel;
			}
		}
	}
	void FixedUpdate () {

		// This zero-length cast collects the mask's colliders at the car's position. onRoad
		// becomes true if any of them has the road tag. When nothing is hit, the loop does not run
		// and onRoad keeps its last value.
		rahit = Physics2D.RaycastAll(transform.position, new Vector2(transform.position.x,transform.position.y) , 0 , mask ,Mathf.NegativeInfinity, Mathf.Infinity);
		Debug.DrawLine(transform.position, new Vector3(transform.position.x,transform.position.y, 1));
		for (int i = 0; i < rahit.Length; i++) {
			if(rahit[i].collider.gameObject.tag == "Road(CarGame)"){
				onRoad = true;
				break;
			}else{
				onRoad = false;

			}
		}

		if (!tutorial.activeInHierarchy) {
			if(!GameControllerScript.gameOver && !GameControllerScript.finished){
				if (onRoad == true) {
					Beschleunigen (speed * Input.GetAxis ("Vertical"));
				} else {
					// Off the road, the speed passed on is halved.
					Beschleunigen (speed / 2 * Input.GetAxis ("Vertical"));
				}
			}
		} else {
			Vector2 velocity = new Vector2 (0, 0);
			rigide.velocity = velocity;

		}
	}
	/// <summary>
	/// Velocity always points along the car's up axis, and reverse uses half the value. At 4 or
	/// more units from the camera, forward motion is zeroed when the z angle lies in 90..270, where
	/// the up axis points sideways or down, and reverse motion is zeroed outside that range.
	/// </summary>
	void Beschleunigen(float beschleunigung){
		float dist = Vector2.Distance(transform.position, cam.position); 
		if (beschleunigung > 0) {
			rigide.velocity = transform.up * beschleunigung;
				if(dist < 4){
				rigide.velocity = transform.up * beschleunigung;
			}else if(transform.eulerAngles.z - 90 >= 0){
				if(transform.eulerAngles.z - 90 <= 180){
					Vector2 nullVel = new Vector2(0,0);
					rigide.velocity = nullVel;
				}
			}
		} else {
			rigide.velocity = transform.up * (beschleunigung/2);
			if(dist < 4){
				rigide.velocity = transform.up * (beschleunigung/2);
			}else if(!(transform.eulerAngles.z  - 90 >= 0) || !(transform.eulerAngles.z - 90 <= 180)){
				Vector2 nullVel = new Vector2(0,0);
				rigide.velocity = nullVel;
			}
		}
	}

}
