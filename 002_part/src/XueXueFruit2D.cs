/*
 * Hides this object at start. Once obj and obj2 are both null, it shows the object and makes its
 * 2D rigidbody non-kinematic.
 */
using UnityEngine;

public class XueXueFruit2D : MonoBehaviour
{
	public GameObject obj;
	public GameObject obj2;

	void Start ()
	{
		renderer.enabled = false;
		
	}
	
	void Update ()
	{
		if(obj == null && obj2 == null)
		{
			renderer.enabled = true;
			gameObject.rigidbody2D.isKinematic = false;
		}
	}
}
