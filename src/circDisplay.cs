using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;                                   //Scripting Interface for the UI

public class circDisplay : MonoBehaviour
{
    public int circtime; //*INTEGER FOR AMOUNT OF TIMES THE TWO IMAGES SHOULD ALTERNATE* 
    public GameObject gObject1; //*IMAGE GAMEOBJECT*
    public GameObject gObject2; //*IMAGE GAMEOBJECT*
    public float delay = 0.1f;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(ShowPic());
    }

    IEnumerator ShowPic()
    {
        // The loop runs circtime + 1 times, so circtime 3 gives four swaps ending on gObject2, and
        // circtime 0 still shows gObject1 once.
        for (int i = 0; i <= circtime; i++)
        {
            // The wait comes before each swap, so nothing changes for the first delay seconds
            // after Start.
            yield return new WaitForSeconds(delay);     //WAITS FOR THE DELAY IN SECONDS
            // Even passes show gObject1 and odd passes show gObject2; for i = 0..3 the order is 1,
            // 2, 1, 2.
            if (i % 2 == 0) //*if ammount of times is divisible by two, show gObject1 and hide gObject2*.
            {
                Showobj(gObject1); // *Calls function to show gObject1*.
                Hideobj(gObject2); // *Calls function to hide gObject2*.
            }
            else //*if remainder should be 1, then switch occurs and gObection 2 is shown whilst 1 is hidden.*.
            {
                Showobj(gObject2);
                Hideobj(gObject1);
            }
        }
    }

    public void Showobj(GameObject gObject) // *Shows gObject*
    {
        gObject.gameObject.SetActive(true);
    }

    public void Hideobj(GameObject hgObject) //*Hides hgObject*
    {
        // Deactivating also stops scripts and coroutines running on that object.
        hgObject.gameObject.SetActive(false); //*set active false basically hides until required to be shown, then set true*.
    }


}
