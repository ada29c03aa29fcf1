using UnityEngine;
using UnityEngine.UI;

//This script alters on click to show the next slide
public class clickStart : MonoBehaviour
{
    //This function is called on click to change the scene
    public void changeScene(string sceneName)
    {
        // Loads by name, so sceneName must match a scene included in the build settings.
        Application.LoadLevel(sceneName);
    }

}
