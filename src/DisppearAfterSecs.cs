/*
 * Makes the assigned object visible at start, then a coroutine started by name hides it after
 * Seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DisppearAfterSecs : MonoBehaviour
{
    public GameObject ObjectToDisppear;
    public int Seconds;

    void Start()
    {
        ObjectToDisppear.SetActive(true);
        StartCoroutine("DisppearAfterSeconds");
    }

    IEnumerator DisppearAfterSeconds()
    {
        yield return new WaitForSeconds(Seconds);
        ObjectToDisppear.SetActive(false);
    }
}
