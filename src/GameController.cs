/*
 * Sets a shared static game-over flag, then prints a win for 2, otherwise a loss.
 */
using UnityEngine;

public class GameController : MonoBehaviour 
{

	public static bool isGameover;

	public void GameOverMessage (int message)
	{
		isGameover = true;
		print (message == 2 ? "You win" : "Game over");
	}

}
