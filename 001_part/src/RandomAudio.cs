/*
 * Two seconds after Start and then every seconds seconds, Move draws randomNumber between 0 and 1,
 * and Update plays the AudioSource taken from Sobj while that draw exceeds 0.7.
 */
using System;



[System.Serializable]
public partial class RandomAudio : UnityEngine.MonoBehaviour
{
	public float seconds;
	public bool isGround;
	public float randomNumber;
	public UnityEngine.AudioSource Sound;
	public UnityEngine.GameObject Sobj;

	public RandomAudio()
	{
	}

	public virtual void Start()
	{
		Sound = Sobj.audio;
		InvokeRepeating("Move",2,seconds);
	}

	public virtual void OnCollisionEnter2D(UnityEngine.Collision2D collision)
	{
		// A 2D contact only records isGround and levels the object's z rotation to 0.
		isGround = true;
		var __0 = this.transform.localEulerAngles;
		
		__0.z = 0;
		this.transform.localEulerAngles = __0;
	}

	public virtual void Update()
	{
		// Above 0.7 the sound plays through, again as it ends, until Move draws a lower number.
		if(!(randomNumber <= 0.7f) && !Sound.isPlaying) Sound.Play();
	}

	public virtual void Move()
	{
		randomNumber = UnityEngine.Random.Range(0f,1f);
	}

	public virtual void Main()
	{
	}
}
