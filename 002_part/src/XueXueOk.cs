/*
 * Makes this 2D rigidbody non-kinematic once cake and obj are both destroyed or null.
 */
using UnityEngine;

public class XueXueOk : MonoBehaviour
{
	public GameObject cake;
	public GameObject obj;

	void Start ()
	{
		
		
	}
	
	void Update ()
	{
		if(cake == null && obj == null)
		{
			gameObject.rigidbody2D.isKinematic = false;
		}
	}
}
