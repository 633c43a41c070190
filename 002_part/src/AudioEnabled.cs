/*
 * Switches this object's audio source on or off once at start to match MusicBjOpen.MusicOpen.
 */
using UnityEngine;

public class AudioEnabled : MonoBehaviour
{
	void Start ()
	{
        if (MusicBjOpen.MusicOpen == false)
		{
			gameObject.audio.enabled = false;
		}
		else
		{
			gameObject.audio.enabled = true;
		}
		
	}
	
	void Update ()
	{
	    
	}
}
