/*
 * Closes a popup on press. It clears ChargeButton.a so the blocked buttons re-enable, moves obj to
 * y 10 and hides the black overlay.
 */
using UnityEngine;


public class Close : MonoBehaviour {
    public GameObject obj;
    public GameObject black;

    void Start()
    {
    }

    void Update()
    {

    }

    void OnMouseDown()
    {
        ChargeButton.a = 0;
        obj.transform.position = new Vector3(0, 10, 0);
        black.renderer.enabled = false;
    }
}
