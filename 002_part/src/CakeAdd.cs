using UnityEngine;

/// <summary>
/// Holds a stack piece still until all five pieces above it are gone, then lets it fall.
/// </summary>
public class CakeAdd : MonoBehaviour {

public GameObject cake1;
public GameObject cake2;
public GameObject cake3;
public GameObject cake4;
public GameObject cake5;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Destroyed objects compare equal to null, so the nested checks mean all five are gone. This
	// is checked every frame.
	if(cake1 == null)
	{
	if(cake2 == null)
	{
	if(cake3 == null)
	{
	if(cake4 == null)
	{
	if(cake5 == null)
	{
	rigidbody2D.isKinematic = false;
	}
	}
	}
	}
	}
	}
}
