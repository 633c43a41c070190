/*
 * Runs Leap's hop-and-spin cycle with sound: each randomNumber drawn in Move picks the spin
 * direction in Update, split at 0.5, and above 0.7 it also starts the clip of the AudioSource
 * taken from Sobj in Start.
 */
using System;



[System.Serializable]
public partial class LeapAudio : UnityEngine.MonoBehaviour
{
	public float seconds;
	public bool isGround;
	public float randomNumber;
	public UnityEngine.AudioSource Sound;
	public UnityEngine.GameObject Sobj;

	public LeapAudio()
	{
	}

	public virtual void Start()
	{
		// Sound is overwritten from Sobj here, so Sobj must be assigned or Start throws.
		Sound = Sobj.audio;
		InvokeRepeating("Move",2,seconds);
	}

	public virtual void OnCollisionEnter2D(UnityEngine.Collision2D collision)
	{
		isGround = true;
		var __0 = this.transform.localEulerAngles;
		
		__0.z = 0;
		this.transform.localEulerAngles = __0;
	}

	public virtual void Update()
	{
		if(!isGround){
			if(!(randomNumber <= 0.5f)){
				var __3 = this.transform.localEulerAngles;
				
				__3.z = this.transform.localEulerAngles.z + UnityEngine.Time.deltaTime * 400;
				this.transform.localEulerAngles = __3;
			}else{
				var __4 = this.transform.localEulerAngles;
				
				__4.z = this.transform.localEulerAngles.z - UnityEngine.Time.deltaTime * 400;
				this.transform.localEulerAngles = __4;
			}
		}
		// Plays, without restarting, while randomNumber stays above 0.7, so roughly 30% of hops
		// trigger sound until the next draw.
		if(!(randomNumber <= 0.7f) && !Sound.isPlaying) Sound.Play();
	}

	public virtual void Move()
	{
		var __1 = this.transform.rigidbody2D.velocity;
		
		__1.y = 2;
		this.transform.rigidbody2D.velocity = __1;
		isGround = false;
		// A draw of 0.8 turns z upward and plays the sound, 0.6 turns it upward silently, and 0.3
		// turns it downward silently.
		randomNumber = UnityEngine.Random.Range(0f,1f);
	}

	public virtual void Main()
	{
	}
}
