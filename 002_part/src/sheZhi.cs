/*
 * Toggles obj between y -8 and y -3.4, at x -0.3, on each click. Because a starts at -8, the first
 * click raises obj to -3.4.
 */
using UnityEngine;


public class sheZhi : MonoBehaviour
{
    public GameObject obj;
    float a;
    void Start()
    {
        a = -8;
    }

    void Update()
    {

    }

    void OnMouseDown()
    {
        if (a == -8)
        {
            a = -3.4f;
			obj.transform.position =  new Vector3(-0.3f, a, 0f);
        }
        else
        {
            a = -8;
			obj.transform.position =  new Vector3(-0.3f, a, 0f);
        }
    }
}
