/*
 * Pauses or resumes all scene audio once at start to match MusicAllOpen.MusicOpen.
 */
using UnityEngine;

public class AudioPause : MonoBehaviour
{
	void Start ()
	{
        if (MusicAllOpen.MusicOpen == false)
		{
			AudioListener.pause = true;
		}
		else
		{
			AudioListener.pause = false;
		}
		
	}
	
	void Update ()
	{
	    
	}
}
