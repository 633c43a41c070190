/*
 * Shows and enables the close toggle while MusicAllOpen.MusicOpen is false. Clicking it sets the
 * flag back to true, which hides the toggle on the next frame.
 */
using UnityEngine;

public class MusicAllClose : MonoBehaviour
{
    public GameObject open;
    public GameObject close;
	void Start ()
	{
	}
	
	void Update ()
	{
        if (MusicAllOpen.MusicOpen == false)
	    {
	        close.renderer.enabled = true;
	        close.collider.enabled = true;
	    }
	    else
	    {
	        close.renderer.enabled = false;
	        close.collider.enabled = false;
	    }
	}

    void OnMouseDown()
    {
        MusicAllOpen.MusicOpen = true;
    }
}
