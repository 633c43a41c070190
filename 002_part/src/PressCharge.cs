/*
 * On press, brings win2 to the origin and moves win1 up to y 10.
 */
using UnityEngine;

public class PressCharge : MonoBehaviour
{
    public GameObject win1;
    public GameObject win2;
    void Start()
    {

    }

    void Update()
    {

    }

    void OnMouseDown()
    {
        win2.transform.position = new Vector3(0, 0, 0);
        win1.transform.position = new Vector3(0f, 10f, 0f);

    }
}
