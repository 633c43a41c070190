/*
 * Spawns one fruit prefab at scene start from the static flags on frUI through frUI9. Flags are
 * checked in order, and each set flag replaces the previous Clone with its own instance.
 */
using UnityEngine;

public class buildFruit : MonoBehaviour {
private bool b;
private bool b2;
private bool b3;
private bool b4;
private bool b5;
private bool b6;
private bool b7;
private bool b8;
private bool b9;
public GameObject FR01;
public GameObject FR02;
public GameObject FR03;
public GameObject FR04;
public GameObject FR05;
public GameObject FR06;
public GameObject FR07;
public GameObject FR08;
public GameObject FR09;
public GameObject Clone;
	// Use this for initialization
	void Start () {
		// The flags are read only once, during Start.
		b = frUI.a;
		b2 = frUI2.a;
		b3 = frUI3.a;
		b4 = frUI4.a;
		b5 = frUI5.a;
		b6 = frUI6.a;
		b7 = frUI7.a;
		b8 = frUI8.a;
		b9 = frUI9.a;
if(b==true)
{
Destroy(Clone);
// Destroy is deferred to the end of the frame, so the old clone and the new one briefly exist
// together.
Clone = Instantiate(FR01) as GameObject;
}
if(b2==true)
{
Destroy(Clone);
Clone = Instantiate(FR02) as GameObject;
}
if(b3==true)
{
Destroy(Clone);
Clone = Instantiate(FR03) as GameObject;
}
if(b4==true)
{
Destroy(Clone);
Clone = Instantiate(FR04) as GameObject;
}
if(b5==true)
{
Destroy(Clone);
Clone = Instantiate(FR05) as GameObject;
}
if(b6==true)
{
Destroy(Clone);
Clone = Instantiate(FR06) as GameObject;
}
if(b7==true)
{
Destroy(Clone);
Clone = Instantiate(FR07) as GameObject;
}
if(b8==true)
{
Destroy(Clone);
Clone = Instantiate(FR08) as GameObject;
}
if(b9==true)
{
Destroy(Clone);
// If no flag is set, nothing is instantiated and Clone keeps its inspector value.
Clone = Instantiate(FR09) as GameObject;
}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
