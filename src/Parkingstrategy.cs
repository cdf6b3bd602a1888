/*
 * Each instance is a trigger zone for one parking spot, chosen by tempobj. While the object named
 * Chassis is inside, the matching static flag is true, and leaving clears it. The flags are
 * static, so all instances share one set, and every instance's Start resets all four to false.
 */
using UnityEngine;

public class Parkingstrategy : MonoBehaviour {

	public enum parked
	{
		leftPark,
		rightPark,
		upwardleft,
		upwardright
	}

	/// <summary>
	/// The flags follow the enum order: park1 is leftPark and park4 is upwardright.
	/// </summary>
	public static bool park1;
	public static bool park2;
	public static bool park3;
	public static bool park4;

	public Parkingstrategy.parked tempobj;

	// Use this for initialization
	void Start ()
	{
		park1 = false;
		park2 = false;
		park3 = false;
		park4 = false;

	}
	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.name == "Chassis") {
			switch (tempobj) {
			case parked.leftPark: 
				park1 = true;
				Debug.Log ("enter parking1");
				break;
			case parked.rightPark: 
				park2 = true;
				Debug.Log ("enter parking2");
				break;
			case parked.upwardleft: 
				park3 = true;
				Debug.Log ("enter parking3");
				break;
			case parked.upwardright: 
				park4 = true;
				Debug.Log ("enter parking4");
				break;
			}
		}


	}

	void OnTriggerExit (Collider col)
	{
		if (col.gameObject.name == "Chassis") {
			switch (tempobj) {
			case parked.leftPark: 
				park1 = false;
				Debug.Log ("enter parking1 exit");
				break;
			case parked.rightPark: 
				park2 = false;
				Debug.Log ("enter parking2 exit");
				break;
			case parked.upwardleft: 
				park3 = false;
				Debug.Log ("enter parking3 exit");
				break;
			case parked.upwardright: 
				park4 = false;
				Debug.Log ("enter parking4 exit");
				break;
			}
		}
	}
}
