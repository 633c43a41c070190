/*
 * Button that loads scene choose3 when pressed and shrinks by 0.1 in x and y while held, restoring
 * its size on release.
 */
using UnityEngine;

public class Japan : MonoBehaviour
{
	void Start ()
	{
	    
	}
	
	void Update ()
	{
	    
	}

    void OnMouseDown()
    {
        Application.LoadLevel("choose3");
        gameObject.transform.localScale += new Vector3(-0.1f, -0.1f, 0f);
    }
    void OnMouseUp()
    {
        gameObject.transform.localScale += new Vector3(0.1f, 0.1f, 0f);
    }

}
