using UnityEngine;

public class BgOk : MonoBehaviour
{
    public float a;
	public GameObject obj;
    AudioSource dong;
    public GameObject BG1;

	void Start ()
	{
        dong = BG1.audio;
		
	}
	
    void Update()
    {
        // This is an exact float match; a is cleared so Play and Destroy happen once.
        if (a == 1f)
        {
			dong.Play();
            Destroy(obj);
            a = 0f;
        }
    }
}
