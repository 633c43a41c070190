/*
 * Button that moves Win1 to the origin when pressed and shrinks by 0.1 in x and y while held,
 * restoring its size on release.
 */
using UnityEngine;

public class chargeMoney : MonoBehaviour
{
    public GameObject Win1;
	void Start ()
	{
	}
    void OnMouseDown()
    {
        Win1.transform.position = new Vector3(0f, 0f, 0f);
        gameObject.transform.localScale += new Vector3(-0.1f, -0.1f, 0f);
    }
    void OnMouseUp()
    {
        gameObject.transform.localScale += new Vector3(0.1f, 0.1f, 0f);
    }
	
	void Update ()
	{
	}
}
