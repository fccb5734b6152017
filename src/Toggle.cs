/*
 * Holds a public ToggleNumber that is reset to 1 on start, overriding any Inspector value.
 */
using UnityEngine;

public class Toggle : MonoBehaviour {

    public int ToggleNumber;

    void Start()
    {
        ToggleNumber = 1;
    }
}
