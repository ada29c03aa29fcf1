/*
 * On startup, runs a coroutine that waits one second and then ends without further effect.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

//waits for a specified time
public class delay : MonoBehaviour
{

    void Start()
    {
        StartCoroutine(Timer());
    }
    IEnumerator Timer()
    {

        // Only this coroutine pauses; Start has already returned, so nothing else waits.
        yield return new WaitForSeconds(1);

    }
}
