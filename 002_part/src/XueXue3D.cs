/*
 * Turns on gravity for this rigidbody once both obj and obj2 are destroyed or unset.
 */
using UnityEngine;

public class XueXue3D : MonoBehaviour
{
	public GameObject obj;
	public GameObject obj2;

	void Start ()
	{
		
		
	}
	
	void Update ()
	{
		if(obj == null && obj2 == null)
		{
			gameObject.rigidbody.useGravity = true;
		}
	}
}
