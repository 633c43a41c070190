/*
 * Enables this collider as soon as either cake1 or cake2 is gone.
 */
using UnityEngine;

public class cakeOkOr : MonoBehaviour
{
	public GameObject cake1;
    public GameObject cake2;

	void Start ()
	{
		
		
	}
	
	void Update ()
	{
        if (cake1 == null || cake2 == null)
		{
			gameObject.collider.enabled = true;
		}
	}
}
