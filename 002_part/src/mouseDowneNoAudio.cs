/*
 * Removes this object from the scene when it is clicked.
 */
using UnityEngine;

public class mouseDowneNoAudio : MonoBehaviour
{
	void Start ()
	{
		
	}
	
	void Update ()
	{
		
	}
	
	void OnMouseDown()
	{
		Destroy (gameObject);
	}
	
}
