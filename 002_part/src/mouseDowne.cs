/*
 * Destroys this object when clicked and plays cake's audio source, which is cached at start.
 */
using UnityEngine;

public class mouseDowne : MonoBehaviour
{
    AudioSource cake_audio01;
	public GameObject cake;
	void Start ()
	{
        cake_audio01 = cake.audio;
	}
	
	void Update ()
	{
	    
	}

	void OnMouseDown()
	{
		Destroy (gameObject);
        cake_audio01.Play();
	}

}
