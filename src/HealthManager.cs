/*
 * Hard collisions, at a relative speed of 2.5 or more, take 10 health, raise the slider by 0.1 and
 * play the crash clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealthManager : MonoBehaviour {

	public int Hp;

	public AudioClip Crash;

	public Slider slider;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnCollisionEnter(Collision col)
	{
		if(col.relativeVelocity.magnitude>=2.5f)
		{
			DecreaseHealth();
		}
	}

	void DecreaseHealth()
	{
		// With Hp at 100, eleven hits bring it to -10, and the twelfth reports game over.
		if(Hp>=0)
		{
			Hp-=10;
			slider.value+=0.1f;
			audio.PlayOneShot(Crash);
		}
		else
		{
			GameObject.Find("Main Camera").GetComponent<GameController>().GameOverMessage(2);
		}
	}
}
