/*
 * Scrolls the attached ScrollRect horizontally every frame, jumping back to the start near the
 * end.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlidingText : MonoBehaviour
{
    ScrollRect scrollRect;
    public float speed = 5f;
    void Awake()
    {
        scrollRect = GetComponent<ScrollRect>();
    }

    void Update()
    {
        // Larger speed scrolls slower: speed 5 takes about five seconds per pass.
        scrollRect.horizontalNormalizedPosition += Time.deltaTime / speed;
        if (scrollRect.horizontalNormalizedPosition >= 0.999)
            scrollRect.horizontalNormalizedPosition = 0.0f;
    }
}
