/*
 * On click, rotates this object by -15 degrees about its local z axis, shifts it 0.2 along its
 * rotated negative x axis, and plays box's sound.
 */
using UnityEngine;

public class clickRotate : MonoBehaviour
{
    AudioSource sound_jump;
    public GameObject box;
    void Start()
    {
        sound_jump = box.audio;
    }

    void Update()
    {

    }
    void OnMouseDown()
    {
        gameObject.transform.Rotate(0f,0f, -15f, Space.Self);
        gameObject.transform.Translate(-0.2f, 0f, 0f, Space.Self);
        sound_jump.Play();
    }
}
