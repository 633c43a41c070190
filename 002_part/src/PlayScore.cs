using UnityEngine;

public class PlayScore : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	/// <summary>
	/// Static, so both game controllers read it without a reference.
	/// </summary>
	public static int playScore;			       // 当前得分
}
