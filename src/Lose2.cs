/*
 * Loads scenes relative to the current build index; from index 6, PlayGame loads 3 and GameMenu
 * loads 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lose2 : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 3);
    }


    public void GameMenu()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 4);
    }

}
