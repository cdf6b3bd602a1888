using UnityEngine;

public class SmoothFollow : MonoBehaviour {

	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;

	//stand behind and above the target, turned as it is
	void LateUpdate ()
	{
		transform.localRotation = target.localRotation;
		transform.position = target.position + target.localRotation * Vector3.forward * -distance + new Vector3 (0f, height, 0f);
	}
}
