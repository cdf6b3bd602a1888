using UnityEngine;

public class CubeRotate : MonoBehaviour {


	//inside camera view
	public void SetcameraFlag()
	{
		// Turns the display half round to face the inside camera; the other methods set 0 and 250
		// degrees.
		this.transform.localRotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
	}

	//front camera view
	public void SetCameraFlagfront()
	{

		this.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);

	}

	//left camera view
	public void SetCameraSlightRight()
	{
		this.transform.localRotation = Quaternion.Euler(0.0f, 250.0f, 0.0f);
		
	}


}
