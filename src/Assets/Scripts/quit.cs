/*
 * Closes the built application through quitgame and logs Quit!, while the Unity editor ignores
 * Application.Quit.
 */
using UnityEngine;

public class quit : MonoBehaviour
{
    public void quitgame()
    {
        Application.Quit();
        Debug.Log("Quit!");
    }
}
