using UnityEngine;

public class GameController : MonoBehaviour {

	public static bool IsGameOver;
	public static bool IsGamePaused;

	//ends the game and tells the player
	public void GameOverMessage (int message)
	{
		IsGameOver = true;
		Debug.Log ("Game over " + message);
	}
}
