/*
 * Keeps this object's renderer hidden until obj is destroyed or unset, then shows it.
 */
using UnityEngine;

public class BgOk2 : MonoBehaviour
{
	public GameObject obj;

	void Start ()
	{
		gameObject.renderer.enabled = false;
		
	}
	
	void Update ()
	{
		if(obj == null)
		{
			gameObject.renderer.enabled = true;
		}
	}
}
