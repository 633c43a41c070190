/*
 * Makes the object hop and spin: two seconds after Start, then every seconds seconds, Move sets
 * upward velocity to 2, clears isGround and draws randomNumber, and Update turns it about z until
 * OnCollisionEnter2D sets isGround and zeroes that angle.
 */
using System;



[System.Serializable]
public partial class Leap : UnityEngine.MonoBehaviour
{
	public float seconds;
	public bool isGround;
	public float randomNumber;

	public Leap()
	{
	}

	public virtual void Start()
	{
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
			// Draws above 0.5 increase z and all others decrease it, at 400 degrees per second,
			// which is about 6.7 degrees per frame at 60 fps.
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
	}

	public virtual void Move()
	{
		var __1 = this.transform.rigidbody2D.velocity;
		
		__1.y = 2;
		this.transform.rigidbody2D.velocity = __1;
		isGround = false;
		randomNumber = UnityEngine.Random.Range(0f,1f);
	}

	public virtual void Main()
	{
	}
}
