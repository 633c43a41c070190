/*
 * Moves obj to the world origin when this object is clicked.
 */
using UnityEngine;


public class shuoMing : MonoBehaviour
{
    public GameObject obj;

    void Start()
    {
    }

    void Update()
    {

    }

    void OnMouseDown()
    {
        obj.transform.position = new Vector3(0, 0, 0);
    }
}
