/*
 * Destroys its own GameObject once the frame time summed in myTime exceeds timeLength, which is
 * 1.5 seconds unless set otherwise.
 */
using System;



[System.Serializable]
public partial class WaitDelete : UnityEngine.MonoBehaviour
{
	public float myTime;
	public float timeLength;

	public WaitDelete()
	{
		timeLength = 1.5f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		myTime += UnityEngine.Time.deltaTime;
		if(!(myTime <= timeLength)) UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
