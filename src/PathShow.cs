/*
 * Draws red editor lines that link this object's child transforms in order.
 */
using UnityEngine;
using System;

public class PathShow : MonoBehaviour
{
	
	//Array for the nodes
	
	public Transform[] Nodes;
	
	void OnDrawGizmos ()
	{
		Nodes = transform.GetComponentsInChildren<Transform> ();
		// GetComponentsInChildren includes this transform itself, so entries named like this
		// object are dropped.
		Transform[] pathWay = Array.FindAll (Nodes, child => child.name != name);

		
		Gizmos.color = Color.red;
		
		for (int i = 0; i < pathWay.Length - 1; i++) {
			
			Gizmos.DrawLine (pathWay [i].position, pathWay [i + 1].position);
			
		}
		
	}
}
