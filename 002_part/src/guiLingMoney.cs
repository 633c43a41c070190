/*
 * Button that raises the static guiLingA flag on press. Money.Update consumes the flag by zeroing
 * the balance and clearing it. Start resets the flag for each scene.
 */
using UnityEngine;

public class guiLingMoney : MonoBehaviour
{
    public static bool guiLingA = false;
	void Start ()
	{
        guiLingA = false;
	}

    void OnMouseDown()
    {
        guiLingA = true;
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
