/*
 * Spawns one China prefab at scene start from the static flags on chinaUi through chinaUi9. Flags
 * are checked in order, and a later set flag replaces the clone made by an earlier one.
 */
using UnityEngine;

public class buildChina : MonoBehaviour {
private bool b;
private bool b2;
private bool b3;
private bool b4;
private bool b5;
private bool b6;
private bool b7;
private bool b8;
private bool b9;
public GameObject Chi01;
public GameObject Chi02;
public GameObject Chi03;
public GameObject Chi04;
public GameObject Chi05;
public GameObject Chi06;
public GameObject Chi07;
public GameObject Chi08;
public GameObject Chi09;
public GameObject Clone;
	// Use this for initialization
	void Start () {
		// This is a one-time snapshot; the flags are never read again after Start.
		b = chinaUi.a;
		b2 = chinaUi2.a;
		b3 = chinaUi3.a;
		b4 = chinaUi4.a;
		b5 = chinaUi5.a;
		b6 = chinaUi6.a;
		b7 = chinaUi7.a;
		b8 = chinaUi8.a;
		b9 = chinaUi9.a;
if(b==true)
{
// If Clone was assigned in the inspector, the first matching flag destroys that object before
// anything is spawned.
Destroy(Clone);
Clone = Instantiate(Chi01) as GameObject;
}
if(b2==true)
{
Destroy(Clone);
Clone = Instantiate(Chi02) as GameObject;
}
if(b3==true)
{
Destroy(Clone);
Clone = Instantiate(Chi03) as GameObject;
}
if(b4==true)
{
Destroy(Clone);
Clone = Instantiate(Chi04) as GameObject;
}
if(b5==true)
{
Destroy(Clone);
Clone = Instantiate(Chi05) as GameObject;
}
if(b6==true)
{
Destroy(Clone);
Clone = Instantiate(Chi06) as GameObject;
}
if(b7==true)
{
Destroy(Clone);
Clone = Instantiate(Chi07) as GameObject;
}
if(b8==true)
{
Destroy(Clone);
Clone = Instantiate(Chi08) as GameObject;
}
if(b9==true)
{
Destroy(Clone);
// With flags 2 and 9 both set, Chi02 is created and then replaced here by Chi09.
Clone = Instantiate(Chi09) as GameObject;
}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
