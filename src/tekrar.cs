/*
 * Grows the object while the mouse hovers, restores its size on exit, and on click release sets
 * drm to 250.
 */
using UnityEngine;

public class tekrar : MonoBehaviour
{
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(5.3f, 3.3f, 1.1f);
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(5f, 3f, 1f);
    }

    void OnMouseUp()
    {
        // Needs an active object named script that carries a simgeleriyerlestir component.
        GameObject.Find("script").GetComponent<simgeleriyerlestir>().drm = 250;
    }
}
