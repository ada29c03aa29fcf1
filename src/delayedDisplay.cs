using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

//This script delays the appearance of whatever the script is attached to in seconds set by the 'Delay' variable
public class delayedDisplay : MonoBehaviour
{
    public GameObject gObject1;
    public GameObject gObject2;
    public float delay = 0.1f;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(Display());
    }

    IEnumerator Display()
    {
        // Both objects stay as set in the scene until the delay passes; then gObject2 is hidden
        // and gObject1 shown.
        yield return new WaitForSeconds(delay);
        Hideobj(gObject2);
        Showobj(gObject1);
    }
    public void Showobj(GameObject gObject)
    {
        gObject.gameObject.SetActive(true);
    }
    public void Hideobj(GameObject hgObject)
    {
        hgObject.gameObject.SetActive(false);
    }

}
