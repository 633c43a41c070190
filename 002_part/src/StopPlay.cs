/*
 * Stops this object's animation once, when the component starts.
 */
using UnityEngine;

public class StopPlay : MonoBehaviour
{
	void Start ()
	{
	    gameObject.animation.Stop();
	}
	
	void Update ()
	{
	}
}
