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
        // This is an exact float match. While a stays 1, Play and Destroy repeat every frame.
        if (a == 1f)
        {
			dong.Play();
            Destroy(obj);
        }
    }
}
