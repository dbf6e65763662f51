/*
 * Deactivates its own GameObject on Start, so the object begins hidden.
 */
using UnityEngine;

public class SetDeactiveOnStart : MonoBehaviour
{
	void Start ()
    {
        gameObject.SetActive(false);
	}
	
}
