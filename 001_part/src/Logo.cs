/*
 * Adds up frame time from load and, once it exceeds timeLength (1.5 seconds by default), loads the
 * scene named nextLevel.
 */
using System;



[System.Serializable]
public partial class Logo : UnityEngine.MonoBehaviour
{
	public float myTime;
	public float timeLength;
	public string nextLevel;

	public Logo()
	{
		timeLength = 1.5f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		myTime += UnityEngine.Time.deltaTime;
		if(!(myTime <= timeLength)) UnityEngine.Application.LoadLevel(nextLevel);
	}

	public virtual void Main()
	{
	}
}
