using UnityEngine;

//This script allows to show and hide objects within the scene
public class showhideobj : MonoBehaviour
{
    public void Showobj(GameObject gObject)
    {
        // Both methods act on whichever object is passed in, not on the one holding this script.
        gObject.gameObject.SetActive(true);
    }
    public void Hideobj(GameObject hgObject)
    {
        hgObject.gameObject.SetActive(false);
    }
}
