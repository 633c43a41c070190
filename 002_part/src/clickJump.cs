/*
 * On click, pushes this 3D rigidbody upward with a force of 200 and plays the audio source on box,
 * which is cached at start.
 */
using UnityEngine;

public class clickJump : MonoBehaviour
{
    AudioSource sound_jump;
    public GameObject box;
    void Start()
    {
        sound_jump = box.audio;
    }
	
	void Update ()
	{
	    
	}
    void OnMouseDown()
    {
        gameObject.rigidbody.AddForce(new Vector2(0f, 200f));
        sound_jump.Play();
    }
}
