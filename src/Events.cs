/*
 * Deactivate switches off the whole game object this component sits on.
 */
using UnityEngine;

public class Events : MonoBehaviour {

	public void Deactivate()
	{
		gameObject.SetActive(false);
	}

}
