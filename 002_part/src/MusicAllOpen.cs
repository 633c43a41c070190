/*
 * Holds the static all-sound flag, true at launch, and shows the open toggle while the flag is
 * true. Clicking sets it false, so MusicAllClose's toggle appears instead.
 */
using UnityEngine;

public class MusicAllOpen : MonoBehaviour
{
    public GameObject open;
    public GameObject close;
    public static bool MusicOpen = true;
	void Start ()
	{
	}
	
	void Update ()
	{
	    if (MusicOpen == true)
	    {
	        open.renderer.enabled = true;
	        open.collider.enabled = true;
	    }
	    else
	    {
	        open.renderer.enabled = false;
	        open.collider.enabled = false;
	    }

	}

    void OnMouseDown()
    {
        MusicOpen = false;
    }
}
