using UnityEngine;
using UnityEngine.UI;

//This script is for the the QUIT GAME button to eixt the game
public class quitGame : MonoBehaviour
{
    public void QuitGame()
    {
        Debug.Log("Quit Game");
        // Application.Quit only closes a built player; in the editor it does nothing, so the log
        // line confirms the click.
        Application.Quit();
    }

}
