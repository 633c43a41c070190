/*
 * Clears ChargeButton.a on press and moves obj to y 12, leaving any overlay as it is.
 */
using UnityEngine;

public class Close2 : MonoBehaviour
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
        ChargeButton.a = 0;
        obj.transform.position =  new Vector3(0, 12, 0);
        
    }
}
