/*
 * On Start, places the object at world origin with unit local scale.
 */
using UnityEngine;

public class SetHudScaleOnStart : MonoBehaviour
{
    void Start ()
    {
        transform.position = new Vector3(0f, 0f, 0f);
        transform.localScale = new Vector3(1f, 1f, 1f);
    }

    void Update()
    {

    }
}
