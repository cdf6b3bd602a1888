/*
 * Spins this object slowly each frame while easing the SmoothFollow camera's distance between 8
 * and 15 and its height between 5 and 8. Every 4 seconds, starting after 2, both targets flip, so
 * the camera pulls out and then back in.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {

	public SmoothFollow Sf;
	bool startAnimationup;
	bool startanimationdown;
	// Use this for initialization
	void Start ()
	{
		startAnimationup = false;
		InvokeRepeating ("setTheFlags",2,4);
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.Rotate (0f, 0.3f, 0f);
		if (startAnimationup == true) {
			// Lerp by deltaTime closes a fraction of the remaining gap each frame, easing rather
			// than stepping.
			Sf.distance=Mathf.Lerp(Sf.distance,15,Time.deltaTime*1.0f);
		}

		if (startAnimationup == false) {
			Sf.distance=Mathf.Lerp(Sf.distance,8,Time.deltaTime*1.0f);
		}

		if (startanimationdown == true) {
			Sf.height=Mathf.Lerp(Sf.height,8,Time.deltaTime*1.0f);
		}
		
		if (startanimationdown == false) {
			Sf.height=Mathf.Lerp(Sf.height,5,Time.deltaTime*1.0f);
		}
		
	}

	void setTheFlags()
	{
		startAnimationup = !startAnimationup;
		startanimationdown = !startanimationdown;
	}
}
