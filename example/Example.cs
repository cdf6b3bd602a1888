// The start: does the engine's part, then plays the lines of standard input.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Example {

	public static void Main ()
	{
		// Main can run several times in one process, so objects from an earlier run are cleared;
		// otherwise Find could return an old Bay.
		GameObject.scene.Clear ();
		GameObject main = new GameObject ("Main Camera");
		main.AddComponent<GameController> ();
		Camerswitch cs = main.AddComponent<Camerswitch> ();
		// Index 0 is this object's camera; disabling index 1 leaves one camera enabled at start.
		cs.Cameras = new Camera[] { main.AddComponent<Camera> (), new GameObject ("Inside Camera").AddComponent<Camera> () };
		cs.Cameras [1].enabled = false;
		CubeRotate display = new GameObject ("Display").AddComponent<CubeRotate> ();
		Events panel = new GameObject ("Panel").AddComponent<Events> ();
		GameObject car = new GameObject ("Car");
		HealthManager hm = car.AddComponent<HealthManager> ();
		car.AddComponent<AudioSource> ();
		hm.Hp = 100;
		hm.Crash = new AudioClip { name = "Crash" };
		hm.slider = new Slider ();
		// Objects are named Bay 1 to Bay 4 while tempobj gets 0 to 3 cast to
		// Parkingstrategy.parked, so "enter 2" reaches the bay holding (parked)1.
		for (int i = 0; i < 4; i++)
			new GameObject ("Bay " + (i + 1)).AddComponent<Parkingstrategy> ().tempobj = (Parkingstrategy.parked)i;
		PathShow path = new GameObject ("Path").AddComponent<PathShow> ();
		// The nodes are children of Path at (i*10, 0, i*i), which gives (0,0,0), (10,0,1) and
		// (20,0,4).
		for (int i = 0; i < 3; i++) {
			Transform node = new GameObject ("Node " + i).transform;
			node.parent = path.transform;
			node.position = new Vector3 (i * 10, 0, i * i);
		}
		GameObject pivot = new GameObject ("Pivot");
		SmoothFollow sf = new GameObject ("Menu Camera").AddComponent<SmoothFollow> ();
		sf.target = pivot.transform;
		pivot.AddComponent<Rotate> ().Sf = sf;
		// Start goes out only after every object exists, in creation order.
		GameObject.SendToAll ("Start");

		string line;
		// Reads until end of input; a first word that matches no case is ignored.
		while ((line = Console.ReadLine ()) != null) {
			string[] word = line.Split (' ');
			switch (word [0]) {
			case "camera":
				cs.CameraChange ();
				Console.WriteLine ("cameras " + cs.Cameras [0].enabled + " " + cs.Cameras [1].enabled);
				break;
			case "display":
				if (word [1] == "inside")
					display.SetcameraFlag ();
				else if (word [1] == "front")
					display.SetCameraFlagfront ();
				else
					display.SetCameraSlightRight ();
				// Heading in degrees about y: Atan2(x, z) puts forward at 0 and back at 180, and
				// adding 360 then taking %360 turns -90 into 270.
				Vector3 f = display.transform.localRotation * Vector3.forward;
				Console.WriteLine ("display faces " + ((Math.Atan2 (f.x, f.z) * 180 / Math.PI + 360) % 360).ToString ("0"));
				break;
			case "dismiss":
				panel.Deactivate ();
				Console.WriteLine ("panel shown " + panel.gameObject.activeSelf);
				break;
			case "hit":
				car.SendMessage ("OnCollisionEnter", new Collision { relativeVelocity = new Vector3 (float.Parse (word [1]), 0, 0) });
				Console.WriteLine ("Hp " + hm.Hp + ", slider " + hm.slider.value.ToString ("0.00"));
				break;
			case "enter":
			case "exit":
				// Each enter or exit makes a new object named by the third word, gives it a
				// Collider and passes that Collider as the trigger argument.
				GameObject.Find ("Bay " + word [1]).SendMessage (word [0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", new GameObject (word [2]).AddComponent<Collider> ());
				Console.WriteLine ("parked " + Parkingstrategy.park1 + " " + Parkingstrategy.park2 + " " + Parkingstrategy.park3 + " " + Parkingstrategy.park4);
				break;
			case "path":
				path.gameObject.SendMessage ("OnDrawGizmos");
				break;
			case "frames":
				// Each frame adds 1/60 to Time.time, so "frames 120" moves time on by two seconds.
				for (int i = int.Parse (word [1]); i > 0; i--)
					GameObject.Frame ();
				Console.WriteLine ("menu camera " + sf.transform.position + " " + sf.distance.ToString ("0.00") + " " + sf.height.ToString ("0.00"));
				break;
			}
		}
	}
}
