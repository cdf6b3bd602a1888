using UnityEngine;

/// <summary>
/// Toggles between Cameras[0] and Cameras[1]; the array needs at least two entries, and only index
/// 0 starts enabled.
/// </summary>
public class Camerswitch : MonoBehaviour
{
	CameraViews cv;

	public Camera Hcamera;
	public GameObject CameraButton;

	private RaycastHit hit;//for debug
	private Ray ray;//for debug

	public Camera[] Cameras;

	int counter;

	//change views of the camera
	void Start()
	{
		cv=CameraViews.standard;
		counter = 0;
	}

	private enum CameraViews
	{
		left,
		right,
		inside,
		standard
	}

	//method to switch between the cameras
	//0-left 1-right 2-inside
	public  void CameraChange ()
	{
		// Presses are ignored while the game is over or paused, so the view stays fixed.
		if (!GameController.IsGameOver && !GameController.IsGamePaused) 
		{
			switch (cv) {
			case CameraViews.standard:
				Cameras [counter].enabled = false;
				counter++;
				Cameras [counter].enabled = true;
				cv = CameraViews.inside;
				break;

			case CameraViews.inside:
				Cameras [counter].enabled = false;
				counter = 0;
				Cameras [counter].enabled = true;
				cv = CameraViews.standard;
				break;
					
			}	
		
		
		}
		
	}
	

	// Update is called once per frame
	void Update ()
	{

	}
}
