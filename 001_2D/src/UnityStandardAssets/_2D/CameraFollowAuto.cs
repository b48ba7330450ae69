/*
 * Moves the camera after the target without being parented to it. x follows whenever the target
 * moved sideways this frame. y is set to the target's y only when the target rose this frame by at
 * least its current vertical distance from the camera, so upward follows happen in jumps rather
 * than smoothly.
 */
using UnityEngine;

namespace UnityStandardAssets._2D
{
    public class CameraFollowAuto : MonoBehaviour
    {
        public Transform target; // The position that that camera will be following.

        private Vector3 m_LastTargetPosition;

        private void Start() {
            m_LastTargetPosition = target.position;
	    // Unparenting lets the code in Update alone decide where the camera is.
	    transform.parent = null;
        }

        // Follow is called once per frame.
        void Update()
        {
			float yDif = (target.position - m_LastTargetPosition).y;
			float xDif = (target.position - m_LastTargetPosition).x;
			float dist = Vector2.Distance(new Vector2(0, transform.position.y) , new Vector2(0,target.position.y));
			Vector3 testposition = transform.position;
				// For example, with the camera at y 10 and a target that rose 1 unit to y 9.5,
				// dist 0.5 is no more than 1, so the camera jumps to y 9.5.
				if(dist <= yDif){
					if(yDif > 0){
					    testposition = new Vector3(target.position.x, target.position.y, transform.position.z);
					}else if(xDif != 0){
						testposition = new Vector3(target.position.x, transform.position.y, transform.position.z);
					}
				}else{
					if(xDif != 0){
						testposition = new Vector3(target.position.x, transform.position.y, transform.position.z);
					}
				}
			transform.position = testposition;
			m_LastTargetPosition = target.position;
        }
    }
}
