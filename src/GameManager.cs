/*
 * Logs a lose message when GameOver is called; it loads no scene.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public void GameOver()
   {
        Debug.Log("Lose");
    }
}
