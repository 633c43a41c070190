/*
 * Button that erases every PlayerPrefs key, including the saved Player Score balance, and shrinks
 * while pressed.
 */
using UnityEngine;

public class DeletePP : MonoBehaviour
{
	void Start ()
	{
	}
	
	void Update ()
	{
	}
    void OnMouseDown()
    {
        PlayerPrefs.DeleteAll();
        transform.localScale += new Vector3(-0.1f, -0.1f, 0f);
    }
    void OnMouseUp()
    {
        transform.localScale += new Vector3(0.1f, 0.1f, 0f);
    }
}
