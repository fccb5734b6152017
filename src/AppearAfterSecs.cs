/*
 * Hides the assigned object at start and shows it again once a coroutine has waited Seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppearAfterSecs : MonoBehaviour
{
    public GameObject ObjectToAppear;
    public int Seconds;

    void Start()
    {
        ObjectToAppear.SetActive(false);
        // The coroutine is started by its string name, so renaming the method breaks this call.
        StartCoroutine("AppearAfterSeconds");
    }

    IEnumerator AppearAfterSeconds()
    {
        yield return new WaitForSeconds(Seconds);
        ObjectToAppear.SetActive(true);
    }
}
